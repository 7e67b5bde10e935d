#region

using System;
using System.Data;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The items under stock report.
    /// </summary>
    public class ItemsUnderStockReportData
    {
        public DataTable dtItemsUnderStockData { get; set; }

        /// <summary>
        /// Fetches the rows; the report window runs it under the wait dialog.
        /// </summary>
        public void UIMethod_FETCH_DATA()
        {
            dtItemsUnderStockData = CClientContext.Current.LinkedPOS.GetItemsUnderStockReportData(CClientContext.Current.LinkedPOS.CurrentUser.Offices, null, out DataTable data);
        }

        public void btnPrintReport_Click(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            CReportManagerEx.ItemsUnderStockReport(e.ReportData, CClientGlobal.MainWindowInstance);
        }
    }
}
