#region

using System;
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
    /// Party reports: the statements of a customer's or supplier's account from the general
    /// ledger, the balances the customers and suppliers have, the property's sales and the
    /// property, plant and equipment, over the current user's offices (or the offices given).
    /// </summary>
    public partial class CAppContext
    {
        #region Statements

        /// <summary>
        /// The account, or none when there is no account of the id under the sub head.
        /// </summary>
        private Accounts PartyAccount(string _AccountId, int _SubHeadId)
        {
            Accounts account = null;
            m_DbContext.GetFirstOrDefault(ref account, new { AccountIdPK = _AccountId ?? "", SubHeadIdFK = _SubHeadId });
            return account;
        }

        private static decimal Amount(object _Value)
        {
            return (_Value == null || _Value == DBNull.Value) ? decimal.Zero : Convert.ToDecimal(_Value);
        }

        /// <summary>
        /// The statement of a customer's (a debit balance is owed to us) or a supplier's account
        /// (a credit balance is owed by us) between the dates: the balance it opened with, then
        /// each entry with the balance after it. The master row gives the account with its
        /// opening balance, the sums of its debits and credits and its closing balance.
        /// </summary>
        private enReturnCode PartyStatement(List<int> _Offices, string _AccountId, int _SubHeadId, DateTime _FromDate, DateTime _ToDate, bool _Detailed, out DataTable _Master, out DataTable _Statement)
        {
            _Master = null;
            _Statement = null;
            Accounts account = PartyAccount(_AccountId, _SubHeadId);
            if (account == null)
            {
                return enReturnCode.Fail;
            }
            enReturnCode rc = m_DbContext.GetAccountStatementReport(_Offices, _AccountId, _FromDate, _ToDate, out DataTable opening, out DataTable entries);
            if (rc != enReturnCode.Success)
            {
                return rc;
            }

            decimal sign = (_SubHeadId == POSConstants.SUBHEAD_ACCOUNTS_PAYABLE) ? -1 : 1;
            decimal openingBalance = sign * (Amount(opening.Rows[0]["Debit"]) - Amount(opening.Rows[0]["Credit"]));
            decimal balance = openingBalance;
            _Statement = entries.Clone();
            _Statement.TableName = (_SubHeadId == POSConstants.SUBHEAD_ACCOUNTS_PAYABLE) ? "SupplierStatement" : "CustomerStatement";
            _Statement.Columns.Add("Balance", typeof(decimal));
            DataRow openingRow = _Statement.NewRow();
            openingRow["AccountIdPK"] = _AccountId;
            openingRow["EntryDate"] = _FromDate;
            openingRow["EntryDescription"] = CLocale.GetTextByName("OPENING_BALANCE", "Opening Balance");
            openingRow["Balance"] = openingBalance;
            _Statement.Rows.Add(openingRow);
            foreach (DataRow entry in entries.Rows)
            {
                balance += sign * (Amount(entry["Debit"]) - Amount(entry["Credit"]));
                DataRow row = _Statement.Rows.Add(entry.ItemArray);
                row["Balance"] = balance;
            }
            if (!_Detailed)
            {
                _Statement.Columns.Remove("InstrumentNumber");
                _Statement.Columns.Remove("Comments");
            }
            _Statement.AcceptChanges();

            _Master = new DataTable(_Statement.TableName + "Master");
            _Master.Columns.Add("AccountNumber", typeof(string));
            _Master.Columns.Add("AccountName", typeof(string));
            _Master.Columns.Add("OpeningBalance", typeof(decimal));
            _Master.Columns.Add("TotalDebit", typeof(decimal));
            _Master.Columns.Add("TotalCredit", typeof(decimal));
            _Master.Columns.Add("ClosingBalance", typeof(decimal));
            _Master.Rows.Add(account.AccountNumber, account.AccountName, openingBalance,
                entries.Rows.Cast<DataRow>().Sum(r => Amount(r["Debit"])), entries.Rows.Cast<DataRow>().Sum(r => Amount(r["Credit"])), balance);
            _Master.AcceptChanges();
            return enReturnCode.Success;
        }

        public enReturnCode GetCustomerStatementForReport(string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerStatement)
        {
            return PartyStatement(CurrentUser.Offices, _CustomerId, POSConstants.SUBHEAD_ACCOUNTS_RECEIVABLE, _FromDate, _ToDate, false, out DataTable master, out _DtCustomerStatement);
        }

        public void CustomerStatementReport(List<int> _p0, string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerStatement)
        {
            PartyStatement(_p0, _CustomerId, POSConstants.SUBHEAD_ACCOUNTS_RECEIVABLE, _FromDate, _ToDate, false, out DataTable master, out _DtCustomerStatement);
        }

        public enReturnCode GetCustomerDetailedStatementForReport(string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerMasterStatement, out DataTable _DtCustomerDetailStatement)
        {
            return PartyStatement(CurrentUser.Offices, _CustomerId, POSConstants.SUBHEAD_ACCOUNTS_RECEIVABLE, _FromDate, _ToDate, true, out _DtCustomerMasterStatement, out _DtCustomerDetailStatement);
        }

        public void CustomerDetailedStatementReport(List<int> _p0, string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerMasterStatement, out DataTable _DtCustomerDetailStatement)
        {
            PartyStatement(_p0, _CustomerId, POSConstants.SUBHEAD_ACCOUNTS_RECEIVABLE, _FromDate, _ToDate, true, out _DtCustomerMasterStatement, out _DtCustomerDetailStatement);
        }

        public enReturnCode GetSupplierStatementForReport(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSupplierStatement)
        {
            return PartyStatement(CurrentUser.Offices, _SupplierId, POSConstants.SUBHEAD_ACCOUNTS_PAYABLE, _FromDate, _ToDate, false, out DataTable master, out _DtSupplierStatement);
        }

        public DataTable GetSupplierStatementReport(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate)
        {
            GetSupplierStatementForReport(_SupplierId, _FromDate, _ToDate, out DataTable statement);
            return statement;
        }

        public DataTable SupplierStatementReport(List<int> _p0, string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSupplierStatement)
        {
            PartyStatement(_p0, _SupplierId, POSConstants.SUBHEAD_ACCOUNTS_PAYABLE, _FromDate, _ToDate, false, out DataTable master, out _DtSupplierStatement);
            return _DtSupplierStatement;
        }

        public enReturnCode GetSupplierDetailedStatementForReport(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSupplierMasterStatement, out DataTable _DtSupplierDetailStatement)
        {
            return PartyStatement(CurrentUser.Offices, _SupplierId, POSConstants.SUBHEAD_ACCOUNTS_PAYABLE, _FromDate, _ToDate, true, out _DtSupplierMasterStatement, out _DtSupplierDetailStatement);
        }

        public DataTable GetSupplierMasterStatementReport(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate)
        {
            GetSupplierDetailedStatementForReport(_SupplierId, _FromDate, _ToDate, out DataTable master, out DataTable detail);
            return master;
        }

        public DataTable GetSupplierDetailStatementReport(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate)
        {
            GetSupplierDetailedStatementForReport(_SupplierId, _FromDate, _ToDate, out DataTable master, out DataTable detail);
            return detail;
        }

        public void SupplierDetailedStatementReport(List<int> _p0, string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSupplierMasterStatement, out DataTable _DtSupplierDetailStatement)
        {
            PartyStatement(_p0, _SupplierId, POSConstants.SUBHEAD_ACCOUNTS_PAYABLE, _FromDate, _ToDate, true, out _DtSupplierMasterStatement, out _DtSupplierDetailStatement);
        }

        #endregion Statements

        #region Balances

        /// <summary>
        /// The customers that owe us or whom we owe: what they were charged, what they paid and
        /// the balance they owe (their debits less their credits).
        /// </summary>
        public enReturnCode CustomersCreditReport(List<int> _p0, out DataTable _DtCustomerCreditReportData)
        {
            return PartyBalances(_p0, POSConstants.SUBHEAD_ACCOUNTS_RECEIVABLE, out _DtCustomerCreditReportData);
        }

        public enReturnCode GetCustomerCreditReportData(out DataTable _DtCustomerCreditReportData)
        {
            return CustomersCreditReport(CurrentUser.Offices, out _DtCustomerCreditReportData);
        }

        /// <summary>
        /// The suppliers we owe or who owe us: what we bought from them, what we paid them and the
        /// balance we owe (their credits less their debits).
        /// </summary>
        public enReturnCode SuppliersCreditReport(List<int> _p0, out DataTable _DtSuppliersCreditReportData)
        {
            return PartyBalances(_p0, POSConstants.SUBHEAD_ACCOUNTS_PAYABLE, out _DtSuppliersCreditReportData);
        }

        public enReturnCode GetSuppliersCreditReportData(out DataTable _DtSuppliersCreditReportData)
        {
            return SuppliersCreditReport(CurrentUser.Offices, out _DtSuppliersCreditReportData);
        }

        public DataTable GetSuppliersCreditReport()
        {
            GetSuppliersCreditReportData(out DataTable data);
            return data;
        }

        private enReturnCode PartyBalances(List<int> _Offices, int _SubHeadId, out DataTable _Data)
        {
            enReturnCode rc = m_DbContext.GetAccountsBalancesReport(_Offices, _SubHeadId, out _Data);
            if (rc != enReturnCode.Success)
            {
                return rc;
            }
            bool suppliers = _SubHeadId == POSConstants.SUBHEAD_ACCOUNTS_PAYABLE;
            _Data.TableName = suppliers ? "SuppliersCredit" : "CustomersCredit";
            _Data.Columns["Debit"].ColumnName = suppliers ? "TotalPaid" : "TotalSales";
            _Data.Columns["Credit"].ColumnName = suppliers ? "TotalPurchases" : "TotalReceived";
            if (suppliers)
            {
                _Data.Columns["TotalPurchases"].SetOrdinal(_Data.Columns["TotalPaid"].Ordinal);
            }
            _Data.Columns.Add("Balance", typeof(decimal));
            foreach (DataRow row in _Data.Rows)
            {
                decimal debitsLessCredits = Amount(row[suppliers ? "TotalPaid" : "TotalSales"]) - Amount(row[suppliers ? "TotalPurchases" : "TotalReceived"]);
                row["Balance"] = suppliers ? -debitsLessCredits : debitsLessCredits;
            }
            _Data.AcceptChanges();
            return rc;
        }

        #endregion Balances

        #region Property

        /// <summary>
        /// The stays of the offices between the dates, a row for each of their payments, each
        /// with the name of its status.
        /// </summary>
        private enReturnCode PropertySales(List<int> _Offices, int _SaleDeskId, int _UserId, DateTime _FromDate, DateTime _ToDate, out DataTable _Data)
        {
            enReturnCode rc = m_DbContext.GetPropertySalesReport(_Offices, _SaleDeskId, _UserId, _FromDate, _ToDate, out _Data);
            if (rc == enReturnCode.Success)
            {
                AddNames(_Data, "PropertyReservationStatusIdFK", "PropertyReservationStatusName",
                    status => ((status is int id) && (id == PROPERTY_RESERVATION_CHECKED_IN)) ? CLocale.GetTextByName("CHECKED_IN", "Checked in") : "");
            }
            return rc;
        }

        /// <summary>
        /// The stays of the offices between the dates with their payments, and the payments on
        /// their own; of one sales desk and one user when they are given (not -1). Every stay is
        /// a sale of the property, whatever the order type.
        /// </summary>
        public void PropertyOrdersListReportData(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtRestuSaleOrderList, out DataTable _DtPayments)
        {
            PropertySales(_p0, _SaleDeskId, _UserId, _FromDate, _ToDate, out _DtRestuSaleOrderList);
            m_DbContext.GetPropertyPaymentsReport(_p0, _SaleDeskId, _UserId, _FromDate, _ToDate, out _DtPayments);
        }

        /// <summary>
        /// The property, plant and equipment: all of it, or those in hand, those sold or both;
        /// with their purchase and sale prices only when asked for.
        /// </summary>
        public enReturnCode PropertyPlantAndEquipmentReport(List<int> _p0, bool _ShowPPEAll, bool _ShowPPEInHand, bool _ShowPPESold, bool _p4, bool _p5, out DataTable _DtPPEReportData)
        {
            return m_DbContext.GetPropertyPlantAndEquipmentReport(_p0, _ShowPPEAll || _ShowPPEInHand, _ShowPPEAll || _ShowPPESold, _p4, _p5,
                CLocale.GetTextByName("IN_HAND", "In Hand"), CLocale.GetTextByName("SOLD", "Sold"), out _DtPPEReportData);
        }

        public enReturnCode GetPPEReportData(bool _ShowPPEAll, bool _ShowPPEInHand, bool _ShowPPESold, bool _ShowPPEPurchasePrice, bool _ShowPPESalePrice, out DataTable _DtPPEReportData)
        {
            return PropertyPlantAndEquipmentReport(CurrentUser.Offices, _ShowPPEAll, _ShowPPEInHand, _ShowPPESold, _ShowPPEPurchasePrice, _ShowPPESalePrice, out _DtPPEReportData);
        }

        #endregion Property
    }
}
