#region

using System;
using System.Data;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The items movement report over a date range.
    /// </summary>
    public class ItemsMovementReportData
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public DataTable dtItemsMovementData { get; set; }

        /// <summary>
        /// Fetches the rows; the report window runs it under the wait dialog.
        /// </summary>
        public void UIMethod_FETCH_DATA()
        {
            dtItemsMovementData = CClientContext.Current.LinkedPOS.GetItemsMovementReportData(CClientContext.Current.LinkedPOS.CurrentUser.Offices, StartDate, EndDate, null, out DataTable data);
        }

        public void btnPrintReport_Click(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            CReportManagerEx.ItemsMovementReport(StartDate, EndDate, e.ReportData, CClientGlobal.MainWindowInstance);
        }
    }
}
