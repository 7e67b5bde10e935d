#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElteRio.Common;
using ElteRio.DbClient;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using Npgsql;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// The report queries of the items and of the purchases: the lists of the items and
    /// products, their stock, expiry and movement, and the purchase orders, returns and items
    /// purchased of the offices.
    /// </summary>
    public partial class CDbContext
    {
        private const string ITEMS_LIST_REPORT = @"SELECT i.ItemCode, i.ItemName, u.UnitOfMeasureName, c.CategoryName, i.PurchasePricePerUnit, i.SellingPricePerUnit
            FROM Items i
            LEFT JOIN UnitOfMeasures u ON u.UnitOfMeasureIdPK = i.UnitOfMeasureIdFK
            LEFT JOIN ItemCategories c ON c.CategoryIdPK = i.CategoryIdFK
            WHERE i.ItemType = @ItemType
            ORDER BY i.ItemCode";

        private const string PRODUCTS_LIST_REPORT = @"SELECT i.CommonSKU, MIN(i.ItemName) AS ItemName, MIN(c.CategoryName) AS CategoryName,
                COUNT(*) AS VariantsCount, MIN(i.SellingPricePerUnit) AS SellingPricePerUnit
            FROM Items i
            LEFT JOIN ItemCategories c ON c.CategoryIdPK = i.CategoryIdFK
            WHERE i.IsVariant = 1 AND COALESCE(i.CommonSKU, '') <> ''
            GROUP BY i.CommonSKU
            ORDER BY i.CommonSKU";

        private const string ITEMS_STOCK_REPORT = @"SELECT i.ItemCode, i.ItemName, u.UnitOfMeasureName,
                COALESCE(SUM(s.StockInShop), 0) AS StockInShop, COALESCE(SUM(s.StockInStoreroom), 0) AS StockInStoreroom,
                COALESCE(SUM(s.StockAvailable), 0) AS StockAvailable, i.ReOrderLevel, i.SellingPricePerUnit
            FROM Items i
            LEFT JOIN ItemStock s ON s.ItemIdFK = i.ItemIdPK {0}
            LEFT JOIN UnitOfMeasures u ON u.UnitOfMeasureIdPK = i.UnitOfMeasureIdFK
            WHERE i.ItemType = @ItemType
            GROUP BY i.ItemIdPK, i.ItemCode, i.ItemName, u.UnitOfMeasureName, i.ReOrderLevel, i.SellingPricePerUnit";

        private const string ITEMS_EXPIRY_REPORT = @"SELECT i.ItemCode, i.ItemName, o.OfficeName, s.PurchaseReferenceNumber, s.ExpiryDate, s.StockAvailable
            FROM ItemStock s
            JOIN Items i ON i.ItemIdPK = s.ItemIdFK
            LEFT JOIN OrgOffices o ON o.OfficeIdPK = s.OfficeIdFK
            WHERE s.ExpiryDate IS NOT NULL AND s.ExpiryDate <= @ExpiryDate AND s.StockAvailable > 0 {0}
            ORDER BY s.ExpiryDate, i.ItemCode";

        private const string ITEMS_MOVEMENT_REPORT = @"SELECT i.ItemCode, i.ItemName, SUM(s.StockReceived) AS StockReceived,
                SUM(s.StockReceived - s.StockAvailable) AS StockOut, SUM(s.StockAvailable) AS StockAvailable
            FROM ItemStock s
            JOIN Items i ON i.ItemIdPK = s.ItemIdFK
            WHERE s.CreatedDate BETWEEN @FromDate AND @ToDate {0}
            GROUP BY i.ItemCode, i.ItemName
            ORDER BY i.ItemCode";

        private const string PURCHASE_ORDERS_REPORT = @"SELECT p.PurchaseOrderIdPK, p.PurchaseOrderNumber, p.OrderDate, a.AccountName AS SupplierName, o.OfficeName, p.OrderTotal
            FROM PurchaseOrders p
            LEFT JOIN Accounts a ON a.AccountIdPK = p.SupplierAccountIdFK
            LEFT JOIN OrgOffices o ON o.OfficeIdPK = p.OfficeIdFK";

        private const string PURCHASE_RETURNS_REPORT = @"SELECT r.ReturnNumber, r.ReturnDate, p.PurchaseOrderNumber, a.AccountName AS SupplierName, o.OfficeName, r.ReturnTotal
            FROM PurchaseReturns r
            LEFT JOIN PurchaseOrders p ON p.PurchaseOrderIdPK = r.PurchaseOrderIdFK
            LEFT JOIN Accounts a ON a.AccountIdPK = r.SupplierAccountIdFK
            LEFT JOIN OrgOffices o ON o.OfficeIdPK = r.OfficeIdFK
            WHERE r.ReturnDate BETWEEN @FromDate AND @ToDate {0}
            ORDER BY r.ReturnDate";

        // The batches that the orders brought in: a batch names the order it was received on.
        private const string ITEMS_PURCHASED = @"FROM ItemStock s
            JOIN PurchaseOrders p ON p.PurchaseOrderNumber = s.PurchaseReferenceNumber AND p.OfficeIdFK = s.OfficeIdFK
            JOIN Items i ON i.ItemIdPK = s.ItemIdFK
            LEFT JOIN Accounts a ON a.AccountIdPK = p.SupplierAccountIdFK";

        /// <summary>
        /// " AND column = ANY(@Offices)", or nothing when no offices are given.
        /// </summary>
        private static string OfficesClause(string _Column, List<int> _Offices, List<NpgsqlParameter> _Parameters)
        {
            if (_Offices == null)
            {
                return "";
            }
            _Parameters.Add(new NpgsqlParameter("@Offices", _Offices.ToArray()));
            return " AND " + _Column + " = ANY(@Offices)";
        }

        private enReturnCode ReportQuery(string _TableName, string _Sql, List<NpgsqlParameter> _Parameters, out DataTable _Data)
        {
            _Data = null;
            try
            {
                using (CDbClient dbc = new CDbClient(PrimaryDbSettings))
                {
                    _Data = dbc.Query(_Sql, _Parameters);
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
        /// The items of a type in the order of their codes, with their unit, category and prices.
        /// </summary>
        public enReturnCode GetItemsListReport(enItemType _ItemType, out DataTable _Data)
        {
            return ReportQuery("ItemsList", ITEMS_LIST_REPORT, new List<NpgsqlParameter> { new NpgsqlParameter("@ItemType", (int)_ItemType) }, out _Data);
        }

        /// <summary>
        /// The products (the variants of a common SKU), with the number of their variants.
        /// </summary>
        public enReturnCode GetProductsListReport(out DataTable _Data)
        {
            return ReportQuery("ProductsList", PRODUCTS_LIST_REPORT, new List<NpgsqlParameter>(), out _Data);
        }

        /// <summary>
        /// The stock items with their stock in the offices; with _UnderStockOnly only those whose
        /// stock has come down to their re-order level.
        /// </summary>
        public enReturnCode GetItemsStockReport(List<int> _Offices, bool _UnderStockOnly, out DataTable _Data)
        {
            List<NpgsqlParameter> parameters = new List<NpgsqlParameter> { new NpgsqlParameter("@ItemType", (int)enItemType.Regular) };
            string sql = "SELECT * FROM (" + string.Format(ITEMS_STOCK_REPORT, OfficesClause("s.OfficeIdFK", _Offices, parameters)) + ") v"
                + (_UnderStockOnly ? " WHERE ReOrderLevel > 0 AND StockAvailable <= ReOrderLevel" : "") + " ORDER BY ItemCode";
            return ReportQuery(_UnderStockOnly ? "ItemsUnderStock" : "ItemsStock", sql, parameters, out _Data);
        }

        /// <summary>
        /// The batches still in stock in the offices that expire on or before the date, soonest
        /// first.
        /// </summary>
        public enReturnCode GetItemsExpiryReport(List<int> _Offices, DateTime _ExpiryOnOrBefore, out DataTable _Data)
        {
            List<NpgsqlParameter> parameters = new List<NpgsqlParameter> { new NpgsqlParameter("@ExpiryDate", _ExpiryOnOrBefore) };
            return ReportQuery("ItemsExpiry", string.Format(ITEMS_EXPIRY_REPORT, OfficesClause("s.OfficeIdFK", _Offices, parameters)), parameters, out _Data);
        }

        /// <summary>
        /// Per item, the stock received in the offices between the dates, how much of it has gone
        /// out since and how much is left.
        /// </summary>
        public enReturnCode GetItemsMovementReport(List<int> _Offices, DateTime _FromDate, DateTime _ToDate, out DataTable _Data)
        {
            List<NpgsqlParameter> parameters = new List<NpgsqlParameter> { new NpgsqlParameter("@FromDate", _FromDate), new NpgsqlParameter("@ToDate", _ToDate) };
            return ReportQuery("ItemsMovement", string.Format(ITEMS_MOVEMENT_REPORT, OfficesClause("s.OfficeIdFK", _Offices, parameters)), parameters, out _Data);
        }

        /// <summary>
        /// The purchase orders of the offices between the dates, oldest first: all (_OrderType
        /// -1), those the users placed (0) or the auto-orders (1); of one supplier when one is
        /// given.
        /// </summary>
        public enReturnCode GetPurchaseOrdersReport(List<int> _Offices, int _OrderType, string _SupplierId, DateTime _FromDate, DateTime _ToDate, out DataTable _Data)
        {
            List<NpgsqlParameter> parameters = new List<NpgsqlParameter> { new NpgsqlParameter("@FromDate", _FromDate), new NpgsqlParameter("@ToDate", _ToDate) };
            string where = " WHERE p.OrderDate BETWEEN @FromDate AND @ToDate" + OfficesClause("p.OfficeIdFK", _Offices, parameters);
            if (_OrderType >= 0)
            {
                where += " AND p.IsAutoOrder = @IsAutoOrder";
                parameters.Add(new NpgsqlParameter("@IsAutoOrder", _OrderType == 1));
            }
            if (!string.IsNullOrEmpty(_SupplierId))
            {
                where += " AND p.SupplierAccountIdFK = @SupplierId";
                parameters.Add(new NpgsqlParameter("@SupplierId", _SupplierId));
            }
            return ReportQuery("PurchaseOrdersList", PURCHASE_ORDERS_REPORT + where + " ORDER BY p.OrderDate", parameters, out _Data);
        }

        /// <summary>
        /// The purchase order of the number in the offices, or none.
        /// </summary>
        public enReturnCode GetPurchaseOrderByNumber(List<int> _Offices, string _PurchaseOrderNumber, out DataTable _Data)
        {
            List<NpgsqlParameter> parameters = new List<NpgsqlParameter> { new NpgsqlParameter("@Number", _PurchaseOrderNumber ?? "") };
            return ReportQuery("PurchaseOrder", PURCHASE_ORDERS_REPORT + " WHERE p.PurchaseOrderNumber = @Number" + OfficesClause("p.OfficeIdFK", _Offices, parameters), parameters, out _Data);
        }

        /// <summary>
        /// The items an order brought in, in the order of their codes: the quantity, the cost of
        /// each and the line's total.
        /// </summary>
        public enReturnCode GetPurchaseOrderItemsReport(string _PurchaseOrderIdPK, out DataTable _Data)
        {
            string sql = "SELECT i.ItemCode, i.ItemName, s.StockReceived AS Quantity, s.CostNetPerUnit AS CostPerUnit, ROUND(s.StockReceived * s.CostNetPerUnit, 4) AS Total "
                + ITEMS_PURCHASED + " WHERE p.PurchaseOrderIdPK = @Id ORDER BY i.ItemCode";
            return ReportQuery("PurchaseOrderItems", sql, new List<NpgsqlParameter> { new NpgsqlParameter("@Id", _PurchaseOrderIdPK ?? "") }, out _Data);
        }

        /// <summary>
        /// The returns of the offices to their suppliers between the dates, oldest first.
        /// </summary>
        public enReturnCode GetPurchaseReturnsReport(List<int> _Offices, DateTime _FromDate, DateTime _ToDate, out DataTable _Data)
        {
            List<NpgsqlParameter> parameters = new List<NpgsqlParameter> { new NpgsqlParameter("@FromDate", _FromDate), new NpgsqlParameter("@ToDate", _ToDate) };
            return ReportQuery("PurchaseReturnsList", string.Format(PURCHASE_RETURNS_REPORT, OfficesClause("r.OfficeIdFK", _Offices, parameters)), parameters, out _Data);
        }

        /// <summary>
        /// The items bought on the offices' orders between the dates. In summary a row per item
        /// (GroupedByItems), per item and supplier (ItemAndSupplier) or per supplier and item
        /// (GroupedBySupplier): the average cost, the worth at the selling price, the cost, the
        /// quantity and the selling price. In detail a row per batch received on an order.
        /// </summary>
        public enReturnCode GetItemsPurchasesReport(List<int> _Offices, enItemSalesReportType _ReportType, bool _IsSummary, DateTime _FromDate, DateTime _ToDate, out DataTable _Data)
        {
            List<NpgsqlParameter> parameters = new List<NpgsqlParameter> { new NpgsqlParameter("@FromDate", _FromDate), new NpgsqlParameter("@ToDate", _ToDate) };
            string where = " WHERE p.OrderDate BETWEEN @FromDate AND @ToDate" + OfficesClause("p.OfficeIdFK", _Offices, parameters);
            if (!_IsSummary)
            {
                string detail = "SELECT p.PurchaseOrderNumber, p.OrderDate, i.ItemName, a.AccountName AS SupplierName, s.StockReceived AS Quantity, "
                    + "s.CostNetPerUnit AS CostPrice, ROUND(s.StockReceived * s.CostNetPerUnit, 4) AS TotalCost " + ITEMS_PURCHASED + where + " ORDER BY p.OrderDate, i.ItemName";
                return ReportQuery("ItemsPurchases", detail, parameters, out _Data);
            }
            string groups;
            switch (_ReportType)
            {
                case enItemSalesReportType.ItemAndSupplier:
                    groups = "i.ItemName, a.AccountName AS SupplierName";
                    break;
                case enItemSalesReportType.GroupedBySupplier:
                    groups = "a.AccountName AS SupplierName, i.ItemName";
                    break;
                default:
                    groups = "i.ItemName";
                    break;
            }
            string sql = "SELECT " + groups + ", ROUND(SUM(s.StockReceived * s.CostNetPerUnit) / NULLIF(SUM(s.StockReceived), 0), 4) AS CostPrice, "
                + "ROUND(SUM(s.StockReceived * i.SellingPricePerUnit), 4) AS Total, ROUND(SUM(s.StockReceived * s.CostNetPerUnit), 4) AS TotalCost, "
                + "SUM(s.StockReceived) AS Quantity, MAX(i.SellingPricePerUnit) AS SellPrice "
                + ITEMS_PURCHASED + where + " GROUP BY " + groups.Replace(" AS SupplierName", "") + " ORDER BY " + groups.Replace(" AS SupplierName", "");
            return ReportQuery("ItemsPurchases", sql, parameters, out _Data);
        }
    }
}
