#region

using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElteRio.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    /// <summary>
    /// Sales lists: the current office's sales, sale returns, sales on lay-by and quotations,
    /// and the orders placed online by the office with its suppliers and by customers with it.
    /// </summary>
    public partial class CAppContext
    {
        /// <summary>
        /// The accounts of the sub head (the customers or the suppliers), to name the rows by.
        /// </summary>
        private enReturnCode GetSubHeadAccounts(int _SubHeadIdPK, ref List<Accounts> _Accounts)
        {
            return m_DbContext.GetList(ref _Accounts, new { SubHeadIdFK = _SubHeadIdPK });
        }

        /// <summary>
        /// The current office's sale orders, oldest first, each with its customer's name.
        /// </summary>
        public enReturnCode GetSaleOrdersList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return m_DbContext.GetSaleOrdersList(CurrentUser.CurrentOffice, _Filters, ref _DataSource);
        }

        /// <summary>
        /// The current office's sale returns, oldest first, each with the invoice number of the
        /// sale it returns from and the customer's name.
        /// </summary>
        public enReturnCode GetSaleReturnsList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<SaleOrderReturns> returns = null;
            DataTable orders = null;
            List<Accounts> customers = null;
            enReturnCode rc = m_DbContext.Lookup(AndFilters(_Filters, FilterEqualTo("OfficeIdFK", CurrentUser.CurrentOffice)), ref returns);
            if ((rc == enReturnCode.Success) &&
                ((rc = m_DbContext.GetSaleOrdersList(CurrentUser.CurrentOffice, null, ref orders)) == enReturnCode.Success) &&
                ((rc = GetSubHeadAccounts(POSConstants.SUBHEAD_ACCOUNTS_RECEIVABLE, ref customers)) == enReturnCode.Success))
            {
                _DataSource = returns.OrderBy(r => r.ReturnDate).ToList().ToDataTable();
                AddNames(_DataSource, "SaleOrderIdFK", "InvoiceNumber", id => orders.Rows.Cast<DataRow>().FirstOrDefault(o => Equals(o["SaleOrderIdPK"], id))?["InvoiceNumber"] as string);
                AddNames(_DataSource, "AccountIdFK", "CustomerName", id => customers.FirstOrDefault(c => c.AccountIdPK == id as string)?.AccountName);
            }
            return rc;
        }

        /// <summary>
        /// The current office's sales on lay-by, oldest first, each with its customer's name.
        /// </summary>
        public enReturnCode GetLaybySalesList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<SaleOrderOnLayby> laybys = null;
            List<Accounts> customers = null;
            enReturnCode rc = m_DbContext.Lookup(AndFilters(_Filters, FilterEqualTo("OfficeIdFK", CurrentUser.CurrentOffice)), ref laybys);
            if ((rc == enReturnCode.Success) && ((rc = GetSubHeadAccounts(POSConstants.SUBHEAD_ACCOUNTS_RECEIVABLE, ref customers)) == enReturnCode.Success))
            {
                _DataSource = laybys.OrderBy(l => l.CreatedDate).ToList().ToDataTable();
                AddNames(_DataSource, "AccountIdFK", "CustomerName", id => customers.FirstOrDefault(c => c.AccountIdPK == id as string)?.AccountName);
            }
            return rc;
        }

        /// <summary>
        /// The current office's quotations, oldest first, each with its customer's name.
        /// </summary>
        public enReturnCode GetQuotationsList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<Quotations> quotations = null;
            List<Accounts> customers = null;
            enReturnCode rc = m_DbContext.Lookup(AndFilters(_Filters, FilterEqualTo("OfficeIdFK", CurrentUser.CurrentOffice)), ref quotations);
            if ((rc == enReturnCode.Success) && ((rc = GetSubHeadAccounts(POSConstants.SUBHEAD_ACCOUNTS_RECEIVABLE, ref customers)) == enReturnCode.Success))
            {
                _DataSource = quotations.OrderBy(q => q.QuotationDate).ToList().ToDataTable();
                AddNames(_DataSource, "AccountIdFK", "CustomerName", id => customers.FirstOrDefault(c => c.AccountIdPK == id as string)?.AccountName);
            }
            return rc;
        }

        /// <summary>
        /// The current office's online orders of one side, oldest first, each with the name of
        /// the party it was placed with (a supplier) or by (a customer).
        /// </summary>
        private enReturnCode GetOnlineOrdersList(bool _MyOrders, int _SubHeadIdPK, string _NameColumn, ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<OnlineOrders> orders = null;
            List<Accounts> parties = null;
            enReturnCode rc = m_DbContext.Lookup(AndFilters(_Filters, FilterEqualTo("OfficeIdFK", CurrentUser.CurrentOffice)), ref orders);
            if ((rc == enReturnCode.Success) && ((rc = GetSubHeadAccounts(_SubHeadIdPK, ref parties)) == enReturnCode.Success))
            {
                _DataSource = orders.Where(o => o.IsMyOrder == _MyOrders).OrderBy(o => o.OrderDate).ToList().ToDataTable();
                AddNames(_DataSource, "AccountIdFK", _NameColumn, id => parties.FirstOrDefault(p => p.AccountIdPK == id as string)?.AccountName);
            }
            return rc;
        }

        /// <summary>
        /// The orders the current office placed online with its suppliers.
        /// </summary>
        public enReturnCode GetMyOrdersList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return GetOnlineOrdersList(true, POSConstants.SUBHEAD_ACCOUNTS_PAYABLE, "SupplierName", ref _DataSource, _Filters);
        }

        /// <summary>
        /// The orders customers placed online with the current office.
        /// </summary>
        public enReturnCode GetCustomerOrdersList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return GetOnlineOrdersList(false, POSConstants.SUBHEAD_ACCOUNTS_RECEIVABLE, "CustomerName", ref _DataSource, _Filters);
        }
    }
}
