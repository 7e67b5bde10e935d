#region

using System;
using System.Collections.Generic;
using System.Data;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using Npgsql;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// The queries of the accounting reports: the expenses, the ledger's transactions and the
    /// activity that the audit trail holds.
    /// </summary>
    public partial class CDbContext
    {
        private const string EXPENSES_REPORT = @"SELECT l.CreatedDate, a.AccountName, l.EntryDescription, l.Debit, l.Credit, o.OfficeName
            FROM LedgerGeneral l
            JOIN Accounts a ON a.AccountIdPK = l.AccountIdFK
            JOIN AccountingSubHeads s ON s.SubHeadIdPK = a.SubHeadIdFK
            JOIN AccountingMainHeads m ON m.MainHeadIdPK = s.MainHeadIdFK
            LEFT JOIN OrgOffices o ON o.OfficeIdPK = l.OfficeIdFK
            WHERE m.MainHeadCode = '5' AND l.CreatedDate BETWEEN @FromDate AND @ToDate{0}
            ORDER BY l.CreatedDate, l.EntrySequenceNumber";

        private const string ACCOUNTING_TRANSACTIONS_REPORT = @"SELECT l.TransactionNumber, l.CreatedDate, l.AccountIdFK, a.AccountCode, a.AccountName, l.EntryDescription,
                l.Debit, l.Credit, u.UserName AS CreatedByName, d.SalesDeskName, l.LedgerGeneralSourceSourceIdFK
            FROM LedgerGeneral l
            LEFT JOIN Accounts a ON a.AccountIdPK = l.AccountIdFK
            LEFT JOIN UserProfile u ON u.ProfileIdPK = l.CreatedBy
            LEFT JOIN OrgOfficeSalesDesks d ON d.SalesDeskIdPK = l.SalesDeskIdFK
            WHERE l.CreatedDate BETWEEN @FromDate AND @ToDate{0}
            ORDER BY l.TransactionNumber, l.EntrySequenceNumber";

        private const string ACTIVITY_REPORT = @"SELECT 1 AS SerNo, t.AuditIdPK, t.ActionDate, t.OfficeIdFK, o.OfficeName, t.SalesDeskIdFK, t.ActionByUser, t.AuditEntity, t.Actions, t.Description
            FROM AuditTrail t
            LEFT JOIN OrgOffices o ON o.OfficeIdPK = t.OfficeIdFK
            WHERE t.ActionDate BETWEEN @FromDate AND @ToDate
            ORDER BY t.ActionDate";

        /// <summary>
        /// The ledger lines of the expenses' accounts (main head 5) made in the range, of the
        /// offices given (every office when none are given).
        /// </summary>
        public enReturnCode GetExpensesReport(List<int> _Offices, DateTime _FromDate, DateTime _ToDate, out DataTable _Data)
        {
            List<NpgsqlParameter> parameters = new List<NpgsqlParameter> { new NpgsqlParameter("@FromDate", _FromDate), new NpgsqlParameter("@ToDate", _ToDate) };
            return ReportQuery("Expenses", string.Format(EXPENSES_REPORT, OfficesClause("l.OfficeIdFK", _Offices, parameters)), parameters, out _Data);
        }

        /// <summary>
        /// The ledger lines made in the range, by transaction, of the user and the sales desk
        /// given (of every user or desk when its id is not above 0).
        /// </summary>
        public enReturnCode GetAccountingTransactionsReport(DateTime _FromDate, DateTime _ToDate, int _UserId, int _SalesDeskId, out DataTable _Data)
        {
            List<NpgsqlParameter> parameters = new List<NpgsqlParameter> { new NpgsqlParameter("@FromDate", _FromDate), new NpgsqlParameter("@ToDate", _ToDate) };
            string where = "";
            if (_UserId > 0)
            {
                where += " AND l.CreatedBy = @UserId";
                parameters.Add(new NpgsqlParameter("@UserId", _UserId));
            }
            if (_SalesDeskId > 0)
            {
                where += " AND l.SalesDeskIdFK = @SalesDeskId";
                parameters.Add(new NpgsqlParameter("@SalesDeskId", _SalesDeskId));
            }
            return ReportQuery("Transactions", string.Format(ACCOUNTING_TRANSACTIONS_REPORT, where), parameters, out _Data);
        }

        /// <summary>
        /// The audit trail's entries made in the range, the oldest first.
        /// </summary>
        public enReturnCode GetActivityReport(DateTime _FromDate, DateTime _ToDate, out DataTable _Data)
        {
            List<NpgsqlParameter> parameters = new List<NpgsqlParameter> { new NpgsqlParameter("@FromDate", _FromDate), new NpgsqlParameter("@ToDate", _ToDate) };
            return ReportQuery("ActivityReport", ACTIVITY_REPORT, parameters, out _Data);
        }
    }
}
