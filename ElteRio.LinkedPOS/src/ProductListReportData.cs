#region

using System;
using System.Data;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The products list report.
    /// </summary>
    public class ProductListReportData
    {
        public DataTable productListReportData { get; set; }

        /// <summary>
        /// Fetches the rows; the report window runs it under the wait dialog.
        /// </summary>
        public void UIMethod_FETCH_DATA()
        {
            productListReportData = CClientContext.Current.LinkedPOS.GetProductsListReportData(CClientContext.Current.LinkedPOS.CurrentUser.Offices, null, out DataTable data);
        }

        public void btnPrintReport_Click(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            CReportManagerEx.ProductsListReport(e.ReportData, CClientGlobal.MainWindowInstance);
        }
    }
}
