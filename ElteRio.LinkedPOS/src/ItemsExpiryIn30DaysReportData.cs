#region

using System;
using System.Data;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The items that expire in the next 30 days.
    /// </summary>
    public class ItemsExpiryIn30DaysReportData
    {
        public DataTable dtItemsExpiryData { get; set; }

        /// <summary>
        /// Fetches the rows; the report window runs it under the wait dialog.
        /// </summary>
        public void UIMethod_FETCH_DATA()
        {
            dtItemsExpiryData = CClientContext.Current.LinkedPOS.GetItemsExpiryReportData(CClientContext.Current.LinkedPOS.CurrentUser.Offices, null, out DataTable data);
        }

        public void btnPrintReport_Click(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            CReportManagerEx.ItemsExpiryReport(e.ReportData, CClientGlobal.MainWindowInstance);
        }
    }
}
