#region

using System;
using System.Collections.Generic;
using System.Data;
using ElteRio.LinkedPOS.Exceptions;
using Npgsql;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// The report queries of the parties and of the property: the ledger entries of a customer's
    /// or supplier's account, the balances of the accounts under a sub head, the property's
    /// stays with their payments, and the property, plant and equipment.
    /// </summary>
    public partial class CDbContext
    {
        private const string ACCOUNT_ENTRIES_REPORT = @"SELECT l.AccountIdFK AS AccountIdPK, l.CreatedDate AS EntryDate, l.TransactionNumber, l.EntryDescription,
                l.PaymentMode, l.InstrumentNumber, l.Comments, l.Debit, l.Credit
            FROM LedgerGeneral l
            WHERE l.AccountIdFK = @AccountId AND l.CreatedDate BETWEEN @FromDate AND @ToDate {0}
            ORDER BY l.CreatedDate, l.EntrySequenceNumber";

        private const string ACCOUNT_OPENING_REPORT = @"SELECT COALESCE(SUM(l.Debit), 0) AS Debit, COALESCE(SUM(l.Credit), 0) AS Credit
            FROM LedgerGeneral l
            WHERE l.AccountIdFK = @AccountId AND l.CreatedDate < @FromDate {0}";

        private const string ACCOUNTS_BALANCES_REPORT = @"SELECT a.AccountIdPK, a.AccountNumber, a.AccountName, SUM(l.Debit) AS Debit, SUM(l.Credit) AS Credit
            FROM Accounts a
            JOIN LedgerGeneral l ON l.AccountIdFK = a.AccountIdPK {0}
            WHERE a.SubHeadIdFK = @SubHeadId
            GROUP BY a.AccountIdPK, a.AccountNumber, a.AccountName
            HAVING SUM(l.Debit) <> SUM(l.Credit)
            ORDER BY a.AccountName";

        private const string PROPERTY_SALES_REPORT = @"SELECT ROW_NUMBER() OVER (ORDER BY r.CreatedDate, r.InvoiceNumber, p.CreatedDate) AS SerNo, r.InvoiceNumber, r.CreatedDate,
                u.PropertyUnitName, r.GuestName, r.CheckInDate, r.CheckOutDate, r.Nights, r.GrandTotal,
                p.PropertyReservationPaymentIdPK, p.PaymentMode, p.Amount AS AmountPaid, r.PropertyReservationStatusIdFK
            FROM PropertyReservations r
            LEFT JOIN PropertyUnits u ON u.PropertyUnitIdPK = r.PropertyUnitIdFK
            LEFT JOIN PropertyReservationPayments p ON p.PropertyReservationIdFK = r.PropertyReservationIdPK
            WHERE r.CreatedDate BETWEEN @FromDate AND @ToDate";

        private const string PROPERTY_PAYMENTS_REPORT = @"SELECT r.InvoiceNumber, p.PropertyReservationPaymentIdPK, p.PaymentMode, p.Amount, p.CreatedDate
            FROM PropertyReservationPayments p
            JOIN PropertyReservations r ON r.PropertyReservationIdPK = p.PropertyReservationIdFK
            WHERE r.CreatedDate BETWEEN @FromDate AND @ToDate";

        private const string PPE_REPORT = @"SELECT p.PropertyAndEquipmentIdPK AS PropertiesAndEquipmentIdPK, p.PropertyAndEquipmentName, o.OfficeName, p.PurchaseDate{0},
                CASE WHEN p.IsSold THEN @Sold ELSE @InHand END AS Status, p.SaleDate{1}
            FROM PropertiesAndEquipment p
            LEFT JOIN OrgOffices o ON o.OfficeIdPK = p.OfficeIdFK
            WHERE true{2}
            ORDER BY p.PurchaseDate, p.PropertyAndEquipmentName";

        /// <summary>
        /// The entries of the account in the offices between the dates, in the order they were
        /// made, and the sums of its debits and credits before the first date.
        /// </summary>
        public enReturnCode GetAccountStatementReport(List<int> _Offices, string _AccountId, DateTime _FromDate, DateTime _ToDate, out DataTable _Opening, out DataTable _Entries)
        {
            _Entries = null;
            List<NpgsqlParameter> parameters = new List<NpgsqlParameter> { new NpgsqlParameter("@AccountId", _AccountId ?? ""), new NpgsqlParameter("@FromDate", _FromDate) };
            enReturnCode rc = ReportQuery("Opening", string.Format(ACCOUNT_OPENING_REPORT, OfficesClause("l.OfficeIdFK", _Offices, parameters)), parameters, out _Opening);
            if (rc != enReturnCode.Success)
            {
                return rc;
            }
            parameters = new List<NpgsqlParameter> { new NpgsqlParameter("@AccountId", _AccountId ?? ""), new NpgsqlParameter("@FromDate", _FromDate), new NpgsqlParameter("@ToDate", _ToDate) };
            return ReportQuery("Statement", string.Format(ACCOUNT_ENTRIES_REPORT, OfficesClause("l.OfficeIdFK", _Offices, parameters)), parameters, out _Entries);
        }

        /// <summary>
        /// The accounts of the sub head whose entries in the offices do not balance, by name, with
        /// the sums of their debits and credits.
        /// </summary>
        public enReturnCode GetAccountsBalancesReport(List<int> _Offices, int _SubHeadId, out DataTable _Data)
        {
            List<NpgsqlParameter> parameters = new List<NpgsqlParameter> { new NpgsqlParameter("@SubHeadId", _SubHeadId) };
            return ReportQuery("AccountsBalances", string.Format(ACCOUNTS_BALANCES_REPORT, OfficesClause("l.OfficeIdFK", _Offices, parameters)), parameters, out _Data);
        }

        /// <summary>
        /// The stays checked in at the offices between the dates, oldest first, a row for each of
        /// their payments; of one sales desk and one user when they are given (not -1).
        /// </summary>
        public enReturnCode GetPropertySalesReport(List<int> _Offices, int _SalesDeskId, int _UserId, DateTime _FromDate, DateTime _ToDate, out DataTable _Data)
        {
            List<NpgsqlParameter> parameters = new List<NpgsqlParameter> { new NpgsqlParameter("@FromDate", _FromDate), new NpgsqlParameter("@ToDate", _ToDate) };
            string sql = PROPERTY_SALES_REPORT + OfficesClause("r.OfficeIdFK", _Offices, parameters) + DeskAndUserClause(_SalesDeskId, _UserId, parameters) + " ORDER BY SerNo";
            return ReportQuery("PropertySaleOrdersList", sql, parameters, out _Data);
        }

        /// <summary>
        /// The payments of the stays checked in at the offices between the dates, oldest first;
        /// of one sales desk and one user when they are given (not -1).
        /// </summary>
        public enReturnCode GetPropertyPaymentsReport(List<int> _Offices, int _SalesDeskId, int _UserId, DateTime _FromDate, DateTime _ToDate, out DataTable _Data)
        {
            List<NpgsqlParameter> parameters = new List<NpgsqlParameter> { new NpgsqlParameter("@FromDate", _FromDate), new NpgsqlParameter("@ToDate", _ToDate) };
            string sql = PROPERTY_PAYMENTS_REPORT + OfficesClause("r.OfficeIdFK", _Offices, parameters) + DeskAndUserClause(_SalesDeskId, _UserId, parameters) + " ORDER BY p.CreatedDate";
            return ReportQuery("PropertyPayments", sql, parameters, out _Data);
        }

        private static string DeskAndUserClause(int _SalesDeskId, int _UserId, List<NpgsqlParameter> _Parameters)
        {
            string clause = "";
            if (_SalesDeskId >= 0)
            {
                clause += " AND r.SalesDeskIdFK = @SalesDeskId";
                _Parameters.Add(new NpgsqlParameter("@SalesDeskId", _SalesDeskId));
            }
            if (_UserId >= 0)
            {
                clause += " AND r.CreatedBy = @UserId";
                _Parameters.Add(new NpgsqlParameter("@UserId", _UserId));
            }
            return clause;
        }

        /// <summary>
        /// The property, plant and equipment of the offices by the date they were bought: those
        /// in hand, those sold or both, each with its status (the texts given), and its purchase
        /// and sale prices when they are asked for.
        /// </summary>
        public enReturnCode GetPropertyPlantAndEquipmentReport(List<int> _Offices, bool _InHand, bool _Sold, bool _PurchasePrice, bool _SalePrice, string _InHandText, string _SoldText, out DataTable _Data)
        {
            List<NpgsqlParameter> parameters = new List<NpgsqlParameter> { new NpgsqlParameter("@InHand", _InHandText ?? ""), new NpgsqlParameter("@Sold", _SoldText ?? "") };
            string where = OfficesClause("p.OfficeIdFK", _Offices, parameters);
            if (!_InHand || !_Sold)
            {
                where += _InHand ? " AND NOT p.IsSold" : (_Sold ? " AND p.IsSold" : " AND false");
            }
            string sql = string.Format(PPE_REPORT, _PurchasePrice ? ", p.PurchasePrice" : "", _SalePrice ? ", p.SalePrice" : "", where);
            return ReportQuery("PropertyPlantAndEquipment", sql, parameters, out _Data);
        }
    }
}
