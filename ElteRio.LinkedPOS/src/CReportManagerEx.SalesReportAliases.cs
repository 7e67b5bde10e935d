#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using ElteRio.WhiteLabel.Reports;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The sales reports that the main windows call by their older names, and the printing that
    /// the reports share.
    /// </summary>
    public partial class CReportManagerEx
    {
        public static void CustomerSaleOrdersReport(System.DateTime _FromDate, System.DateTime _ToDate, string _CustomerId, DataTable _ReportData, System.Windows.Forms.Form _MainWindowInstance)
        {
            CustomerSaleOrdersListReport(new Types.RetailCustomerSaleOrdersListReportParams { FromDate = _FromDate, ToDate = _ToDate, CustomerId = _CustomerId, ReportData = _ReportData }, _MainWindowInstance);
        }

        /// <summary>
        /// Prints the report; the report engine has no preview here.
        /// </summary>
        public static void PrintOrPreviewReport(FastReport.Report _Report, string _Heading, System.Windows.Forms.IWin32Window _Owner)
        {
            _Report.Print();
        }

        public static void SaleAndSaleReturnsReport(Types.RetailSaleAndSaleReturnsReportParams _Args, Form _Owner)
        {
            SaleAndSaleOrdersReturnedListReport(_Args.FromDate, _Args.ToDate, _Args.ReportData, _Owner);
        }

        public static void SaleOrdersListReport(System.DateTime _FromDate, System.DateTime _ToDate, DataTable _ReportData, System.Windows.Forms.Form _MainWindowInstance, int _p4, object _p5 = null)
        {
            SaleOrdersListReport(new Types.RetailSaleOrdersListReportParams { FromDate = _FromDate, ToDate = _ToDate, ReportData = _ReportData }, _MainWindowInstance);
        }

        public static void SaleOrdersOnLaybyListReport(System.DateTime _FromDate, System.DateTime _ToDate, DataTable _ReportData, System.Windows.Forms.Form _MainWindowInstance, int _p4, object _p5)
        {
            PrintListReport("SaleOrderOnLaybyList", "SaleOrderOnLaybyList", CLocale.GetTextByName("LAYBY_LIST", "Layby List"), _ReportData, _MainWindowInstance, _FromDate, _ToDate);
        }

        /// <summary>
        /// Prints the sales and returns of each day as the branch report of them does; _ReportType
        /// is the report type chosen.
        /// </summary>
        public static void SaleOrdersReportWithReturn(System.DateTime _FromDate, System.DateTime _ToDate, object _ReportData, System.Windows.Forms.Form _MainWindowInstance, int _ReportType)
        {
            BranchSalesAndReturnsDayWiseListReport(_FromDate, _ToDate, _ReportType, _ReportData, _MainWindowInstance, null);
        }

        public static void SaleReturnsListReport(Types.RetailSaleReturnsListReportParams _Args, Form _Owner)
        {
            SaleOrdersReturnedListReport(_Args.FromDate, _Args.ToDate, _Args.ReportData, _Owner);
        }

        public DataTable dtBranchSalesItemCategoryWiseData { get; set; }
        public DataTable dtBranchSalesItemWiseData { get; set; }
        public DataTable dtItemsSalesReportData { get; set; }
        public object dtPurchaseOrderList { get; set; }
        public System.DateTime fromDate { get; set; }
        public enItemSalesReportType itemSalesReportType { get; set; }
        public VMOrgOffices selectedOffice { get; set; }
        public List<int> selectedOfficeIdList { get; set; }
        public System.DateTime toDate { get; set; }

        /// <summary>
        /// The report windows' Print: the rows shown, over the dates this report manager holds.
        /// </summary>
        public void ItemsSalesReport(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            ItemsSalesReport(fromDate, toDate, e.ReportData, CClientGlobal.MainWindowInstance);
        }

        public void ItemsSalesAndReturnsReport(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            ItemsSalesAndReturnsReport(fromDate, toDate, e.ReportData, CClientGlobal.MainWindowInstance);
        }

        /// <summary>
        /// One day's (or one branch's) sales totals of the branch sales reports.
        /// </summary>
        public class BranchSale
        {
            public DateTime CreatedDate { get; set; }
            public decimal QuantitySold { get; set; }
            public decimal GrandSubTotal { get; set; }
            public decimal GrandDiscountTotal { get; set; }
            public decimal GrandTotal { get; set; }
        }

        public class BranchSaleDayWise : BranchSale
        {
        }
    }
}
