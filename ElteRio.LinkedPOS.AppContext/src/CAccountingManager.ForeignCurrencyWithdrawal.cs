#region

using System;
using ElteRio.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    public sealed partial class CAccountingManager
    {
        /// <summary>
        /// Posts units of a foreign currency withdrawn from the office's stock and exchanged for
        /// _ExchangedAmount in the local currency: the units go out of the foreign currency
        /// ledger, cash is debited and the foreign currencies account credited by the exchanged
        /// amount, all under one transaction number.
        /// </summary>
        public static void CreateForeignCurrencyWithdrawalEntries(string _StartEndOfDayId,
            string _CurrencyISOFK,
            decimal _Amount,
            decimal _ExchangeRate,
            decimal _ExchangedAmount,
            VMCurrentUser _CurrentUser,
            DbEntityList _DbEntities)
        {
            DateTime currentDate = CDT.GetCurrentDateTime();
            long transactionNumber = NextTransactionNumber;
            string description = CLocale.GetTextByName("FOREIGN_CURRENCY_WITHDRAWAL", "Foreign Currency Withdrawal") + " " + _CurrencyISOFK;

            AccountingFXLedger fxEntry = new AccountingFXLedger
            {
                AccountingFXLedgerIdPK = Guid.NewGuid().ToString(),
                CurrencyISOFK = _CurrencyISOFK,
                StartEndOfDayId = _StartEndOfDayId,
                TransactionNumber = transactionNumber,
                EntryDescription = description,
                UnitsIn = decimal.Zero,
                UnitsOut = _Amount,
                ExchangeRate = _ExchangeRate,
                ExchangedAmount = _ExchangedAmount,
                OfficeIdFK = _CurrentUser.CurrentOffice,
                SalesDeskIdFK = _CurrentUser.CurrentSaleDesk,
                CreatedBy = _CurrentUser.UserId,
                CreatedDate = currentDate
            };
            _DbEntities.Insert(fxEntry);

            _DbEntities.Insert(ForeignCurrencyWithdrawalEntry(fxEntry, POSConstants.ACCOUNT_Cash.AccountIdPK, _ExchangedAmount, decimal.Zero));
            _DbEntities.Insert(ForeignCurrencyWithdrawalEntry(fxEntry, POSConstants.ACCOUNT_Foreign_Currencies.AccountIdPK, decimal.Zero, _ExchangedAmount));
        }

        private static LedgerGeneral ForeignCurrencyWithdrawalEntry(AccountingFXLedger _FxEntry, string _AccountIdFK, decimal _Debit, decimal _Credit)
        {
            return new LedgerGeneral
            {
                LedgerIdPK = Guid.NewGuid().ToString(),
                AccountIdFK = _AccountIdFK,
                StartEndOfDayId = _FxEntry.StartEndOfDayId,
                EntrySequenceNumber = NextEntrySequenceNumber,
                TransactionNumber = _FxEntry.TransactionNumber,
                EntryDescription = _FxEntry.EntryDescription,
                PaymentMode = (int)enPaymentMode.Cash,
                Debit = _Debit,
                Credit = _Credit,
                LedgerGeneralSourceTypeIdFK = (int)POSConstants.LEDGERENTRYSOURCETYPE.ForeignCurrencyWithdrawal,
                LedgerGeneralSourceSourceIdFK = _FxEntry.AccountingFXLedgerIdPK,
                OfficeIdFK = _FxEntry.OfficeIdFK,
                SalesDeskIdFK = _FxEntry.SalesDeskIdFK,
                CreatedBy = _FxEntry.CreatedBy,
                CreatedDate = _FxEntry.CreatedDate
            };
        }
    }
}
