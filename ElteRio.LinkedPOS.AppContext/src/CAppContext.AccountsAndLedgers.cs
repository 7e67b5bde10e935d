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
    /// The ledgers, the lists of accounts and the taxes: the chart of accounts, the customers' and
    /// the suppliers' accounts, the general ledger entries of an account and of the expenses, the
    /// discount coupons issued and the property, plant and equipment register.
    /// </summary>
    public partial class CAppContext
    {
        /// <summary>
        /// The filters with one more: the column equal to the value.
        /// </summary>
        private static List<CDFilter> AndEqualTo(List<CDFilter> _Filters, string _FieldName, object _Value)
        {
            CDFilter filter = new CDFilter { FieldName = _FieldName, ContentType = (_Value is string) ? enContentType.NarrowChar : enContentType.Number, CLRDataType = _Value.GetType().ToString(), Operator = "EqualTo" };
            filter.Values.Add(_Value);
            List<CDFilter> filters = new List<CDFilter>(_Filters ?? new List<CDFilter>());
            filters.Add(filter);
            return filters;
        }

        /// <summary>
        /// The accounts with their sub heads' and main heads' names, in the order of their codes.
        /// </summary>
        public enReturnCode GetChartOfAccountsList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<Accounts> accounts = null;
            List<AccountingSubHeads> subHeads = null;
            List<AccountingMainHeads> mainHeads = null;
            enReturnCode rc = m_DbContext.Lookup(_Filters, ref accounts);
            if ((rc == enReturnCode.Success) && ((rc = m_DbContext.GetList(ref subHeads)) == enReturnCode.Success) && ((rc = m_DbContext.GetList(ref mainHeads)) == enReturnCode.Success))
            {
                _DataSource = accounts.OrderBy(a => a.AccountCode).ToList().ToDataTable();
                _DataSource.Columns.Add("SubHeadName", typeof(string));
                _DataSource.Columns.Add("MainHeadName", typeof(string));
                foreach (DataRow row in _DataSource.Rows)
                {
                    AccountingSubHeads subHead = subHeads.FirstOrDefault(s => s.SubHeadIdPK == (int)row["SubHeadIdFK"]);
                    row["SubHeadName"] = subHead?.SubHeadName;
                    row["MainHeadName"] = mainHeads.FirstOrDefault(m => m.MainHeadIdPK == subHead?.MainHeadIdFK)?.MainHeadName;
                }
                _DataSource.AcceptChanges();
            }
            return rc;
        }

        private enReturnCode GetSubHeadAccountsList(int _SubHeadIdPK, ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<Accounts> accounts = null;
            enReturnCode rc = m_DbContext.Lookup(AndEqualTo(_Filters, "SubHeadIdFK", _SubHeadIdPK), ref accounts);
            if (rc == enReturnCode.Success)
            {
                _DataSource = accounts.OrderBy(a => a.AccountName).ToList().ToDataTable(true);
            }
            return rc;
        }

        public enReturnCode GetCustomerAccountsList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return GetSubHeadAccountsList(POSConstants.SUBHEAD_ACCOUNTS_RECEIVABLE, ref _DataSource, _Filters);
        }

        public enReturnCode GetSupplierAccountsList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return GetSubHeadAccountsList(POSConstants.SUBHEAD_ACCOUNTS_PAYABLE, ref _DataSource, _Filters);
        }

        private static List<LedgerGeneral> InEntryOrder(IEnumerable<LedgerGeneral> _Entries)
        {
            return _Entries.OrderBy(e => e.CreatedDate).ThenBy(e => e.EntrySequenceNumber).ToList();
        }

        /// <summary>
        /// The general ledger entries of the account, in the order they were made.
        /// </summary>
        public enReturnCode GetAccountLedger(string _AccountIdPK, ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<LedgerGeneral> entries = null;
            enReturnCode rc = m_DbContext.Lookup(AndEqualTo(_Filters, "AccountIdFK", _AccountIdPK ?? ""), ref entries);
            if (rc == enReturnCode.Success)
            {
                _DataSource = InEntryOrder(entries).ToDataTable(true);
            }
            return rc;
        }

        /// <summary>
        /// The general ledger entries of the operating expenses' accounts, each with its account's
        /// name, in the order they were made.
        /// </summary>
        public enReturnCode GetExpensesList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<Accounts> accounts = null;
            List<LedgerGeneral> expenses = new List<LedgerGeneral>();
            enReturnCode rc = m_DbContext.GetList(ref accounts, new { SubHeadIdFK = POSConstants.SUBHEAD_OPERATING_EXPENSES });
            foreach (Accounts account in accounts ?? new List<Accounts>())
            {
                List<LedgerGeneral> entries = null;
                if ((rc = m_DbContext.Lookup(AndEqualTo(_Filters, "AccountIdFK", account.AccountIdPK), ref entries)) != enReturnCode.Success)
                {
                    return rc;
                }
                expenses.AddRange(entries);
            }
            if (rc == enReturnCode.Success)
            {
                _DataSource = InEntryOrder(expenses).ToDataTable();
                _DataSource.Columns.Add("AccountName", typeof(string));
                foreach (DataRow row in _DataSource.Rows)
                {
                    row["AccountName"] = accounts.First(a => a.AccountIdPK == (string)row["AccountIdFK"]).AccountName;
                }
                _DataSource.AcceptChanges();
            }
            return rc;
        }

        /// <summary>
        /// The discount coupons issued, each with its status: applied or not yet.
        /// </summary>
        public enReturnCode GetDiscountCouponsIssuedList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            enReturnCode rc = ListTable<DiscountCouponsIssued>(_Filters, ref _DataSource);
            if (rc == enReturnCode.Success)
            {
                _DataSource.Columns.Add("DiscountCouponStatusName", typeof(string));
                foreach (DataRow row in _DataSource.Rows)
                {
                    row["DiscountCouponStatusName"] = ((int)row["DiscountCouponStatusIdFK"] == 1) ? CLocale.GetTextByName("APPLIED", "Applied") : CLocale.GetTextByName("ISSUED", "Issued");
                }
                _DataSource.AcceptChanges();
            }
            return rc;
        }

        public enReturnCode GetPropertiesAndEquipmentList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return ListTable<PropertiesAndEquipment>(_Filters, ref _DataSource);
        }
    }
}
