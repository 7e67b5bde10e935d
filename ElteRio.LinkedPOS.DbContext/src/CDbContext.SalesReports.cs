#region

using System;
using System.Collections.Generic;
using System.Data;
using ElteRio.Common;
using ElteRio.DbClient;
using ElteRio.LinkedPOS.Exceptions;
using Npgsql;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// The report queries of the sales: the retail sales and their returns, the items sold, the
    /// sales on lay-by, and the restaurant's orders, items sold and tips, of the offices.
    /// </summary>
    public partial class CDbContext
    {
        // A sale is of order type 1, a return of -1; a return's customer, desk and user are
        // those of the return, its number that of the return.
        private const string SALES = @"SELECT 1 AS SerNo, 1 AS OrderType, s.InvoiceNumber, s.CreatedDate, a.AccountName AS CustomerName,
                s.PaymentModeIdFK, s.GrandTaxAmount, s.GrandTotal, s.PaidSettled,
                s.GrandTotal - s.PaidSettled AS UnpaidUnsettled, u.FullName AS CreatedByName, d.SalesDeskName, o.OfficeName
            FROM SaleOrders s
            LEFT JOIN Accounts a ON a.AccountIdPK = s.AccountIdFK
            LEFT JOIN UserProfile u ON u.ProfileIdPK = s.CreatedBy
            LEFT JOIN OrgOfficeSalesDesks d ON d.SalesDeskIdPK = s.SalesDeskIdFK
            LEFT JOIN OrgOffices o ON o.OfficeIdPK = s.OfficeIdFK
            WHERE s.CreatedDate BETWEEN @FromDate AND @ToDate {0}";

        private const string SALE_RETURNS = @"SELECT 1 AS SerNo, -1 AS OrderType, r.ReturnNumber AS InvoiceNumber, r.ReturnDate AS CreatedDate, a.AccountName AS CustomerName,
                0 AS PaymentModeIdFK, 0 AS GrandTaxAmount, r.ReturnTotal AS GrandTotal, r.ReturnTotal AS PaidSettled,
                0 AS UnpaidUnsettled, u.FullName AS CreatedByName, d.SalesDeskName, o.OfficeName
            FROM SaleOrderReturns r
            LEFT JOIN Accounts a ON a.AccountIdPK = r.AccountIdFK
            LEFT JOIN UserProfile u ON u.ProfileIdPK = r.CreatedBy
            LEFT JOIN OrgOfficeSalesDesks d ON d.SalesDeskIdPK = r.SalesDeskIdFK
            LEFT JOIN OrgOffices o ON o.OfficeIdPK = r.OfficeIdFK
            WHERE r.ReturnDate BETWEEN @FromDate AND @ToDate {0}";

        private const string SALE_RETURNS_LIST = @"SELECT 1 AS SerNo, r.ReturnNumber, r.ReturnDate, s.InvoiceNumber, a.AccountName AS CustomerName,
                r.ReturnTotal AS Total, d.SalesDeskName, o.OfficeName
            FROM SaleOrderReturns r
            LEFT JOIN SaleOrders s ON s.SaleOrderIdPK = r.SaleOrderIdFK
            LEFT JOIN Accounts a ON a.AccountIdPK = r.AccountIdFK
            LEFT JOIN OrgOfficeSalesDesks d ON d.SalesDeskIdPK = r.SalesDeskIdFK
            LEFT JOIN OrgOffices o ON o.OfficeIdPK = r.OfficeIdFK
            WHERE r.ReturnDate BETWEEN @FromDate AND @ToDate {0}
            ORDER BY r.ReturnDate";

        // The lines of the sales between the dates, per item (summary) or per sale (detail).
        private const string ITEMS_SALES = @"SELECT {0} i.ItemCode, i.ItemName, SUM(i.QuantitySold) AS Quantity, SUM(i.ItemTotalDiscount) AS TotalDiscount,
                SUM(i.ItemSubTotal - i.ItemTotalDiscount) AS TaxableTotal, SUM(i.ItemTotalTax) AS TotalTax, SUM(i.ItemTotal) AS Total
            FROM {1} i
            JOIN {2} s ON s.{3} = i.{4}
            WHERE s.CreatedDate BETWEEN @FromDate AND @ToDate {5}
            GROUP BY {0} i.ItemCode, i.ItemName
            ORDER BY {0} i.ItemCode";

        // The lines the sales sold (order type 1), and the returns (-1): a return is recorded by
        // its total only, so its row names no item and takes its total off.
        private const string ITEMS_SALES_AND_RETURNS = @"SELECT * FROM (
                SELECT 1 AS OrderType, s.{2} AS SaleOrderIdPK, i.{3} AS SaleOrderItemIdPK, i.ItemIdFK, s.InvoiceNumber, s.CreatedDate,
                    i.ItemCode, i.ItemName, i.QuantitySold AS Quantity, i.ItemTotal AS Total
                FROM {0} i
                JOIN {1} s ON s.{2} = i.{4}
                WHERE s.CreatedDate BETWEEN @FromDate AND @ToDate {6}
                UNION ALL
                SELECT -1, r.{4}, NULL, NULL, r.ReturnNumber, r.ReturnDate, NULL, NULL, 0, -r.ReturnTotal
                FROM {5} r
                WHERE r.ReturnDate BETWEEN @FromDate AND @ToDate {7}) v
            ORDER BY CreatedDate, InvoiceNumber, ItemCode";

        // The items held on the outstanding sales on lay-by, against the stock of them there is.
        private const string LAYBY_ITEMS_STOCK = @"SELECT i.ItemIdPK, i.ItemCode, i.ItemName, COALESCE(st.InStockQuantity, 0) AS InStockQuantity,
                l.OutstandingLaybyQuantity, COALESCE(st.InStockQuantity, 0) - l.OutstandingLaybyQuantity AS FreeQuantity
            FROM (SELECT li.ItemIdFK, SUM(li.QuantitySold) AS OutstandingLaybyQuantity
                FROM SaleOrderOnLaybyItems li
                JOIN SaleOrderOnLayby l ON l.SaleOrderOnLaybyIdPK = li.SaleOrderOnLaybyIdFK
                WHERE l.LaybyStatusIdPK = 0 {0}
                GROUP BY li.ItemIdFK) l
            JOIN Items i ON i.ItemIdPK = l.ItemIdFK
            LEFT JOIN (SELECT s.ItemIdFK, SUM(s.StockAvailable) AS InStockQuantity FROM ItemStock s WHERE 1 = 1 {1} GROUP BY s.ItemIdFK) st ON st.ItemIdFK = i.ItemIdPK
            ORDER BY i.ItemCode";

        private const string RESTU_ORDERS = @"SELECT 1 AS SerNo, r.InvoiceNumber, r.CreatedDate, a.AccountName AS CustomerName, r.TableOrRoomName,
                r.CreatedByName, r.PaymentModeIdFK, r.GrandTotal, r.Tip, r.PaidSettled,
                r.GrandTotal - r.PaidSettled AS UnpaidUnsettled, d.SalesDeskName, o.OfficeName
            FROM RestuOrders r
            LEFT JOIN Accounts a ON a.AccountIdPK = r.AccountIdFK
            LEFT JOIN OrgOfficeSalesDesks d ON d.SalesDeskIdPK = r.SalesDeskIdFK
            LEFT JOIN OrgOffices o ON o.OfficeIdPK = r.OfficeIdFK
            WHERE r.CreatedDate BETWEEN @FromDate AND @ToDate {0}
            ORDER BY r.CreatedDate";

        private const string RESTU_TIPS = @"SELECT r.InvoiceNumber, r.CreatedDate, r.CreatedByName, r.TableOrRoomName, r.GrandTotal, r.Tip
            FROM RestuOrders r
            WHERE r.Tip <> 0 AND r.CreatedDate BETWEEN @FromDate AND @ToDate {0}
            ORDER BY r.CreatedDate";

        /// <summary>
        /// " AND column = @Name" for a filter of an id above zero (an id of zero or below is any).
        /// </summary>
        private static string IdClause(string _Column, string _Name, int _Id, List<NpgsqlParameter> _Parameters)
        {
            if (_Id <= 0)
            {
                return "";
            }
            _Parameters.Add(new NpgsqlParameter(_Name, _Id));
            return " AND " + _Column + " = " + _Name;
        }

        private static string CustomerClause(string _Column, string _CustomerId, List<NpgsqlParameter> _Parameters)
        {
            if (string.IsNullOrEmpty(_CustomerId))
            {
                return "";
            }
            _Parameters.Add(new NpgsqlParameter("@CustomerId", _CustomerId));
            return " AND " + _Column + " = @CustomerId";
        }

        private static List<NpgsqlParameter> DateParameters(DateTime _FromDate, DateTime _ToDate)
        {
            return new List<NpgsqlParameter> { new NpgsqlParameter("@FromDate", _FromDate), new NpgsqlParameter("@ToDate", _ToDate) };
        }

        /// <summary>
        /// The sales (order type 1) and the sale returns (-1) of the offices between the dates,
        /// oldest first: both (_OrderType -1), the sales only (1) or the returns only (0); of one
        /// desk, user or customer when one is given.
        /// </summary>
        public enReturnCode GetSaleOrdersReport(List<int> _Offices, int _OrderType, int _SaleDeskId, int _UserId, string _CustomerId, DateTime _FromDate, DateTime _ToDate, out DataTable _Data)
        {
            List<NpgsqlParameter> parameters = DateParameters(_FromDate, _ToDate);
            List<string> parts = new List<string>();
            if (_OrderType != 0)
            {
                parts.Add(string.Format(SALES,
                    OfficesClause("s.OfficeIdFK", _Offices, parameters) + IdClause("s.SalesDeskIdFK", "@SaleDeskId", _SaleDeskId, parameters)
                    + IdClause("s.CreatedBy", "@UserId", _UserId, parameters) + CustomerClause("s.AccountIdFK", _CustomerId, parameters)));
            }
            if (_OrderType <= 0)
            {
                List<NpgsqlParameter> returnParameters = new List<NpgsqlParameter>();
                parts.Add(string.Format(SALE_RETURNS,
                    OfficesClause("r.OfficeIdFK", _Offices, returnParameters) + IdClause("r.SalesDeskIdFK", "@SaleDeskId", _SaleDeskId, returnParameters)
                    + IdClause("r.CreatedBy", "@UserId", _UserId, returnParameters) + CustomerClause("r.AccountIdFK", _CustomerId, returnParameters)));
                foreach (NpgsqlParameter parameter in returnParameters)
                {
                    if (!parameters.Exists(p => p.ParameterName == parameter.ParameterName))
                    {
                        parameters.Add(parameter);
                    }
                }
            }
            return ReportQuery("SaleOrdersList", "SELECT * FROM (" + string.Join(" UNION ALL ", parts) + ") v ORDER BY CreatedDate, InvoiceNumber", parameters, out _Data);
        }

        /// <summary>
        /// The sale returns of the offices between the dates, with the sale each gave back.
        /// </summary>
        public enReturnCode GetSaleReturnsReport(List<int> _Offices, DateTime _FromDate, DateTime _ToDate, out DataTable _Data)
        {
            List<NpgsqlParameter> parameters = DateParameters(_FromDate, _ToDate);
            return ReportQuery("SaleOrdersReturnedList", string.Format(SALE_RETURNS_LIST, OfficesClause("r.OfficeIdFK", _Offices, parameters)), parameters, out _Data);
        }

        /// <summary>
        /// The items sold in the offices between the dates: per item, or with _PerSale per sale
        /// (its number and date first); retail sales, or with _Restaurant the restaurant's orders.
        /// </summary>
        public enReturnCode GetItemsSalesReport(List<int> _Offices, bool _Restaurant, bool _PerSale, DateTime _FromDate, DateTime _ToDate, out DataTable _Data)
        {
            List<NpgsqlParameter> parameters = DateParameters(_FromDate, _ToDate);
            string sql = string.Format(ITEMS_SALES, _PerSale ? "s.InvoiceNumber, s.CreatedDate," : "",
                _Restaurant ? "RestuOrderItems" : "SaleOrderItems", _Restaurant ? "RestuOrders" : "SaleOrders",
                _Restaurant ? "RestuOrderIdPK" : "SaleOrderIdPK", _Restaurant ? "RestuOrderIdFK" : "SaleOrderIdFK",
                OfficesClause("s.OfficeIdFK", _Offices, parameters));
            return ReportQuery("ItemsSalesList", sql, parameters, out _Data);
        }

        /// <summary>
        /// The lines sold in the offices between the dates and the returns made, oldest first;
        /// retail sales, or with _Restaurant the restaurant's orders.
        /// </summary>
        public enReturnCode GetItemsSalesAndReturnsReport(List<int> _Offices, bool _Restaurant, DateTime _FromDate, DateTime _ToDate, out DataTable _Data)
        {
            List<NpgsqlParameter> parameters = DateParameters(_FromDate, _ToDate);
            string sql = string.Format(ITEMS_SALES_AND_RETURNS,
                _Restaurant ? "RestuOrderItems" : "SaleOrderItems", _Restaurant ? "RestuOrders" : "SaleOrders",
                _Restaurant ? "RestuOrderIdPK" : "SaleOrderIdPK", _Restaurant ? "RestuOrderItemIdPK" : "SaleOrderItemIdPK",
                _Restaurant ? "RestuOrderIdFK" : "SaleOrderIdFK", _Restaurant ? "RestuOrderReturns" : "SaleOrderReturns",
                OfficesClause("s.OfficeIdFK", _Offices, parameters), (_Offices == null) ? "" : " AND r.OfficeIdFK = ANY(@Offices)");
            return ReportQuery("ItemsSalesAndReturnsReport", sql, parameters, out _Data);
        }

        /// <summary>
        /// Per item held on the outstanding sales on lay-by of the offices: the quantity in
        /// stock, the quantity held, and what is left free.
        /// </summary>
        public enReturnCode GetLaybyItemsStockReport(List<int> _Offices, out DataTable _Data)
        {
            List<NpgsqlParameter> parameters = new List<NpgsqlParameter>();
            string sql = string.Format(LAYBY_ITEMS_STOCK, OfficesClause("l.OfficeIdFK", _Offices, parameters), (_Offices == null) ? "" : " AND s.OfficeIdFK = ANY(@Offices)");
            return ReportQuery("SaleOrderOnLaybyItemsStockList", sql, parameters, out _Data);
        }

        /// <summary>
        /// The restaurant's orders of the offices between the dates, oldest first; of one desk,
        /// waiter or customer when one is given.
        /// </summary>
        public enReturnCode GetRestuOrdersReport(List<int> _Offices, int _SaleDeskId, int _UserId, string _CustomerId, DateTime _FromDate, DateTime _ToDate, out DataTable _Data)
        {
            List<NpgsqlParameter> parameters = DateParameters(_FromDate, _ToDate);
            string filters = OfficesClause("r.OfficeIdFK", _Offices, parameters) + IdClause("r.SalesDeskIdFK", "@SaleDeskId", _SaleDeskId, parameters)
                + IdClause("r.CreatedBy", "@UserId", _UserId, parameters) + CustomerClause("r.AccountIdFK", _CustomerId, parameters);
            return ReportQuery("SaleOrdersList", string.Format(RESTU_ORDERS, filters), parameters, out _Data);
        }

        /// <summary>
        /// The restaurant's orders of the offices between the dates that were given a tip, with
        /// the waiter who took each.
        /// </summary>
        public enReturnCode GetTipsReport(List<int> _Offices, DateTime _FromDate, DateTime _ToDate, out DataTable _Data)
        {
            List<NpgsqlParameter> parameters = DateParameters(_FromDate, _ToDate);
            return ReportQuery("TipsList", string.Format(RESTU_TIPS, OfficesClause("r.OfficeIdFK", _Offices, parameters)), parameters, out _Data);
        }
    }
}
