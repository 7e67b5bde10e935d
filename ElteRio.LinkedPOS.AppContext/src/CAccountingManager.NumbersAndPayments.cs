#region

using System;
using System.Collections.Generic;
using ElteRio.Common;
using ElteRio.DbClient;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    public sealed partial class CAccountingManager
    {
        /// <summary>
        /// The next number of the database's sequence: unique across every terminal on it.
        /// </summary>
        private static long NextValue(string sequence)
        {
            using (CDbClient dbc = new CDbClient(CDbContext.PrimaryDbSettings))
            {
                return (long)dbc.ExecuteScalar(string.Format("SELECT nextval('{0}')", sequence));
            }
        }

        /// <summary>
        /// The number shared by all entries of one transaction.
        /// </summary>
        public static long NextTransactionNumber => NextValue("TransactionNumbers");

        /// <summary>
        /// The number of one ledger entry.
        /// </summary>
        public static long NextEntrySequenceNumber => NextValue("EntrySequenceNumbers");

        /// <summary>
        /// The account a payment mode's money goes to.
        /// </summary>
        public static readonly Dictionary<enPaymentMode, string> AccountTypeMap = new Dictionary<enPaymentMode, string>
        {
            { enPaymentMode.Cash, POSConstants.ACCOUNT_Cash.AccountIdPK }
        };

        /// <summary>
        /// Posts a payment as one balanced pair under one transaction number: the debit account is
        /// debited and the credit account credited by the payment's SettledAmount.
        /// </summary>
        public static void CreatePaymentEntries(VMPaymentInfo _PaymentInfo, string _DebitAccountId, string _CreditAccountId, string _EntryDescription, VMCurrentUser _CurrentUser, DbEntityList _DbEntities)
        {
            DateTime currentDate = CDT.GetCurrentDateTime();
            long transactionNumber = NextTransactionNumber;
            foreach (var leg in new[] { new { Account = _DebitAccountId, Debit = _PaymentInfo.SettledAmount, Credit = decimal.Zero }, new { Account = _CreditAccountId, Debit = decimal.Zero, Credit = _PaymentInfo.SettledAmount } })
            {
                _DbEntities.Insert(new LedgerGeneral
                {
                    LedgerIdPK = Guid.NewGuid().ToString(),
                    AccountIdFK = leg.Account,
                    StartEndOfDayId = _PaymentInfo.StartEndOfDayId,
                    EntrySequenceNumber = NextEntrySequenceNumber,
                    TransactionNumber = transactionNumber,
                    EntryDescription = _EntryDescription,
                    PaymentMode = _PaymentInfo.PaymentMode,
                    Debit = leg.Debit,
                    Credit = leg.Credit,
                    OfficeIdFK = _CurrentUser.CurrentOffice,
                    SalesDeskIdFK = _CurrentUser.CurrentSaleDesk,
                    CreatedBy = _CurrentUser.UserId,
                    CreatedDate = currentDate
                });
            }
        }
    }
}
