#region

using System;
using System.Data;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The purchase orders of a date range.
    /// </summary>
    public class PurchaseOrderListReportData
    {
        public int orderType { get; set; }
        public DateTime fromDate { get; set; }
        public DateTime toDate { get; set; }
        public DataTable DtPurchaseOrderList { get; set; }

        /// <summary>
        /// Fetches the rows; the report window runs it under the wait dialog.
        /// </summary>
        public void UIMethod_FETCH_DATA()
        {
            DtPurchaseOrderList = CClientContext.Current.LinkedPOS.PurchaseOrderListReportData(CClientContext.Current.LinkedPOS.CurrentUser.Offices, orderType, fromDate, toDate, out DataTable data);
        }

        public void btnPrintReport_Click(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            CReportManagerEx.PurchasesOrderListReport(fromDate, toDate, e.ReportData, CClientGlobal.MainWindowInstance);
        }
    }
}
