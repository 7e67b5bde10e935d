#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElteRio.Common;
using ElteRio.DbClient;
using ElteRio.LinkedPOS.Exceptions;
using Npgsql;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// The report queries of the branches: their retail and restaurant sales by order, day, item
    /// and category, their sales and returns by day and by office, and their stock.
    /// </summary>
    public partial class CDbContext
    {
        /// <summary>
        /// The items sold: each line of a sale with its order's office, type and date and its
        /// item's category.
        /// </summary>
        private const string BRANCH_SALE_LINES = @"SELECT s.SaleOrderIdPK, si.SaleOrderItemIdPK, s.InvoiceNumber, s.OfficeIdFK, s.OrderTypeIdFK, s.CreatedDate,
                si.ItemCode, si.ItemName, i.CategoryIdFK, c.CategoryName, si.QuantitySold, si.ItemSubTotal, si.ItemTotalDiscount, si.ItemTotal
            FROM SaleOrderItems si
            JOIN SaleOrders s ON s.SaleOrderIdPK = si.SaleOrderIdFK
            LEFT JOIN Items i ON i.ItemIdPK = si.ItemIdFK
            LEFT JOIN ItemCategories c ON c.CategoryIdPK = i.CategoryIdFK";

        private const string BRANCH_RESTU_SALE_LINES = @"SELECT r.RestuOrderIdPK, ri.RestuOrderItemIdPK, r.InvoiceNumber, r.OfficeIdFK, r.OrderTypeIdFK, r.CreatedDate,
                ri.ItemCode, ri.ItemName, i.CategoryIdFK, c.CategoryName, ri.QuantitySold, ri.ItemSubTotal, ri.ItemTotalDiscount, ri.ItemTotal
            FROM RestuOrderItems ri
            JOIN RestuOrders r ON r.RestuOrderIdPK = ri.RestuOrderIdFK
            LEFT JOIN Items i ON i.ItemIdPK = ri.ItemIdFK
            LEFT JOIN ItemCategories c ON c.CategoryIdPK = i.CategoryIdFK";

        /// <summary>
        /// The orders, each with its office, the quantity of its items and its totals.
        /// </summary>
        private const string BRANCH_SALE_ORDERS = @"SELECT s.SaleOrderIdPK, s.InvoiceNumber, s.OfficeIdFK, o.OfficeName, s.OrderTypeIdFK, s.CreatedDate,
                COALESCE(SUM(si.QuantitySold), 0) AS QuantitySold, s.OrderSubTotal AS GrandSubTotal, s.GrandDiscountAmount, s.GrandTotal
            FROM SaleOrders s
            LEFT JOIN SaleOrderItems si ON si.SaleOrderIdFK = s.SaleOrderIdPK
            LEFT JOIN OrgOffices o ON o.OfficeIdPK = s.OfficeIdFK
            GROUP BY s.SaleOrderIdPK, o.OfficeName";

        private const string BRANCH_RESTU_ORDERS = @"SELECT r.RestuOrderIdPK, r.InvoiceNumber, r.OfficeIdFK, o.OfficeName, r.OrderTypeIdFK, r.CreatedDate,
                COALESCE(SUM(ri.QuantitySold), 0) AS QuantitySold, COALESCE(SUM(ri.ItemSubTotal), 0) AS GrandSubTotal,
                COALESCE(SUM(ri.ItemTotalDiscount), 0) AS GrandDiscountAmount, r.GrandTotal,
                r.PaymentModeIdFK, r.PaidSettled, r.GrandTotal - r.PaidSettled AS UnpaidUnsettled
            FROM RestuOrders r
            LEFT JOIN RestuOrderItems ri ON ri.RestuOrderIdFK = r.RestuOrderIdPK
            LEFT JOIN OrgOffices o ON o.OfficeIdPK = r.OfficeIdFK
            GROUP BY r.RestuOrderIdPK, o.OfficeName";

        /// <summary>
        /// The sales and the returns, one row each, a return dated by its return date and typed
        /// by the order it returns.
        /// </summary>
        private const string BRANCH_SALES_AND_RETURNS = @"SELECT s.OfficeIdFK, o.OfficeName, s.OrderTypeIdFK, s.CreatedDate, 1 AS SalesCount, s.GrandTotal AS SalesTotal, 0 AS ReturnsCount, 0 AS ReturnsTotal
            FROM SaleOrders s
            LEFT JOIN OrgOffices o ON o.OfficeIdPK = s.OfficeIdFK
            UNION ALL
            SELECT r.OfficeIdFK, o.OfficeName, s.OrderTypeIdFK, r.ReturnDate, 0, 0, 1, r.ReturnTotal
            FROM SaleOrderReturns r
            LEFT JOIN SaleOrders s ON s.SaleOrderIdPK = r.SaleOrderIdFK
            LEFT JOIN OrgOffices o ON o.OfficeIdPK = r.OfficeIdFK";

        private const string BRANCH_RESTU_SALES_AND_RETURNS = @"SELECT r.OfficeIdFK, o.OfficeName, r.OrderTypeIdFK, r.CreatedDate, 1 AS SalesCount, r.GrandTotal AS SalesTotal, 0 AS ReturnsCount, 0 AS ReturnsTotal
            FROM RestuOrders r
            LEFT JOIN OrgOffices o ON o.OfficeIdPK = r.OfficeIdFK
            UNION ALL
            SELECT t.OfficeIdFK, o.OfficeName, r.OrderTypeIdFK, t.ReturnDate, 0, 0, 1, t.ReturnTotal
            FROM RestuOrderReturns t
            LEFT JOIN RestuOrders r ON r.RestuOrderIdPK = t.RestuOrderIdFK
            LEFT JOIN OrgOffices o ON o.OfficeIdPK = t.OfficeIdFK";

        private const string BRANCH_SALES_BY_ITEM = @"SELECT ItemCode, ItemName, CategoryName, SUM(QuantitySold) AS QuantitySold, SUM(ItemSubTotal) AS ItemSubTotal,
                SUM(ItemTotalDiscount) AS ItemTotalDiscount, SUM(ItemTotal) AS ItemTotal
            FROM ({0}) v{1}
            GROUP BY ItemCode, ItemName, CategoryName
            ORDER BY ItemCode";

        private const string BRANCH_SALES_BY_CATEGORY_AND_DAY = @"SELECT COALESCE(CategoryName, '') AS CategoryName, date_trunc('day', CreatedDate) AS CreatedDate,
                SUM(QuantitySold) AS QuantitySold, SUM(ItemTotal) AS ItemTotal
            FROM ({0}) v{1}
            GROUP BY 1, 2
            ORDER BY 2, 1";

        private const string BRANCH_SALES_AND_RETURNS_BY_DAY = @"SELECT date_trunc('day', CreatedDate) AS CreatedDate, SUM(SalesCount) AS SalesCount, SUM(SalesTotal) AS SalesTotal,
                SUM(ReturnsCount) AS ReturnsCount, SUM(ReturnsTotal) AS ReturnsTotal, SUM(SalesTotal) - SUM(ReturnsTotal) AS NetTotal
            FROM ({0}) v{1}
            GROUP BY 1
            ORDER BY 1";

        private const string BRANCH_SALES_AND_RETURNS_BY_OFFICE = @"SELECT OfficeName, SUM(SalesCount) AS SalesCount, SUM(SalesTotal) AS SalesTotal,
                SUM(ReturnsCount) AS ReturnsCount, SUM(ReturnsTotal) AS ReturnsTotal, SUM(SalesTotal) - SUM(ReturnsTotal) AS NetTotal
            FROM ({0}) v{1}
            GROUP BY OfficeIdFK, OfficeName
            ORDER BY OfficeName";

        /// <summary>
        /// The sale lines and the returns of the sales, side by side: a line has no return
        /// number, a return has no item.
        /// </summary>
        private const string BRANCH_ITEMS_SALES_AND_RETURNS = @"SELECT * FROM (
                SELECT 'SALE' AS OrderType, SaleOrderIdPK, SaleOrderItemIdPK, InvoiceNumber, CAST(NULL AS varchar) AS ReturnNumber, OfficeIdFK, CreatedDate,
                    ItemCode, ItemName, CategoryIdFK, CategoryName, QuantitySold, ItemTotal, 0 AS ReturnTotal
                FROM ({0}) l
                UNION ALL
                SELECT 'RETURN', r.SaleOrderIdFK, NULL, s.InvoiceNumber, r.ReturnNumber, r.OfficeIdFK, r.ReturnDate,
                    NULL, NULL, NULL, NULL, 0, 0, r.ReturnTotal
                FROM SaleOrderReturns r
                LEFT JOIN SaleOrders s ON s.SaleOrderIdPK = r.SaleOrderIdFK) v{1}
            ORDER BY CreatedDate, InvoiceNumber";

        private const string BRANCH_INVENTORY = @"SELECT i.ItemCode, i.CommonSKU AS CommonCode, i.ItemName, i.ItemColor, i.ItemSize, i.SellingPricePerUnit,
                SUM(s.StockInShop) AS StockInShop, SUM(s.StockInStoreroom) AS StockInStoreroom, SUM(s.StockAvailable) AS StockAvailable
            FROM ItemStock s
            JOIN Items i ON i.ItemIdPK = s.ItemIdFK
            WHERE true{0}
            GROUP BY i.ItemIdPK, i.ItemCode, i.CommonSKU, i.ItemName, i.ItemColor, i.ItemSize, i.SellingPricePerUnit
            ORDER BY i.ItemCode";

        /// <summary>
        /// The query _Sql over the rows of _Rows of the offices (all when null) that pass the
        /// filters, and, where categories are given, of those categories.
        /// </summary>
        private enReturnCode BranchReportQuery(string _TableName, string _Sql, string _Rows, List<int> _Offices, List<CDFilter> _Filters, List<int> _Categories, out DataTable _Data)
        {
            _Data = null;
            try
            {
                using (CDbClient dbc = new CDbClient(PrimaryDbSettings))
                {
                    List<NpgsqlParameter> parameters = new List<NpgsqlParameter>();
                    string where = " WHERE true" + OfficesClause("OfficeIdFK", _Offices, parameters);
                    if ((_Categories != null) && (_Categories.Count > 0))
                    {
                        parameters.Add(new NpgsqlParameter("@Categories", _Categories.ToArray()));
                        where += " AND CategoryIdFK = ANY(@Categories)";
                    }
                    if ((_Filters != null) && (_Filters.Count > 0))
                    {
                        where += " AND " + dbc.BuildWhereClause(CDbContextUtility.ToDbFilter(_Filters));
                    }
                    _Data = dbc.Query(string.Format(_Sql, _Rows, where), parameters);
                    _Data.TableName = _TableName;
                }
                return enReturnCode.Success;
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
        }

        /// <summary>
        /// The orders of the offices that pass the filters, oldest first, each with its quantity
        /// sold, subtotal, discount and total; of the restaurant with _Restaurant.
        /// </summary>
        public enReturnCode GetBranchSaleOrders(bool _Restaurant, List<int> _Offices, List<CDFilter> _Filters, out DataTable _Data)
        {
            return BranchReportQuery("BranchSalesList", "SELECT * FROM ({0}) v{1} ORDER BY CreatedDate", _Restaurant ? BRANCH_RESTU_ORDERS : BRANCH_SALE_ORDERS, _Offices, _Filters, null, out _Data);
        }

        /// <summary>
        /// The items sold in the offices, one row an item, with their quantity and totals.
        /// </summary>
        public enReturnCode GetBranchSalesByItem(bool _Restaurant, List<int> _Offices, List<CDFilter> _Filters, out DataTable _Data)
        {
            return BranchReportQuery("BranchSalesItemWiseList", BRANCH_SALES_BY_ITEM, _Restaurant ? BRANCH_RESTU_SALE_LINES : BRANCH_SALE_LINES, _Offices, _Filters, null, out _Data);
        }

        /// <summary>
        /// The quantity and total sold of each category on each day; of the categories given
        /// (every category when none), in the offices given (all when null).
        /// </summary>
        public enReturnCode GetBranchSalesByCategoryAndDay(bool _Restaurant, List<int> _Offices, List<int> _Categories, List<CDFilter> _Filters, out DataTable _Data)
        {
            return BranchReportQuery("BranchSalesItemCategoryWiseList", BRANCH_SALES_BY_CATEGORY_AND_DAY, _Restaurant ? BRANCH_RESTU_SALE_LINES : BRANCH_SALE_LINES, _Offices, _Filters, _Categories, out _Data);
        }

        /// <summary>
        /// The sales and the returns of each day in the offices: how many, their totals and the
        /// net of the two.
        /// </summary>
        public enReturnCode GetBranchSalesAndReturnsByDay(bool _Restaurant, List<int> _Offices, List<CDFilter> _Filters, out DataTable _Data)
        {
            return BranchReportQuery("BranchSalesAndReturnsDayWiseList", BRANCH_SALES_AND_RETURNS_BY_DAY, _Restaurant ? BRANCH_RESTU_SALES_AND_RETURNS : BRANCH_SALES_AND_RETURNS, _Offices, _Filters, null, out _Data);
        }

        /// <summary>
        /// The sales and the returns of each office: how many, their totals and the net of the
        /// two.
        /// </summary>
        public enReturnCode GetBranchSalesAndReturnsByOffice(bool _Restaurant, List<CDFilter> _Filters, out DataTable _Data)
        {
            return BranchReportQuery("BranchSalesSummaryList", BRANCH_SALES_AND_RETURNS_BY_OFFICE, _Restaurant ? BRANCH_RESTU_SALES_AND_RETURNS : BRANCH_SALES_AND_RETURNS, null, _Filters, null, out _Data);
        }

        /// <summary>
        /// The office's sale lines and the returns of its sales in the days, in the order of
        /// their dates.
        /// </summary>
        public enReturnCode GetBranchItemsSalesAndReturns(List<int> _Offices, List<CDFilter> _Filters, out DataTable _Data)
        {
            return BranchReportQuery("ItemsSalesAndReturnsReport", BRANCH_ITEMS_SALES_AND_RETURNS, BRANCH_SALE_LINES, _Offices, _Filters, null, out _Data);
        }

        /// <summary>
        /// The stock of each item in the offices, with its colour and size.
        /// </summary>
        public enReturnCode GetBranchInventory(List<int> _Offices, out DataTable _Data)
        {
            List<NpgsqlParameter> parameters = new List<NpgsqlParameter>();
            return ReportQuery("BranchInventoryList", string.Format(BRANCH_INVENTORY, OfficesClause("s.OfficeIdFK", _Offices, parameters)), parameters, out _Data);
        }
    }
}
