#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The accounting reports: the income statement, the balance sheet and the cash flow
    /// statements (their lines, with the totals as parameters), the expenses, discounts and tax
    /// on purchases as plain lists, the ledger's transactions and the activity report.
    /// </summary>
    public partial class CReportManagerEx
    {
        private static string Amount(decimal _Amount)
        {
            return _Amount.FormatNumber(CLocale.DigitsAfterDecimalInAmount);
        }

        /// <summary>
        /// The periods' bounds as parameters.
        /// </summary>
        private static Dictionary<string, object> PeriodParameters(DateTime _CurrentPeriodStartingFrom, DateTime _CurrentPeriodEndingAt, DateTime _PreviousPeriodStartingFrom, DateTime _PreviousPeriodEndingAt)
        {
            return new Dictionary<string, object>
            {
                { "lblCurrentPeriod", CLocale.GetTextByName("CURRENT_PERIOD", "Current Period") },
                { "valCurrentPeriod", string.Format("{0} - {1}", _CurrentPeriodStartingFrom.ToString(CLocale.DateFormat), _CurrentPeriodEndingAt.ToString(CLocale.DateFormat)) },
                { "lblPreviousPeriod", CLocale.GetTextByName("PREVIOUS_PERIOD", "Previous Period") },
                { "valPreviousPeriod", string.Format("{0} - {1}", _PreviousPeriodStartingFrom.ToString(CLocale.DateFormat), _PreviousPeriodEndingAt.ToString(CLocale.DateFormat)) }
            };
        }

        /// <summary>
        /// The revenue and expense lines, and the totals and net income of both periods.
        /// </summary>
        public static void IncomeStatementReport(DateTime _StartDate, DateTime _EndDate, DateTime _CurrentPeriodStartingFrom, DateTime _CurrentPeriodEndingAt, DateTime _PreviousPeriodStartingFrom, DateTime _PreviousPeriodEndingAt, VMFinancialStatement _FinancialStatement, Form _MainWindowInstance)
        {
            DataTable lines = _FinancialStatement.Lines.Clone();
            foreach (DataRow row in _FinancialStatement.Lines.Rows)
            {
                string code = Convert.ToString(row["AccountCode"]);
                if (code.StartsWith("4") || code.StartsWith("5"))
                {
                    lines.ImportRow(row);
                }
            }
            Dictionary<string, object> parameters = PeriodParameters(_CurrentPeriodStartingFrom, _CurrentPeriodEndingAt, _PreviousPeriodStartingFrom, _PreviousPeriodEndingAt);
            parameters["valCurrentRevenue"] = Amount(_FinancialStatement.CurrentRevenue);
            parameters["valPreviousRevenue"] = Amount(_FinancialStatement.PreviousRevenue);
            parameters["valCurrentExpenses"] = Amount(_FinancialStatement.CurrentExpenses);
            parameters["valPreviousExpenses"] = Amount(_FinancialStatement.PreviousExpenses);
            parameters["valCurrentNetIncome"] = Amount(_FinancialStatement.CurrentNetIncome);
            parameters["valPreviousNetIncome"] = Amount(_FinancialStatement.PreviousNetIncome);
            PrintListReport("IncomeStatement", "Lines", CLocale.GetTextByName("INCOME_STATEMENT", "Income Statement"), lines, _MainWindowInstance, _StartDate, _EndDate, parameters);
        }

        /// <summary>
        /// The asset, liability and equity lines, and the totals of both periods; the equity
        /// holds the net income.
        /// </summary>
        public static void BalanceSheetReport(DateTime _CurrentPeriodStartingFrom, DateTime _CurrentPeriodEndingAt, DateTime _PreviousPeriodStartingFrom, DateTime _PreviousPeriodEndingAt, VMFinancialStatement _FinancialStatement, Form _MainWindowInstance)
        {
            DataTable lines = _FinancialStatement.Lines.Clone();
            foreach (DataRow row in _FinancialStatement.Lines.Rows)
            {
                string code = Convert.ToString(row["AccountCode"]);
                if (code.StartsWith("1") || code.StartsWith("2") || code.StartsWith("3"))
                {
                    lines.ImportRow(row);
                }
            }
            lines.Rows.Add(CLocale.GetTextByName("EQUITY", "Equity"), "", CLocale.GetTextByName("NET_INCOME", "Net Income"), _FinancialStatement.CurrentNetIncome, _FinancialStatement.PreviousNetIncome);
            Dictionary<string, object> parameters = PeriodParameters(_CurrentPeriodStartingFrom, _CurrentPeriodEndingAt, _PreviousPeriodStartingFrom, _PreviousPeriodEndingAt);
            parameters["valCurrentAssets"] = Amount(_FinancialStatement.CurrentAssets);
            parameters["valPreviousAssets"] = Amount(_FinancialStatement.PreviousAssets);
            parameters["valCurrentLiabilities"] = Amount(_FinancialStatement.CurrentLiabilities);
            parameters["valPreviousLiabilities"] = Amount(_FinancialStatement.PreviousLiabilities);
            parameters["valCurrentEquity"] = Amount(_FinancialStatement.CurrentEquity);
            parameters["valPreviousEquity"] = Amount(_FinancialStatement.PreviousEquity);
            PrintListReport("BalanceSheet", "Lines", CLocale.GetTextByName("BALANCE_SHEET", "Balance Sheet"), lines, _MainWindowInstance, null, _CurrentPeriodEndingAt, parameters);
        }

        /// <summary>
        /// The cash movements by kind, and the cash held before, taken in, paid out and held at
        /// the end of both periods, under the heading given.
        /// </summary>
        public static void CashflowStatementReport(string _Heading, DateTime _CurrentPeriodStartingFrom, DateTime _CurrentPeriodEndingAt, DateTime _PreviousPeriodStartingFrom, DateTime _PreviousPeriodEndingAt, VMFinancialStatement _FinancialStatement, Form _MainWindowInstance)
        {
            Dictionary<string, object> parameters = PeriodParameters(_CurrentPeriodStartingFrom, _CurrentPeriodEndingAt, _PreviousPeriodStartingFrom, _PreviousPeriodEndingAt);
            parameters["valCurrentOpeningCash"] = Amount(_FinancialStatement.CurrentOpeningCash);
            parameters["valPreviousOpeningCash"] = Amount(_FinancialStatement.PreviousOpeningCash);
            parameters["valCurrentCashIn"] = Amount(_FinancialStatement.CurrentCashIn);
            parameters["valPreviousCashIn"] = Amount(_FinancialStatement.PreviousCashIn);
            parameters["valCurrentCashOut"] = Amount(_FinancialStatement.CurrentCashOut);
            parameters["valPreviousCashOut"] = Amount(_FinancialStatement.PreviousCashOut);
            parameters["valCurrentClosingCash"] = Amount(_FinancialStatement.CurrentClosingCash);
            parameters["valPreviousClosingCash"] = Amount(_FinancialStatement.PreviousClosingCash);
            PrintListReport("CashflowStatement", "Lines", _Heading, _FinancialStatement.Lines, _MainWindowInstance, _CurrentPeriodStartingFrom, _CurrentPeriodEndingAt, parameters);
        }

        public static void PrintExpenseReport(DateTime _FromDate, DateTime _ToDate, DataTable _ReportData, Form _MainWindowInstance)
        {
            PrintListReport("DefaultRptTemplate", "ReportData", CLocale.GetTextByName("EXPENSES", "Expenses"), _ReportData, _MainWindowInstance, _FromDate, _ToDate);
        }

        public static void PrintDiscountReport(DateTime _FromDate, DateTime _ToDate, DataTable _ReportData, Form _MainWindowInstance)
        {
            PrintListReport("DefaultRptTemplate", "ReportData", CLocale.GetTextByName("DISCOUNTS", "Discounts"), _ReportData, _MainWindowInstance, _FromDate, _ToDate);
        }

        public static void PrintSalesTaxOnPurchasesReport(DateTime _FromDate, DateTime _ToDate, DataTable _ReportData, Form _MainWindowInstance)
        {
            PrintListReport("DefaultRptTemplate", "ReportData", CLocale.GetTextByName("SALE_TAX_ON_PURCHASES", "Sale Tax On Purchases"), _ReportData, _MainWindowInstance, _FromDate, _ToDate);
        }

        public static void PrintAccountTransactionsReport(string _Heading, DataTable _M_AccountingTransactionsDataTable)
        {
            PrintListReport("AccountTransactions", "Transactions", _Heading, _M_AccountingTransactionsDataTable, CClientGlobal.MainWindowInstance);
        }

        public static void ActivityReport(string _Heading, DateTime _FromDate, DateTime _ToDate, DataTable _DtActivityReportData)
        {
            PrintListReport("ActivityReport", "ActivityReport", _Heading, _DtActivityReportData, CClientGlobal.MainWindowInstance, _FromDate, _ToDate);
        }
    }
}
