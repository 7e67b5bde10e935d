#region

using System;
using System.Data;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The non-stock items list report.
    /// </summary>
    public class ItemNonStockListReportData
    {
        public DataTable itemsListReportData { get; set; }

        /// <summary>
        /// Fetches the rows; the report window runs it under the wait dialog.
        /// </summary>
        public void UIMethod_FETCH_DATA()
        {
            itemsListReportData = CClientContext.Current.LinkedPOS.GetItemsNonStockListReportData(CClientContext.Current.LinkedPOS.CurrentUser.Offices, null, out DataTable data);
        }

        public void btnPrintReport_Click(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            CReportManagerEx.ItemsListReport(e.ReportData, CClientGlobal.MainWindowInstance);
        }
    }
}
