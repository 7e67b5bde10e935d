#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElteRio.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    /// <summary>
    /// Accounting reports: the expenses, discounts and sales taxes from the ledger, the
    /// financial statements, the ledger's transactions and the activity of the audit trail.
    /// </summary>
    public partial class CAppContext
    {
        /// <summary>
        /// The tax data kinds of GetTaxData: the tax on sales and on purchases.
        /// </summary>
        private const int TAX_ON_SALES = 2;
        private const int TAX_ON_PURCHASES = 3;

        public void ExpensesReportData(List<int> _Offices, DateTime _FromDate, DateTime _ToDate, out DataTable _DtExpensesData)
        {
            m_DbContext.GetExpensesReport(_Offices, _FromDate, _ToDate, out _DtExpensesData);
        }

        /// <summary>
        /// The expenses of the current user's office.
        /// </summary>
        public void GetExpensesData(DateTime _FromDate, DateTime _ToDate, out DataTable _DtExpensesData)
        {
            m_DbContext.GetExpensesReport(new List<int> { CurrentUser.CurrentOffice }, _FromDate, _ToDate, out _DtExpensesData);
        }

        /// <summary>
        /// The sale discounts' ledger lines of the range (the query takes every office).
        /// </summary>
        public void DiscountReportData(List<int> _Offices, DateTime _FromDate, DateTime _ToDate, out DataTable _DtDiscountDataList)
        {
            GetDiscountData(_FromDate, _ToDate, out _DtDiscountDataList);
        }

        public void GetDiscountData(DateTime _FromDate, DateTime _ToDate, out DataTable _DtDiscountData)
        {
            _DtDiscountData = null;
            m_DbContext.DiscountReportData(null, _FromDate, _ToDate, ref _DtDiscountData);
        }

        /// <summary>
        /// The tax lines of the range: kind 2 the tax collected on sales, kind 3 the tax paid on
        /// purchases; another kind gives nothing.
        /// </summary>
        public void GetTaxData(int _Kind, DateTime _FromDate, DateTime _ToDate, object _LocationIdFK, out DataTable _DtTaxData)
        {
            _DtTaxData = null;
            if (_Kind == TAX_ON_SALES)
            {
                m_DbContext.SaleTaxOnSalesListReport(null, _FromDate, _ToDate, ref _DtTaxData);
            }
            else if (_Kind == TAX_ON_PURCHASES)
            {
                m_DbContext.SaleTaxOnPurchasesListReport(null, _FromDate, _ToDate, ref _DtTaxData);
            }
        }

        /// <summary>
        /// The tax paid on purchases in the range (the query takes every office).
        /// </summary>
        public void SaleTaxOnPurchaseListReport(List<int> _Offices, DateTime _FromDate, DateTime _ToDate, out DataTable _DtTaxData)
        {
            GetTaxData(TAX_ON_PURCHASES, _FromDate, _ToDate, null, out _DtTaxData);
        }

        /// <summary>
        /// The ledger lines of the tax accounts given that the filters keep.
        /// </summary>
        public enReturnCode GetTaxData(CFilter[] _Filters, int _Kind, object _LocationIdFK, string[] _Accounts, out DataTable _DtTaxData)
        {
            _DtTaxData = m_DbContext.GenericLookup((_Accounts ?? new string[0]).ToList(), (_Filters ?? new CFilter[0]).ToList(), "CPOS_SaleTaxLineInfo", out enReturnCode rc);
            return rc;
        }

        /// <summary>
        /// The balances of the accounts of the current user's office over the two periods (see
        /// CDbContext.AccountBalance).
        /// </summary>
        public enReturnCode GetFinancialStatements(int _p0, DateTime _CurrentPeriodStartingFrom, DateTime _CurrentPeriodEndingAt, DateTime _PreviousPeriodStartingFrom, DateTime _PreviousPeriodEndingAt, out VMFinancialStatement _FinancialStatement)
        {
            _FinancialStatement = m_DbContext.AccountBalance(CurrentUser.CurrentOffice, _CurrentPeriodStartingFrom, _CurrentPeriodEndingAt, _PreviousPeriodStartingFrom, _PreviousPeriodEndingAt, out enReturnCode rc);
            return rc;
        }

        /// <summary>
        /// The cash flows of the offices given, else of the current user's office, over the
        /// period, against those from the financial statements' starting date to the period's
        /// start; a period from that date (the day report) against the same up to a day before its
        /// end.
        /// </summary>
        public enReturnCode ReportGetCashflowStatement(DateTime _CurrentPeriodStartingFrom, DateTime _CurrentPeriodEndingAt, out VMFinancialStatement _FinancialStatement, List<int> _Offices = null)
        {
            DateTime previousPeriodEndingAt = (_CurrentPeriodStartingFrom > CClientGlobal.FinancialStatementsStartingDate) ? _CurrentPeriodStartingFrom.AddTicks(-1) : _CurrentPeriodEndingAt.AddDays(-1);
            _FinancialStatement = m_DbContext.DetailCashflowStatement((_Offices == null) ? CurrentUser.CurrentOffice : 0, _CurrentPeriodStartingFrom, _CurrentPeriodEndingAt, CClientGlobal.FinancialStatementsStartingDate, previousPeriodEndingAt, out enReturnCode rc, _Offices);
            return rc;
        }

        public enReturnCode ReportAccountingStatement_WithLedgerTransaction_Dynamic(DateTime _FromDate, DateTime _ToDate, int _NUserId, int _NSalesDeskId, out DataTable _M_AccountingTransactionsDataTable)
        {
            return m_DbContext.GetAccountingTransactionsReport(_FromDate, _ToDate, _NUserId, _NSalesDeskId, out _M_AccountingTransactionsDataTable);
        }

        public enReturnCode ReportGetActivityReport(DateTime _FromDate, DateTime _ToDate, out DataTable _DtActivityReportData)
        {
            return m_DbContext.GetActivityReport(_FromDate, _ToDate, out _DtActivityReportData);
        }
    }
}
