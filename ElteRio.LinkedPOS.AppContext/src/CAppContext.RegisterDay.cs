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
    /// The register's day (its start with a cash float, its end with the cash counted, and their
    /// history) and the staff payments.
    /// </summary>
    public partial class CAppContext
    {
        /// <summary>
        /// Starts a day at the user's sales desk. A float is debited to cash and credited to the
        /// owner's cash float advance, which the end of the day returns.
        /// </summary>
        public enReturnCode StartRegisterDay(decimal _StartingCash, out string _StartEndOfDayId)
        {
            _StartEndOfDayId = null;
            AccountingStartEndOfDay day = new AccountingStartEndOfDay
            {
                StartEndOfDayIdPK = Guid.NewGuid().ToString(),
                OfficeIdFK = CurrentUser.CurrentOffice,
                SalesDeskIdFK = CurrentUser.CurrentSaleDesk,
                StartedByUserId = CurrentUser.UserId,
                StartedOn = CDT.GetCurrentDateTime(),
                StartingCash = _StartingCash
            };
            DbEntityList entities = new DbEntityList();
            entities.Insert(day);
            if (_StartingCash > decimal.Zero)
            {
                VMPaymentInfo cashFloat = new VMPaymentInfo { StartEndOfDayId = day.StartEndOfDayIdPK, PaymentMode = (int)enPaymentMode.Cash, SettledAmount = _StartingCash };
                CAccountingManager.CreatePaymentEntries(cashFloat, POSConstants.ACCOUNT_Cash.AccountIdPK, POSConstants.ACCOUNT_Advances_From_Owner_Cash_Float.AccountIdPK, CLocale.GetTextByName("START_OF_DAY_ADVANCE_CASH_FLOAT", "Start of Day Advance Cash Float"), CurrentUser, entities);
            }
            enReturnCode rc = m_DbContext.SaveUpdateTransaction(entities);
            if (rc == enReturnCode.Success)
            {
                _StartEndOfDayId = day.StartEndOfDayIdPK;
            }
            return rc;
        }

        /// <summary>
        /// The day of that id while it is open, and the entity it is kept in; the cash expected in
        /// its register is the cash account's balance over the day's entries. Both are null when
        /// there is no such day or it has ended.
        /// </summary>
        private enReturnCode GetOpenDay(string _StartEndOfDayId, out AccountingStartEndOfDay _Day, out VMAccountingEndOfDay _EndOfDay)
        {
            AccountingStartEndOfDay day = null;
            List<LedgerGeneral> cashEntries = null;
            _Day = null;
            _EndOfDay = null;
            enReturnCode rc = m_DbContext.GetFirstOrDefault(ref day, new { StartEndOfDayIdPK = _StartEndOfDayId ?? "" });
            if ((rc == enReturnCode.Success) && (day != null) && !day.EndedOn.HasValue &&
                ((rc = m_DbContext.GetList(ref cashEntries, new { AccountIdFK = POSConstants.ACCOUNT_Cash.AccountIdPK, StartEndOfDayId = day.StartEndOfDayIdPK })) == enReturnCode.Success))
            {
                _Day = day;
                _EndOfDay = new VMAccountingEndOfDay
                {
                    StartEndOfDayId = day.StartEndOfDayIdPK,
                    OfficeIdFK = day.OfficeIdFK,
                    SalesDeskIdFK = day.SalesDeskIdFK,
                    StartedByUserId = day.StartedByUserId,
                    StartedOn = day.StartedOn,
                    StartingCash = day.StartingCash,
                    ExpectedCash = cashEntries.Sum(e => e.Debit - e.Credit)
                };
            }
            return rc;
        }

        /// <summary>
        /// The open day of that id with the cash expected in its register; null when there is no
        /// such day or it has ended.
        /// </summary>
        public enReturnCode GetEndOfDayEntry(string _StartEndOfDayId, out VMAccountingEndOfDay _EndOfDay)
        {
            return GetOpenDay(_StartEndOfDayId, out _, out _EndOfDay);
        }

        /// <summary>
        /// Ends the open day with the cash counted (CountedCash) and the comments given.
        /// CAccountingManager returns the float and posts the difference from the cash expected
        /// as over or short; the day and its entries are saved together. CashDifference and
        /// ExpectedCash are set on the entry given. InvalidArgument when the day is not open.
        /// </summary>
        public enReturnCode SaveEndOfDay(VMAccountingEndOfDay _EndOfDay)
        {
            enReturnCode rc = GetOpenDay(_EndOfDay.StartEndOfDayId, out AccountingStartEndOfDay day, out VMAccountingEndOfDay endOfDay);
            if (rc != enReturnCode.Success)
            {
                return rc;
            }
            if (day == null)
            {
                return enReturnCode.InvalidArgument;
            }
            endOfDay.CountedCash = _EndOfDay.CountedCash;
            endOfDay.CashDifference = endOfDay.CountedCash - endOfDay.ExpectedCash;
            endOfDay.ApprovalComments = _EndOfDay.ApprovalComments;
            endOfDay.EndedByUserId = CurrentUser.UserId;
            day.EndedByUserId = CurrentUser.UserId;
            day.EndedOn = CDT.GetCurrentDateTime();

            DbEntityList entities = new DbEntityList();
            CAccountingManager.CreateEndOfDayEntries(endOfDay, entities);
            entities.Update(day);
            rc = m_DbContext.SaveUpdateTransaction(entities);
            if (rc == enReturnCode.Success)
            {
                _EndOfDay.ExpectedCash = endOfDay.ExpectedCash;
                _EndOfDay.CashDifference = endOfDay.CashDifference;
            }
            return rc;
        }

        /// <summary>
        /// The register days, the latest first, each with the name of its sales desk and of the
        /// users who started and ended it.
        /// </summary>
        public enReturnCode GetStartEndOfDayHistoryList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<AccountingStartEndOfDay> days = null;
            List<OrgOfficeSalesDesks> desks = null;
            List<UserProfile> users = null;
            enReturnCode rc = m_DbContext.Lookup(_Filters, ref days);
            if ((rc == enReturnCode.Success) && ((rc = m_DbContext.GetList(ref desks)) == enReturnCode.Success) && ((rc = m_DbContext.GetList(ref users)) == enReturnCode.Success))
            {
                _DataSource = days.OrderByDescending(d => d.StartedOn).ToList().ToDataTable();
                _DataSource.Columns.Add("SalesDeskName", typeof(string));
                _DataSource.Columns.Add("StartedByName", typeof(string));
                _DataSource.Columns.Add("EndedByName", typeof(string));
                foreach (DataRow row in _DataSource.Rows)
                {
                    row["SalesDeskName"] = desks.FirstOrDefault(d => d.SalesDeskIdPK == (int)row["SalesDeskIdFK"])?.SalesDeskName;
                    row["StartedByName"] = users.FirstOrDefault(u => u.ProfileIdPK == (int)row["StartedByUserId"])?.FullName;
                    row["EndedByName"] = users.FirstOrDefault(u => u.ProfileIdPK == (int)row["EndedByUserId"])?.FullName;
                }
                _DataSource.AcceptChanges();
            }
            return rc;
        }

        /// <summary>
        /// The payments made to the staff, the latest first, each with the name of the user paid.
        /// </summary>
        public enReturnCode GetUserPaymentsList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<UserPayments> payments = null;
            List<UserProfile> users = null;
            enReturnCode rc = m_DbContext.Lookup(_Filters, ref payments);
            if ((rc == enReturnCode.Success) && ((rc = m_DbContext.GetList(ref users)) == enReturnCode.Success))
            {
                _DataSource = payments.OrderByDescending(p => p.PaymentDate).ToList().ToDataTable();
                _DataSource.Columns.Add("FullName", typeof(string));
                foreach (DataRow row in _DataSource.Rows)
                {
                    row["FullName"] = users.FirstOrDefault(u => u.ProfileIdPK == (int)row["ProfileIdFK"])?.FullName;
                }
                _DataSource.AcceptChanges();
            }
            return rc;
        }
    }
}
