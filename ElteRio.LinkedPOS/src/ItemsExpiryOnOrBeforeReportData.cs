#region

using System;
using System.Data;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The items that expire on or before a date.
    /// </summary>
    public class ItemsExpiryOnOrBeforeReportData
    {
        public DateTime expiryOnOrBeforeDate { get; set; }
        public DataTable dtItemsExpiryData { get; set; }

        /// <summary>
        /// Fetches the rows; the report window runs it under the wait dialog.
        /// </summary>
        public void UIMethod_FETCH_DATA()
        {
            dtItemsExpiryData = CClientContext.Current.LinkedPOS.GetItemsExpiryReportData(CClientContext.Current.LinkedPOS.CurrentUser.Offices, expiryOnOrBeforeDate, null, out DataTable data);
        }

        public void btnPrintReport_Click(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            CReportManagerEx.ItemsExpiryReport(e.ReportData, CClientGlobal.MainWindowInstance);
        }
    }
}
