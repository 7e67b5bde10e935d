#region

using System;
using System.Collections.Generic;
using System.Data;
using ElteRio.Common;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The reports of the branches: their sales by day, item and category, their sales and
    /// returns by day and by office, and their stock.
    /// </summary>
    public partial class CReportManagerEx
    {
        /// <summary>
        /// The office's name as the report's parameters valOffice (and lblOffice).
        /// </summary>
        private static IDictionary<string, object> BranchParameters(object _OfficeName)
        {
            return new Dictionary<string, object>
            {
                { "lblOffice", CLocale.GetTextByName("OFFICE", "Office") },
                { "valOffice", Convert.ToString(_OfficeName) }
            };
        }

        public static object BranchInventoryReport(object _ReportData, string _OfficeName, System.Windows.Forms.Form _MainWindowInstance)
        {
            PrintListReport("BranchInventory", "BranchInventoryList", CLocale.GetTextByName("INVENTORY", "Inventory"), _ReportData, _MainWindowInstance, null, null, BranchParameters(_OfficeName));
            return null;
        }

        public static void RestuItemsSalesAndReturnsReport(System.DateTime _FromDate, System.DateTime _ToDate, DataTable _ReportData, System.Windows.Forms.Form _MainWindowInstance)
        {
            PrintListReport("ItemsSalesAndReturnsReport", "ItemsSalesAndReturnsReport", CLocale.GetTextByName("RESTAURANT_ITEMS_SALES_AND_RETURNS", "Restaurant Items Sales And Sale Returns"), _ReportData, _MainWindowInstance, _FromDate, _ToDate);
        }

        public static object BranchItemsStockReportEx(string _Description, object _ReportData, System.Windows.Forms.Form _MainWindowInstance)
        {
            PrintListReport("BranchInventory", "BranchInventoryList", _Description, _ReportData, _MainWindowInstance);
            return null;
        }

        public static object BranchSalesDayWiseListReport(System.DateTime _FromDate, System.DateTime _ToDate, object _ReportData, System.Windows.Forms.Form _MainWindowInstance, string _OfficeName)
        {
            PrintListReport("BranchSalesDayWise", "BranchSalesDayWiseList", CLocale.GetTextByName("SALES_DAY_WISE", "Sales Day Wise"), _ReportData, _MainWindowInstance, _FromDate, _ToDate, BranchParameters(_OfficeName));
            return null;
        }

        public static object BranchRestuSalesDayWiseListReport(System.DateTime _FromDate, System.DateTime _ToDate, object _ReportData, System.Windows.Forms.Form _MainWindowInstance, string _OfficeName)
        {
            PrintListReport("BranchSalesDayWise", "BranchSalesDayWiseList", CLocale.GetTextByName("RESTAURANT_SALES_DAY_WISE", "Restaurant Sales Day Wise"), _ReportData, _MainWindowInstance, _FromDate, _ToDate, BranchParameters(_OfficeName));
            return null;
        }

        public static object BranchSalesItemWiseReport(System.DateTime _FromDate, System.DateTime _ToDate, object _ReportData, string _OfficeName, System.Windows.Forms.Form _MainWindowInstance)
        {
            PrintListReport("BranchSalesItemWise", "BranchSalesItemWiseList", CLocale.GetTextByName("SALE_ITEM_WISE", "Sales Item Wise"), _ReportData, _MainWindowInstance, _FromDate, _ToDate, BranchParameters(_OfficeName));
            return null;
        }

        public static object BranchRestuSalesItemWiseReport(System.DateTime _FromDate, System.DateTime _ToDate, object _ReportData, string _OfficeName, System.Windows.Forms.Form _MainWindowInstance)
        {
            PrintListReport("BranchSalesItemWise", "BranchSalesItemWiseList", CLocale.GetTextByName("RESTAURANT_SALE_ITEM_WISE", "Restaurant Sales Item Wise"), _ReportData, _MainWindowInstance, _FromDate, _ToDate, BranchParameters(_OfficeName));
            return null;
        }

        /// <summary>
        /// Prints the item-wise sales that the report window shows, for the office and days of
        /// the report.
        /// </summary>
        public void BranchSalesItemWisListReport(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            BranchSalesItemWiseReport(fromDate, toDate, e.ReportData, selectedOffice?.OfficeName, CClientGlobal.MainWindowInstance);
        }

        /// <summary>
        /// Prints the categories' sales by day that the report window shows.
        /// </summary>
        public void BranchSalesItemCategoryWiseListReport(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            PrintListReport("BranchSalesItemCategoryWise", "BranchSalesItemCategoryWiseList", CLocale.GetTextByName("SALE_CATEGORY_WISE", "Sales Category Wise"), e.ReportData, CClientGlobal.MainWindowInstance, fromDate, toDate, BranchParameters(selectedOffice?.OfficeName));
        }

        /// <summary>
        /// Prints the sales and returns of each day; the report type chosen is a parameter.
        /// </summary>
        public static void BranchSalesAndReturnsDayWiseListReport(System.DateTime _FromDate, System.DateTime _ToDate, int _ReportType, object _DtPurchaseOrderList, System.Windows.Forms.Form _MainWindowInstance, string _OfficeName)
        {
            IDictionary<string, object> parameters = BranchParameters(_OfficeName);
            parameters["valReportType"] = _ReportType;
            PrintListReport("BranchSalesAndReturnsDayWise", "BranchSalesAndReturnsDayWiseList", CLocale.GetTextByName("SALES_AND_RETURNS_DAY_WISE", "Sales And Returns Day Wise"), _DtPurchaseOrderList, _MainWindowInstance, _FromDate, _ToDate, parameters);
        }

        public static void BranchRestuSalesAndReturnsDayWiseListReport(System.DateTime _StartDate, System.DateTime _EndDate, int _SelectedReportType, object _DtPurchaseOrderList, System.Windows.Forms.Form _MainWindowInstance, object _OfficeName)
        {
            IDictionary<string, object> parameters = BranchParameters(_OfficeName);
            parameters["valReportType"] = _SelectedReportType;
            PrintListReport("BranchSalesAndReturnsDayWise", "BranchSalesAndReturnsDayWiseList", CLocale.GetTextByName("RESTAURANT_SALES_AND_RETURNS_DAY_WISE", "Restaurant Sales And Returns Day Wise"), _DtPurchaseOrderList, _MainWindowInstance, _StartDate, _EndDate, parameters);
        }

        /// <summary>
        /// Prints the sales and returns of each office in the days.
        /// </summary>
        public static void BranchSalesSummaryReport(System.DateTime _StartDate, System.DateTime _EndDate, object _DtSaleAndReturnSummaryData, System.Windows.Forms.Form _MainWindowInstance)
        {
            PrintListReport("BranchSalesSummary", "BranchSalesSummaryList", CLocale.GetTextByName("SALES_SUMMARY", "Sales Summary"), _DtSaleAndReturnSummaryData, _MainWindowInstance, _StartDate, _EndDate);
        }

        public static void BranchRestuSalesSummaryReport(System.DateTime _StartDate, System.DateTime _EndDate, object _DtSaleAndReturnSummaryData, System.Windows.Forms.Form _MainWindowInstance)
        {
            PrintListReport("BranchSalesSummary", "BranchSalesSummaryList", CLocale.GetTextByName("RESTAURANT_SALES_SUMMARY", "Restaurant Sales Summary"), _DtSaleAndReturnSummaryData, _MainWindowInstance, _StartDate, _EndDate);
        }

        public static void ItemsSalesAndReturnsReport(System.DateTime _FromDate, System.DateTime _ToDate, DataTable _ReportData, System.Windows.Forms.Form _MainWindowInstance)
        {
            PrintListReport("ItemsSalesAndReturnsReport", "ItemsSalesAndReturnsReport", CLocale.GetTextByName("ITEMS_SALES_AND_RETURNS", "Items Sales And Sale Returns"), _ReportData, _MainWindowInstance, _FromDate, _ToDate);
        }
    }
}
