#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using ElteRio.DbClient;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using Npgsql;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// The accounting queries: the lookups of ledger lines, the balances of the accounts that
    /// the income statement and the balance sheet show, and the movements of cash that the cash
    /// flow statements show, over a current and a previous period.
    /// </summary>
    public partial class CDbContext
    {
        private const string LEDGER_LINES_LOOKUP = @"SELECT l.CreatedDate, l.EntryDescription, a.AccountName, l.Debit, l.Credit, o.OfficeName
            FROM LedgerGeneral l
            LEFT JOIN Accounts a ON a.AccountIdPK = l.AccountIdFK
            LEFT JOIN OrgOffices o ON o.OfficeIdPK = l.OfficeIdFK
            WHERE l.AccountIdFK = ANY(@Accounts){0}
            ORDER BY l.CreatedDate, l.EntrySequenceNumber";

        private const string ACCOUNT_BALANCES = @"SELECT m.MainHeadCode, m.MainHeadName, a.AccountCode, a.AccountName,
                COALESCE(SUM(CASE WHEN l.CreatedDate BETWEEN @CurrentFrom AND @CurrentTo THEN l.Debit - l.Credit END), 0) AS CurrentBalance,
                COALESCE(SUM(CASE WHEN l.CreatedDate BETWEEN @PreviousFrom AND @PreviousTo THEN l.Debit - l.Credit END), 0) AS PreviousBalance
            FROM Accounts a
            JOIN AccountingSubHeads s ON s.SubHeadIdPK = a.SubHeadIdFK
            JOIN AccountingMainHeads m ON m.MainHeadIdPK = s.MainHeadIdFK
            JOIN LedgerGeneral l ON l.AccountIdFK = a.AccountIdPK{0}
            GROUP BY m.MainHeadCode, m.MainHeadName, a.AccountCode, a.AccountName
            ORDER BY a.AccountCode";

        private const string CASH_MOVEMENTS = @"SELECT l.EntryDescription,
                COALESCE(SUM(CASE WHEN l.CreatedDate BETWEEN @CurrentFrom AND @CurrentTo THEN l.Debit END), 0) AS CurrentIn,
                COALESCE(SUM(CASE WHEN l.CreatedDate BETWEEN @CurrentFrom AND @CurrentTo THEN l.Credit END), 0) AS CurrentOut,
                COALESCE(SUM(CASE WHEN l.CreatedDate BETWEEN @PreviousFrom AND @PreviousTo THEN l.Debit END), 0) AS PreviousIn,
                COALESCE(SUM(CASE WHEN l.CreatedDate BETWEEN @PreviousFrom AND @PreviousTo THEN l.Credit END), 0) AS PreviousOut,
                COALESCE(SUM(CASE WHEN l.CreatedDate < @CurrentFrom THEN l.Debit - l.Credit END), 0) AS CurrentOpening,
                COALESCE(SUM(CASE WHEN l.CreatedDate < @PreviousFrom THEN l.Debit - l.Credit END), 0) AS PreviousOpening
            FROM LedgerGeneral l
            WHERE l.AccountIdFK = @Cash{0}
            GROUP BY l.EntryDescription
            ORDER BY l.EntryDescription";

        /// <summary>
        /// The lookups by name. CPOS_SaleTaxLineInfo: the ledger lines of the accounts given (the
        /// tax accounts) that the filters keep, with their account and office. Another name is
        /// InvalidArgument.
        /// </summary>
        public DataTable GenericLookup(List<string> _AccountIds, List<CFilter> _Filters, string _LookupName, out enReturnCode _ReturnCode)
        {
            if (_LookupName != "CPOS_SaleTaxLineInfo")
            {
                _ReturnCode = enReturnCode.InvalidArgument;
                return null;
            }
            List<NpgsqlParameter> parameters = new List<NpgsqlParameter> { new NpgsqlParameter("@Accounts", (_AccountIds ?? new List<string>()).ToArray()) };
            string where = "";
            int index = 0;
            foreach (CFilter filter in _Filters ?? new List<CFilter>())
            {
                if (!Regex.IsMatch(filter.ColumnName ?? "", @"^\w+$"))
                {
                    _ReturnCode = enReturnCode.InvalidArgument;
                    return null;
                }
                string name = "@F" + (index++);
                if ((filter.Operator == CFilter.CompareOperators.Between) && (filter.Values.Count == 2))
                {
                    where += string.Format(" AND l.{0} BETWEEN {1}A AND {1}B", filter.ColumnName, name);
                    parameters.Add(new NpgsqlParameter(name + "A", filter.Values[0]));
                    parameters.Add(new NpgsqlParameter(name + "B", filter.Values[1]));
                }
                else if ((filter.Operator == CFilter.CompareOperators.EqualTo) && (filter.Values.Count == 1))
                {
                    where += string.Format(" AND l.{0} = {1}", filter.ColumnName, name);
                    parameters.Add(new NpgsqlParameter(name, filter.Values[0]));
                }
                else
                {
                    _ReturnCode = enReturnCode.InvalidArgument;
                    return null;
                }
            }
            _ReturnCode = ReportQuery("SaleTaxLineInfo", string.Format(LEDGER_LINES_LOOKUP, where), parameters, out DataTable data);
            return data;
        }

        /// <summary>
        /// The parameters of the two periods, and the office's own entries when one is given.
        /// </summary>
        private static List<NpgsqlParameter> PeriodParameters(int _OfficeId, DateTime? _CurrentPeriodStartingFrom, DateTime? _CurrentPeriodEndingAt, DateTime? _PreviousPeriodStartingFrom, DateTime? _PreviousPeriodEndingAt, out string _OfficeClause)
        {
            List<NpgsqlParameter> parameters = new List<NpgsqlParameter>
            {
                new NpgsqlParameter("@CurrentFrom", _CurrentPeriodStartingFrom ?? DateTime.MinValue),
                new NpgsqlParameter("@CurrentTo", _CurrentPeriodEndingAt ?? DateTime.MaxValue),
                new NpgsqlParameter("@PreviousFrom", _PreviousPeriodStartingFrom ?? DateTime.MinValue),
                new NpgsqlParameter("@PreviousTo", _PreviousPeriodEndingAt ?? DateTime.MaxValue)
            };
            _OfficeClause = "";
            if (_OfficeId > 0)
            {
                parameters.Add(new NpgsqlParameter("@OfficeId", _OfficeId));
                _OfficeClause = " AND l.OfficeIdFK = @OfficeId";
            }
            return parameters;
        }

        private static DataTable NewStatementLines()
        {
            DataTable lines = new DataTable("Lines");
            lines.Columns.Add("Section", typeof(string));
            lines.Columns.Add("AccountCode", typeof(string));
            lines.Columns.Add("AccountName", typeof(string));
            lines.Columns.Add("Current", typeof(decimal));
            lines.Columns.Add("Previous", typeof(decimal));
            return lines;
        }

        /// <summary>
        /// The balances of the accounts over each period, each on the side it is kept on: assets
        /// and expenses debit less credit, liabilities, equity and revenue credit less debit. The
        /// net income is the revenue less the expenses; the equity holds it with the accounts of
        /// the owners. An office of 0 takes the entries of every office.
        /// </summary>
        public VMFinancialStatement AccountBalance(int _OfficeId, DateTime? _CurrentPeriodStartingFrom, DateTime? _CurrentPeriodEndingAt, DateTime? _PreviousPeriodStartingFrom, DateTime? _PreviousPeriodEndingAt, out enReturnCode _ReturnCode)
        {
            List<NpgsqlParameter> parameters = PeriodParameters(_OfficeId, _CurrentPeriodStartingFrom, _CurrentPeriodEndingAt, _PreviousPeriodStartingFrom, _PreviousPeriodEndingAt, out string officeClause);
            _ReturnCode = ReportQuery("AccountBalances", string.Format(ACCOUNT_BALANCES, officeClause), parameters, out DataTable balances);
            if (_ReturnCode != enReturnCode.Success)
            {
                return null;
            }

            VMFinancialStatement statement = new VMFinancialStatement { Lines = NewStatementLines() };
            foreach (DataRow row in balances.Rows)
            {
                string head = Convert.ToString(row["MainHeadCode"]);
                decimal sign = ((head == "1") || (head == "5")) ? decimal.One : decimal.MinusOne;
                decimal current = sign * Convert.ToDecimal(row["CurrentBalance"]);
                decimal previous = sign * Convert.ToDecimal(row["PreviousBalance"]);
                statement.Lines.Rows.Add(row["MainHeadName"], row["AccountCode"], row["AccountName"], current, previous);
                switch (head)
                {
                    case "1": statement.CurrentAssets += current; statement.PreviousAssets += previous; break;
                    case "2": statement.CurrentLiabilities += current; statement.PreviousLiabilities += previous; break;
                    case "3": statement.CurrentEquity += current; statement.PreviousEquity += previous; break;
                    case "4": statement.CurrentRevenue += current; statement.PreviousRevenue += previous; break;
                    case "5": statement.CurrentExpenses += current; statement.PreviousExpenses += previous; break;
                }
            }
            statement.CurrentNetIncome = statement.CurrentRevenue - statement.CurrentExpenses;
            statement.PreviousNetIncome = statement.PreviousRevenue - statement.PreviousExpenses;
            statement.CurrentEquity += statement.CurrentNetIncome;
            statement.PreviousEquity += statement.PreviousNetIncome;
            return statement;
        }

        /// <summary>
        /// The cash account's movements over each period, one line per kind of entry (its
        /// description) with the cash it brought in less the cash it took out, and the cash held
        /// before each period, taken in and out in it, and held at its end. An office of 0 takes
        /// the entries of every office, or of the offices given.
        /// </summary>
        public VMFinancialStatement DetailCashflowStatement(int _OfficeId, DateTime? _CurrentPeriodStartingFrom, DateTime? _CurrentPeriodEndingAt, DateTime? _PreviousPeriodStartingFrom, DateTime? _PreviousPeriodEndingAt, out enReturnCode _ReturnCode, List<int> _Offices = null)
        {
            List<NpgsqlParameter> parameters = PeriodParameters(_OfficeId, _CurrentPeriodStartingFrom, _CurrentPeriodEndingAt, _PreviousPeriodStartingFrom, _PreviousPeriodEndingAt, out string officeClause);
            officeClause += OfficesClause("l.OfficeIdFK", _Offices, parameters);
            parameters.Add(new NpgsqlParameter("@Cash", POSConstants.ACCOUNT_Cash.AccountIdPK));
            _ReturnCode = ReportQuery("CashMovements", string.Format(CASH_MOVEMENTS, officeClause), parameters, out DataTable movements);
            if (_ReturnCode != enReturnCode.Success)
            {
                return null;
            }

            VMFinancialStatement statement = new VMFinancialStatement { Lines = NewStatementLines() };
            foreach (DataRow row in movements.Rows)
            {
                decimal currentIn = Convert.ToDecimal(row["CurrentIn"]), currentOut = Convert.ToDecimal(row["CurrentOut"]);
                decimal previousIn = Convert.ToDecimal(row["PreviousIn"]), previousOut = Convert.ToDecimal(row["PreviousOut"]);
                statement.CurrentOpeningCash += Convert.ToDecimal(row["CurrentOpening"]);
                statement.PreviousOpeningCash += Convert.ToDecimal(row["PreviousOpening"]);
                statement.CurrentCashIn += currentIn;
                statement.CurrentCashOut += currentOut;
                statement.PreviousCashIn += previousIn;
                statement.PreviousCashOut += previousOut;
                if ((currentIn != currentOut) || (previousIn != previousOut))
                {
                    statement.Lines.Rows.Add(POSConstants.ACCOUNT_Cash.AccountName, POSConstants.ACCOUNT_Cash.AccountCode, row["EntryDescription"], currentIn - currentOut, previousIn - previousOut);
                }
            }
            statement.CurrentClosingCash = statement.CurrentOpeningCash + statement.CurrentCashIn - statement.CurrentCashOut;
            statement.PreviousClosingCash = statement.PreviousOpeningCash + statement.PreviousCashIn - statement.PreviousCashOut;
            return statement;
        }
    }
}
