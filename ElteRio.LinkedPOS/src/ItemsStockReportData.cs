#region

using System;
using System.Data;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The items stock report.
    /// </summary>
    public class ItemsStockReportData
    {
        public DataTable dtItemListReportData { get; set; }

        /// <summary>
        /// Fetches the rows; the report window runs it under the wait dialog.
        /// </summary>
        public void UIMethod_FETCH_DATA()
        {
            dtItemListReportData = CClientContext.Current.LinkedPOS.GetItemsStockReportData(CClientContext.Current.LinkedPOS.CurrentUser.Offices, null, out DataTable data);
        }

        public void btnPrintReport_Click(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            CReportManagerEx.ItemsStockReport(e.ReportData, CClientGlobal.MainWindowInstance);
        }
    }
}
