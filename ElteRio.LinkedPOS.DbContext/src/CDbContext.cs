/*
 * Builds read-only report queries as SQL text and returns each result as a DataTable through a ref
 * parameter, together with an enReturnCode. The sales and delivery reports turn their arguments
 * into CDFilter objects, which BuildWhereClause renders into WHERE text. The ledger and
 * balance-sheet reports write their conditions and grouping straight into the SQL. Every method
 * follows the same pattern: the return code starts as Undefined and becomes Success only after
 * Query returns. Any exception goes to HandleException, which supplies the return code, and in
 * that case _DataTable is left as the caller passed it.
 */
using ElteRio.Common;
using ElteRio.DbClient;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace ElteRio.LinkedPOS.DbContext
{
    public partial class CDbContext : ElteRio.Common.CDisposable
    {
        #region SaleReports
        /// <summary>
        /// Lists retail delivery orders from SaleOrderOnDelivery, joined to their sale order,
        /// account, creator profile, delivery status, office and sales desk. Any id argument of
        /// zero or less adds no filter and so means any value. The date range always applies, and
        /// the offices in the request context narrow the result when that list is non-empty.
        /// </summary>
        public enReturnCode RetailDeliveryOrdersListReport(
            CRequestContext _RequestContext,
            int _SaleDeskId,
            int _CreatedByUserId,
            int _DeliveretedByUserId,
            DateTime _FromDate,
            DateTime _ToDate,
            ref DataTable _DataTable
            )
        {
            // Stays Undefined until the query has run, so a failure reported by HandleException is
            // never overwritten with Success.
            enReturnCode enRC = enReturnCode.Undefined;

            ElteRio.Common.CDFilter tDbFilter = null;
            // Filters are added in order: desk, creator, deliverer, then the date range. The list
            // always ends with the date filter, so it is never empty even when every id is zero or
            // negative.
            List<ElteRio.Common.CDFilter> lstFilter = new List<ElteRio.Common.CDFilter>();
            // Only a positive desk id narrows the result, and the id is sent as text with
            // ContentType Number.
            if (_SaleDeskId > 0)
            {
                tDbFilter = new ElteRio.Common.CDFilter()
                {
                    FieldName = string.Format("{0}.{1}", "SaleOrderOnDelivery", "SalesDeskIdFK"),
                    ContentType = enContentType.Number,
                    CLRDataType = typeof(int).ToString(),
                    Operator = "EqualTo"
                };
                tDbFilter.Values.Add(_SaleDeskId.ToString());
                tDbFilter.Values.Add(_SaleDeskId.ToString());
                lstFilter.Add(tDbFilter);
            }
            // Matches the user id stored in SaleOrderOnDelivery.CreatedBy, the same column the
            // UserProfile join uses to supply CreatedByFullName.
            if (_CreatedByUserId > 0)
            {
                tDbFilter = new ElteRio.Common.CDFilter()
                {
                    FieldName = string.Format("{0}.{1}", "SaleOrderOnDelivery", "CreatedBy"),
                    ContentType = enContentType.Number,
                    CLRDataType = typeof(int).ToString(),
                    Operator = "EqualTo"
                };
                tDbFilter.Values.Add(_CreatedByUserId.ToString());
                tDbFilter.Values.Add(_CreatedByUserId.ToString());
                lstFilter.Add(tDbFilter);
            }
            // Compares against SaleOrderOnDelivery.DeliveredBy. The deliverer's name in the output
            // comes from the stored DeliveredByFullName column, not from a join.
            if (_DeliveretedByUserId > 0)
            {
                tDbFilter = new ElteRio.Common.CDFilter()
                {
                    FieldName = string.Format("{0}.{1}", "SaleOrderOnDelivery", "DeliveredBy"),
                    ContentType = enContentType.Number,
                    CLRDataType = typeof(int).ToString(),
                    Operator = "EqualTo"
                };
                tDbFilter.Values.Add(_DeliveretedByUserId.ToString());
                tDbFilter.Values.Add(_DeliveretedByUserId.ToString());
                lstFilter.Add(tDbFilter);
            }
            // The Between filter takes two values, first the lower bound and then the upper bound,
            // so _FromDate must be added before _ToDate.
            tDbFilter = new ElteRio.Common.CDFilter()
            {
                FieldName = string.Format("{0}.{1}", "SaleOrderOnDelivery", "CreatedDate"),
                ContentType = enContentType.Date,
                CLRDataType = typeof(DateTime).ToString(),
                Operator = "Between"
            };
            tDbFilter.Values.Add(_FromDate);
            tDbFilter.Values.Add(_ToDate);

            lstFilter.Add(tDbFilter);
            using (CDbClient dbc = new CDbClient(CDbContext.PrimaryDbSettings))
            {
                try
                {
                    // The report SQL is both built and run through this client.
                    using (CDbClient dbcQ = new CDbClient(CDbContext.PrimaryDbSettings))
                    {
                        using (CCmdBldr db = new CCmdBldr(255))
                        {
                            // SerNo is the constant 1 on every row. Because every join is a LEFT
                            // JOIN, a delivery row with no matching account, status, office or
                            // desk is still returned, with NULLs in those columns.
                            db.AppendFormat(@"SELECT
                                1 As SerNo,
	                            SaleOrderOnDelivery.DeliveryOrderNumber,
                                SaleOrders.InvoiceNumber,
	                            Accounts.AccountNumber,
                                Accounts.AccountName,
	                            SaleOrderOnDelivery.Phone,
                                SaleOrderOnDelivery.Mobile,
                                SaleOrderOnDelivery.FlatOrHouse,
	                            SaleOrderOnDelivery.AreaOrBlock,
                                SaleOrderOnDelivery.Address,
                                SaleOrderOnDelivery.City,
                                SaleOrderOnDelivery.StateOrProvince,
                                SaleOrderOnDelivery.Total,
                                SaleOrderOnDelivery.CreatedDate,
                                SaleOrderOnDelivery.CreatedBy,
                                UserProfile.FullName CreatedByFullName,
                                SaleOrderOnDelivery.DeliveredAtDateTime,
                                SaleOrderOnDelivery.DeliveredByFullName,
	                            OrderDeliveryStatus.OrderDeliveryStatusName,
	                            OrgOffices.OfficeName AS OfficeName,
                                OrgOfficeSalesDesks.SalesDeskName
                            FROM SaleOrderOnDelivery 
                            LEFT JOIN SaleOrders ON SaleOrders.SaleOrderIdPK=SaleOrderOnDelivery.SaleOrderForDeliveryIdPK
                            LEFT JOIN Accounts ON Accounts.AccountIdPK=SaleOrderOnDelivery.AccountIdFK 
                            LEFT JOIN UserProfile ON UserProfile.ProfileIdPK=SaleOrderOnDelivery.CreatedBy
                            LEFT JOIN OrderDeliveryStatus ON OrderDeliveryStatus.OrderDeliveryStatusIdPK=SaleOrderOnDelivery.OrderDeliveryStatusIdFK 
                            LEFT JOIN OrgOffices ON OrgOffices.OfficeIdPK=SaleOrderOnDelivery.OfficeIdFK 
                            LEFT JOIN OrgOfficeSalesDesks ON OrgOfficeSalesDesks.SalesDeskIdPK=SaleOrderOnDelivery.SalesDeskIdFK ");


                            // The rendered filters become the WHERE condition. The office clause
                            // below begins with AND, so it depends on this WHERE being written
                            // first.
                            db.AppendFormat(" WHERE {0}", dbcQ.BuildWhereClause(CDbContextUtility.ToDbFilter(lstFilter)));
                            // When Offices is empty, the format string is empty and nothing is
                            // appended, so all offices are included. For offices 3 and 7 it
                            // appends " AND SaleOrderOnDelivery.OfficeIdFK IN (3,7)".
                            db.AppendFormat(_RequestContext.Offices.Count == 0 ? "" : (" AND {0}.{1} IN ({2})"),
                            "SaleOrderOnDelivery",
                            "OfficeIdFK",
                            string.Join<int>(",", _RequestContext.Offices));
                            // Wrapping the built query as a derived table lets the sort use the
                            // plain result column name CreatedDate, whichever joined tables also
                            // carry a column of that name.
                            _DataTable = dbcQ.Query(string.Format("SELECT * FROM ({0}) tmpTbl ORDER BY CreatedDate ASC", db.Text));
                            enRC = enReturnCode.Success;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception is turned into a return code rather than rethrown, and
                    // _DataTable keeps its incoming value.
                    enRC = HandleException(ex);
                }
            }
            return enRC;
        }

        /// <summary>
        /// Lists restaurant delivery orders, starting from OrderDeliveryDetails and joined to
        /// RestuOrders and to the delivery address. Address columns come from OrderDeliveryAddress,
        /// and the total comes from RestuOrders.GrandTotal, aliased Total. The columns are named
        /// like the retail report's, so both results have the same shape.
        /// </summary>
        public enReturnCode RestuDeliveryOrdersListReport(
            CRequestContext _RequestContext,
            int _SaleDeskId,
            int _CreatedByUserId,
            int _DeliveretedByUserId,
            DateTime _FromDate,
            DateTime _ToDate,
            ref DataTable _DataTable)
        {
            enReturnCode enRC = enReturnCode.Undefined;

            ElteRio.Common.CDFilter tDbFilter = null;
            List<ElteRio.Common.CDFilter> lstFilter = new List<ElteRio.Common.CDFilter>();
            // Desk, date and office conditions apply to RestuOrders columns, while the creator and
            // deliverer conditions apply to OrderDeliveryDetails.
            if (_SaleDeskId > 0)
            {
                tDbFilter = new ElteRio.Common.CDFilter()
                {
                    FieldName = string.Format("{0}.{1}", "RestuOrders", "SalesDeskIdFK"),
                    ContentType = enContentType.Number,
                    CLRDataType = typeof(int).ToString(),
                    Operator = "EqualTo"
                };
                tDbFilter.Values.Add(_SaleDeskId.ToString());
                tDbFilter.Values.Add(_SaleDeskId.ToString());
                lstFilter.Add(tDbFilter);
            }
            if (_CreatedByUserId > 0)
            {
                tDbFilter = new ElteRio.Common.CDFilter()
                {
                    FieldName = string.Format("{0}.{1}", "OrderDeliveryDetails", "CreatedBy"),
                    ContentType = enContentType.Number,
                    CLRDataType = typeof(int).ToString(),
                    Operator = "EqualTo"
                };
                tDbFilter.Values.Add(_CreatedByUserId.ToString());
                tDbFilter.Values.Add(_CreatedByUserId.ToString());
                lstFilter.Add(tDbFilter);
            }
            if (_DeliveretedByUserId > 0)
            {
                tDbFilter = new ElteRio.Common.CDFilter()
                {
                    FieldName = string.Format("{0}.{1}", "OrderDeliveryDetails", "DeliveredBy"),
                    ContentType = enContentType.Number,
                    CLRDataType = typeof(int).ToString(),
                    Operator = "EqualTo"
                };
                tDbFilter.Values.Add(_DeliveretedByUserId.ToString());
                tDbFilter.Values.Add(_DeliveretedByUserId.ToString());
                lstFilter.Add(tDbFilter);
            }
            // RestuOrders is LEFT JOINed, but this date range is tested in WHERE. A NULL date
            // fails Between, so delivery rows without a matching order drop out of the result.
            tDbFilter = new ElteRio.Common.CDFilter()
            {
                FieldName = string.Format("{0}.{1}", "RestuOrders", "CreatedDate"),
                ContentType = enContentType.Date,
                CLRDataType = typeof(DateTime).ToString(),
                Operator = "Between"
            };
            tDbFilter.Values.Add(_FromDate);
            tDbFilter.Values.Add(_ToDate);

            lstFilter.Add(tDbFilter);
            using (CDbClient dbc = new CDbClient(CDbContext.PrimaryDbSettings))
            {
                try
                {
                    using (CDbClient dbcQ = new CDbClient(CDbContext.PrimaryDbSettings))
                    {
                        using (CCmdBldr db = new CCmdBldr(255))
                        {
                            // CreatedByFullName is taken from RestuOrders.CreatedByName, not from
                            // the UserProfile join. Accounts, office and desk are reached through
                            // RestuOrders, not through the delivery row.
                            db.AppendFormat(@"SELECT
                                1 As SerNo,
	                            OrderDeliveryDetails.DeliveryOrderNumber,
                                RestuOrders.InvoiceNumber,
	                            Accounts.AccountNumber,
                                Accounts.AccountName,
	                            OrderDeliveryAddress.Phone,
                                OrderDeliveryAddress.Mobile,
                                OrderDeliveryAddress.FlatOrHouse,
	                            OrderDeliveryAddress.AreaOrBlock,
                                OrderDeliveryAddress.Address,
                                OrderDeliveryAddress.City,
                                OrderDeliveryAddress.StateOrProvince,
                                RestuOrders.GrandTotal AS Total,
                                RestuOrders.CreatedDate,
                                RestuOrders.CreatedBy,
	                            RestuOrders.CreatedByName CreatedByFullName,
                                OrderDeliveryDetails.DeliveredAtDateTime,
                                OrderDeliveryDetails.DeliveredByFullName,
	                            OrderDeliveryStatus.OrderDeliveryStatusName,
	                            OrgOffices.OfficeName AS OfficeName,
                                OrgOfficeSalesDesks.SalesDeskName
                            FROM OrderDeliveryDetails 
                            LEFT JOIN RestuOrders ON RestuOrders.RestuOrderIdPK=OrderDeliveryDetails.OrderIdFK
                            LEFT JOIN OrderDeliveryAddress ON OrderDeliveryAddress.OrderDeliveryAddressIdPK=OrderDeliveryDetails.OrderDeliveryAddressIdFK
                            LEFT JOIN Accounts ON Accounts.AccountIdPK=RestuOrders.AccountIdFK 
                            LEFT JOIN UserProfile ON UserProfile.ProfileIdPK=OrderDeliveryDetails.CreatedBy
                            LEFT JOIN OrderDeliveryStatus ON OrderDeliveryStatus.OrderDeliveryStatusIdPK=OrderDeliveryDetails.OrderDeliveryStatusIdFK 
                            LEFT JOIN OrgOffices ON OrgOffices.OfficeIdPK=RestuOrders.OfficeIdFK 
                            LEFT JOIN OrgOfficeSalesDesks ON OrgOfficeSalesDesks.SalesDeskIdPK=RestuOrders.SalesDeskIdFK ");


                            db.AppendFormat(" WHERE {0}", dbcQ.BuildWhereClause(CDbContextUtility.ToDbFilter(lstFilter)));
                            // The office restriction tests RestuOrders.OfficeIdFK, the same column
                            // that supplies OfficeName through the OrgOffices join.
                            db.AppendFormat(_RequestContext.Offices.Count == 0 ? "" : (" AND {0}.{1} IN ({2})"),
                            "RestuOrders",
                            "OfficeIdFK",
                            string.Join<int>(",", _RequestContext.Offices));
                            // Sorted ascending by the order's CreatedDate, which the inner SELECT
                            // takes from RestuOrders.
                            _DataTable = dbcQ.Query(string.Format("SELECT * FROM ({0}) tmpTbl ORDER BY CreatedDate ASC", db.Text));
                            enRC = enReturnCode.Success;
                        }
                    }
                }
                catch (Exception ex)
                {
                    enRC = HandleException(ex);
                }
            }
            return enRC;
        }

        /// <summary>
        /// Returns general-ledger rows for the sales-tax receivable account within a date range,
        /// each with its office name. No ORDER BY is added, so row order is whatever the database
        /// returns.
        /// </summary>
        public enReturnCode SaleTaxOnPurchasesListReport(
            CRequestContext _RequestContext,
            DateTime _FromDate,
            DateTime _ToDate,
            ref DataTable _DataTable
            )
        {
            enReturnCode enRC = enReturnCode.Undefined;

            // The condition is passed to ToDbFilter as a single CDFilter, not through this list.
            List<ElteRio.Common.CDFilter> lstFilter = new List<ElteRio.Common.CDFilter>();

            ElteRio.Common.CDFilter tDbFilter = new ElteRio.Common.CDFilter()
            {
                FieldName = string.Format("{0}.{1}", "LedgerGeneral", "CreatedDate"),
                ContentType = enContentType.Date,
                CLRDataType = typeof(DateTime).ToString(),
                Operator = "Between"
            };
            // Lower bound first, then upper bound, as the Between operator expects.
            tDbFilter.Values.Add(_FromDate);
            tDbFilter.Values.Add(_ToDate);
            using (CDbClient dbc = new CDbClient(CDbContext.PrimaryDbSettings))
            {
                try
                {
                    using (CDbClient dbcQ = new CDbClient(CDbContext.PrimaryDbSettings))
                    {
                        using (CCmdBldr db = new CCmdBldr(255))
                        {
                            db.AppendFormat("SELECT 1 AS SerNo");
                            db.AppendFormat(",{0}.{1}", "LedgerGeneral", "CreatedDate");
                            db.AppendFormat(",{0}.{1}", "LedgerGeneral", "EntryDescription");
                            db.AppendFormat(",{0}.{1}", "LedgerGeneral", "Debit");
                            db.AppendFormat(",{0}.{1}", "LedgerGeneral", "Credit");
                            // Inner Format builds the finished text, ",OrgOffices.OfficeName AS
                            // OfficeName", which AppendFormat then appends with no arguments.
                            db.AppendFormat(string.Format(",{0}.{1} AS {2}", "OrgOffices", "OfficeName", "OfficeName"));

                            db.AppendFormat(" FROM {0}", "LedgerGeneral");
                            // LEFT JOIN keeps ledger rows whose office is missing, with a NULL
                            // OfficeName.
                            db.AppendFormat(" LEFT JOIN {0} ON {0}.{1}={2}.{3}", "OrgOffices", "OfficeIdPK", "LedgerGeneral", "OfficeIdFK");
                            // The account id is written as a quoted literal inside IN(...), and
                            // both list entries come from
                            // POSConstants.ACCOUNT_Sales_Tax_Receivable.
                            db.AppendFormat(" WHERE {0}.{1} IN('{2}','{3}')", "LedgerGeneral", "AccountIdFK"
                                , POSConstants.ACCOUNT_Sales_Tax_Receivable.AccountIdPK,
                                POSConstants.ACCOUNT_Sales_Tax_Receivable.AccountIdPK);

                            // The rendered date condition is joined with AND, after the account
                            // condition has opened the WHERE.
                            db.AppendFormat(" AND {0}", dbcQ.BuildWhereClause(CDbContextUtility.ToDbFilter(tDbFilter)));

                            _DataTable = dbcQ.Query(db.Text);
                            enRC = enReturnCode.Success;
                        }
                    }
                }
                catch (Exception ex)
                {
                    enRC = HandleException(ex);
                }
            }
            return enRC;
        }
        /// <summary>
        /// Returns general-ledger rows for every account whose AccountCode falls in the same code
        /// group as the sales-tax payable account, limited to the date range. Accounts is joined
        /// only so its code can be matched.
        /// </summary>
        public enReturnCode SaleTaxOnSalesListReport(
            CRequestContext _RequestContext,
            DateTime _FromDate,
            DateTime _ToDate,
            ref DataTable _DataTable
            )
        {
            enReturnCode enRC = enReturnCode.Undefined;

            List<ElteRio.Common.CDFilter> lstFilter = new List<ElteRio.Common.CDFilter>();

            ElteRio.Common.CDFilter tDbFilter = new ElteRio.Common.CDFilter()
            {
                FieldName = string.Format("{0}.{1}", "LedgerGeneral", "CreatedDate"),
                ContentType = enContentType.Date,
                CLRDataType = typeof(DateTime).ToString(),
                Operator = "Between"
            };
            tDbFilter.Values.Add(_FromDate);
            tDbFilter.Values.Add(_ToDate);
            using (CDbClient dbc = new CDbClient(CDbContext.PrimaryDbSettings))
            {
                try
                {
                    using (CDbClient dbcQ = new CDbClient(CDbContext.PrimaryDbSettings))
                    {
                        using (CCmdBldr db = new CCmdBldr(255))
                        {
                            db.AppendFormat("SELECT 1 AS SerNo");
                            db.AppendFormat(",{0}.{1}", "LedgerGeneral", "CreatedDate");
                            db.AppendFormat(",{0}.{1}", "LedgerGeneral", "EntryDescription");
                            db.AppendFormat(",{0}.{1}", "LedgerGeneral", "Debit");
                            db.AppendFormat(",{0}.{1}", "LedgerGeneral", "Credit");
                            db.AppendFormat(string.Format(",{0}.{1} AS {2}", "OrgOffices", "OfficeName", "OfficeName"));

                            db.AppendFormat(" FROM {0}", "LedgerGeneral");
                            db.AppendFormat(" LEFT JOIN {0} ON {0}.{1}={2}.{3}", "Accounts", "AccountIdPK", "LedgerGeneral", "AccountIdFK");
                            db.AppendFormat(" LEFT JOIN {0} ON {0}.{1}={2}.{3}", "OrgOffices", "OfficeIdPK", "LedgerGeneral", "OfficeIdFK");
                            // The prefix is the payable code up to and including its last dot. For
                            // a code such as "2.1.5" it is "2.1.", which gives LIKE '2.1.%'. A
                            // code with no dot gives LastIndexOf -1, so the prefix is empty and
                            // LIKE '%' matches every account with a non-NULL code.
                            db.AppendFormat(" WHERE {0}.{1} LIKE '{2}%'", "Accounts", "AccountCode", POSConstants.ACCOUNT_Sales_Tax_Payable.AccountCode.Substring(0, POSConstants.ACCOUNT_Sales_Tax_Payable.AccountCode.LastIndexOf(".") + 1));

                            // The same CreatedDate Between condition as the other ledger reports,
                            // joined with AND.
                            db.AppendFormat(" AND {0}", dbcQ.BuildWhereClause(CDbContextUtility.ToDbFilter(tDbFilter)));

                            // No ORDER BY is added, so row order is left to the database.
                            _DataTable = dbcQ.Query(db.Text);
                            enRC = enReturnCode.Success;
                        }
                    }
                }
                catch (Exception ex)
                {
                    enRC = HandleException(ex);
                }
            }
            return enRC;
        }
        /// <summary>
        /// Returns general-ledger rows for the sale-discounts account within a date range, with
        /// office names, oldest first.
        /// </summary>
        public enReturnCode DiscountReportData(
            CRequestContext _RequestContext,
            DateTime _FromDate,
            DateTime _ToDate,
            ref DataTable _DataTable
            )
        {
            enReturnCode enRC = enReturnCode.Undefined;

            List<ElteRio.Common.CDFilter> lstFilter = new List<ElteRio.Common.CDFilter>();

            ElteRio.Common.CDFilter tDbFilter = new ElteRio.Common.CDFilter()
            {
                FieldName = string.Format("{0}.{1}", "LedgerGeneral", "CreatedDate"),
                ContentType = enContentType.Date,
                CLRDataType = typeof(DateTime).ToString(),
                Operator = "Between"
            };
            tDbFilter.Values.Add(_FromDate);
            tDbFilter.Values.Add(_ToDate);
            using (CDbClient dbc = new CDbClient(CDbContext.PrimaryDbSettings))
            {
                try
                {
                    using (CDbClient dbcQ = new CDbClient(CDbContext.PrimaryDbSettings))
                    {
                        using (CCmdBldr db = new CCmdBldr(255))
                        {
                            db.AppendFormat("SELECT 1 AS SerNo");

                            db.AppendFormat(",{0}.{1}", "LedgerGeneral", "CreatedDate");
                            db.AppendFormat(",{0}.{1}", "LedgerGeneral", "EntryDescription");
                            db.AppendFormat(",{0}.{1}", "LedgerGeneral", "Debit");
                            db.AppendFormat(",{0}.{1}", "LedgerGeneral", "Credit");
                            db.AppendFormat(string.Format(",{0}.{1} AS {2}", "OrgOffices", "OfficeName", "OfficeName"));

                            db.AppendFormat(" FROM {0}", "LedgerGeneral");
                            db.AppendFormat(" LEFT JOIN {0} ON {0}.{1}={2}.{3}", "OrgOffices", "OfficeIdPK", "LedgerGeneral", "OfficeIdFK");
                            // A single account, compared by equality with its id written as a
                            // quoted literal.
                            db.AppendFormat(" WHERE {0}.{1}='{2}'", "LedgerGeneral", "AccountIdFK", POSConstants.ACCOUNT_Sale_Discounts.AccountIdPK);

                            db.AppendFormat(" AND {0}", dbcQ.BuildWhereClause(CDbContextUtility.ToDbFilter(tDbFilter)));
                            // ORDER BY comes last because it must follow the full WHERE clause.
                            db.AppendFormat(" ORDER BY {0}.{1} ASC", "LedgerGeneral", "CreatedDate");
                            _DataTable = dbcQ.Query(db.Text);
                            enRC = enReturnCode.Success;
                        }
                    }
                }
                catch (Exception ex)
                {
                    enRC = HandleException(ex);
                }
            }
            return enRC;
        }
        #endregion SaleReports
       
        #region Account Reports
        /// <summary>
        /// Lists every account that has a sub head and a main head, with its classification codes
        /// and its ledger totals. Balance is always the literal 0, and callers must compute it from
        /// Debit and Credit if they need it.
        /// </summary>
        public enReturnCode BalanceSheetReport(
            CRequestContext _RequestContext,
            DateTime _FromDate,
            DateTime _ToDate,
            ref DataTable _DataTable)
        {

            enReturnCode enRC = enReturnCode.Undefined;
            using (CDbClient dbc = new CDbClient(CDbContext.PrimaryDbSettings))
            {
                try
                {
                    using (CDbClient dbcQ = new CDbClient(CDbContext.PrimaryDbSettings))
                    {
                        using (CCmdBldr db = new CCmdBldr(255))
                        {
                            db.AppendFormat("SELECT ");
                            db.AppendFormat("{0}.{1}", "AccountingMainHeads", "MainHeadCode");
                            db.AppendFormat(",{0}.{1}", "AccountingMainHeads", "MainHeadTextId");
                            db.AppendFormat(",{0}.{1}", "AccountingSubHeads", "SubHeadCode");
                            db.AppendFormat(",{0}.{1}", "AccountingSubHeads", "SubHeadTextId");
                            db.AppendFormat(",{0}.{1}", "Accounts", "AccountIdPK");
                            db.AppendFormat(",{0}.{1}", "Accounts", "AccountCode");
                            db.AppendFormat(",{0}.{1}", "Accounts", "AccountName");
                            // Because of the LEFT JOIN, accounts with no ledger rows come back
                            // with NULL totals, and this CASE turns those into 0 under the column
                            // name Debit.
                            db.AppendFormat(",CASE WHEN {0}.{1} is NULL THEN 0 ELSE {0}.{1} END AS {1}", "LedgerGeneral", "Debit");
                            db.AppendFormat(",CASE WHEN {0}.{1} is NULL THEN 0 ELSE {0}.{1} END AS {1}", "LedgerGeneral", "Credit");
                            // A constant placeholder column. The query computes no balance.
                            db.AppendFormat(",0 AS Balance");
                            db.AppendFormat(" FROM {0}", "Accounts");
                            // The derived table sums Debit and Credit per AccountIdFK and reuses
                            // the name LedgerGeneral, so the outer SELECT reads the totals as
                            // LedgerGeneral.Debit and LedgerGeneral.Credit. Multiplying by
                            // 1.000000 makes the values decimal before they are summed.
                            db.AppendFormat(" LEFT JOIN (SELECT {1}, SUM({2} * 1.000000) {2}, SUM({3} * 1.000000) {3} FROM {0} GROUP BY {1}) {0} ON {0}.{1}={4}.{5}", "LedgerGeneral", "AccountIdFK", "Debit", "Credit", "Accounts", "AccountIdPK");
                            // These are INNER JOINs, so an account whose sub head or main head
                            // cannot be found is left out of the result entirely.
                            db.AppendFormat(" INNER JOIN {0} ON {0}.{1}={2}.{3}", "AccountingSubHeads", "SubHeadIdPK", "Accounts", "SubHeadIdFK");
                            db.AppendFormat(" INNER JOIN {0} ON {0}.{1}={2}.{3}", "AccountingMainHeads", "MainHeadIdPK", "AccountingSubHeads", "MainHeadIdFK");

                            _DataTable = dbcQ.Query(db.Text);
                            enRC = enReturnCode.Success;
                        }
                    }
                }
                catch (Exception ex)
                {
                    enRC = HandleException(ex);
                }
            }
            return enRC;
        }

        /// <summary>
        /// Totals Debit and Credit per accounting main head over all ledger entries dated up to the
        /// end of _EndingDate. Entries are rolled up through sub heads and accounts.
        /// </summary>
        public enReturnCode BalanceSheetMainHeadWiseReportData(
            CRequestContext _RequestContext,
            DateTime _EndingDate,
             ref DataTable _DataTable)
        {
            enReturnCode enRC = enReturnCode.Undefined;
            using (CDbClient dbc = new CDbClient(CDbContext.PrimaryDbSettings))
            {
                try
                {
                    using (CDbClient dbcQ = new CDbClient(CDbContext.PrimaryDbSettings))
                    {
                        using (CCmdBldr db = new CCmdBldr(255))
                        {
                            // Inner joins run throughout, so a main head with no ledger entry up
                            // to the cutoff produces no row, not a row of zeros. The grouped
                            // subquery is aliased LedgerGeneral, so its sums appear as
                            // LedgerGeneral.Debit and LedgerGeneral.Credit. The cutoff is rebuilt
                            // as the same calendar day at 23:59:59 and formatted with the
                            // invariant culture as yyyy-MM-ddTHH:mm:ss. Entries made at any time
                            // on the ending day therefore still pass the <= test, and the literal
                            // does not depend on the server's culture.
                            db.AppendFormat(@"SELECT 
	AccountingMainHeads.MainHeadIdPK, 
	AccountingMainHeads.MainHeadCode, 
	AccountingMainHeads.MainHeadTextId, 
	AccountingMainHeads.MainHeadName, 
	LedgerGeneral.Debit,
	LedgerGeneral.Credit
FROM AccountingMainHeads INNER JOIN 
(
	SELECT 
		AccountingMainHeads.MainHeadIdPK,
		SUM(LedgerGeneral.Debit * 1.000000) Debit,
		SUM(LedgerGeneral.Credit * 1.000000) Credit
	FROM AccountingMainHeads 
	INNER JOIN AccountingSubHeads ON AccountingSubHeads.MainHeadIdFK=AccountingMainHeads.MainHeadIdPK
	INNER JOIN Accounts ON Accounts.SubHeadIdFK=AccountingSubHeads.SubHeadIdPK
	INNER JOIN LedgerGeneral ON LedgerGeneral.AccountIdFK=Accounts.AccountIdPK
    WHERE LedgerGeneral.CreatedDate <= '{0}'
	GROUP BY AccountingMainHeads.MainHeadIdPK
) LedgerGeneral ON LedgerGeneral.MainHeadIdPK=AccountingMainHeads.MainHeadIdPK", new DateTime(_EndingDate.Year,_EndingDate.Month,_EndingDate.Day,23,59,59).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));
                            // The time part of _EndingDate has already been replaced above, so
                            // callers may pass a date with any time of day.
                            _DataTable = dbcQ.Query(db.Text);
                            enRC = enReturnCode.Success;
                        }
                    }
                }
                catch (Exception ex)
                {
                    enRC = HandleException(ex);
                }
            }
            return enRC;
        }

        #endregion Account Reports
    }
}
