/*
 * Posts double-entry general-ledger rows for four events: end-of-day cash reconciliation, goods
 * sent from head office to a branch, cash sent from a branch to head office, and branch money
 * received by head office. Each static method builds LedgerGeneral records in debit/credit pairs
 * of equal amount and hands each one to the caller's DbEntityList through Insert; nothing here
 * calls anything else on that list. Within one call, every row shares the single
 * NextTransactionNumber value read at the start, while NextEntrySequenceNumber is read again for
 * each row in the order the rows are built. End of day yields zero, two or four rows, the
 * branch-deposit method zero or two, and the other two methods always two.
 */
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Common;
using System;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions.Databse;
using ElteRio.LinkedPOS.Exceptions.Accounting;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.ConfigSettings;
using ElteRio.LinkedPOS.AppContext.Properties;

namespace ElteRio.LinkedPOS.AppContext
{
    public sealed partial class CAccountingManager
    {
        /// <summary>
        /// cash, bank, advances to head office
        /// end of day adjustments
        /// 
        /// Two entires required for each cash over/shortage.
        /// if cash is short
        /// credit(negative) the cash account
        /// debit the cash over/short account
        /// if cash is over charge it has to be other way around
        /// </summary>
        public static void CreateEndOfDayEntries(VMAccountingEndOfDay vmEndOfDay,
            DbEntityList _EntityList)
        {
            using (var dbContext = new CDbContext())
            {
                // Read once so the float pair and the over/short pair all carry the same
                // transaction number.
                var transactionNumber = NextTransactionNumber;

                // One timestamp is shared by every row so the whole end-of-day posting shows a
                // single CreatedDate.
                var currentDate = CDT.GetCurrentDateTime();

                // A zero or negative starting float posts nothing here; only a positive float is
                // reversed out of Cash.
                if (vmEndOfDay.StartingCash > decimal.Zero) //if this is >0, make 2 entries
                {
                    // Credits Cash by the starting float; the matching debit below goes to the
                    // owner's cash-float advance account, so both legs balance at StartingCash.
                    // The float rows are stamped with the user who started the day and link back
                    // to the end-of-day record through LedgerGeneralSourceSourceIdFK.
                    LedgerGeneral accountEntryCash = new()
                    {
                        LedgerIdPK = Guid.NewGuid().ToString(),
                        AccountIdFK = POSConstants.ACCOUNT_Cash.AccountIdPK,
                        StartEndOfDayId = vmEndOfDay.StartEndOfDayId,
                        EntrySequenceNumber = NextEntrySequenceNumber,
                        TransactionNumber = transactionNumber,
                        EntryDescription = CLocale.GetTextByName("END_OF_DAY_ADVANCE_CASH_FLOAT_RETURNED", "End of Day Advance Cash Float Returned"),
                        PaymentMode = 1,
                        Debit = decimal.Zero,
                        Credit = vmEndOfDay.StartingCash,
                        LedgerGeneralSourceTypeIdFK = (int)POSConstants.LEDGERENTRYSOURCETYPE.EndOfDay,
                        LedgerGeneralSourceSourceIdFK = vmEndOfDay.StartEndOfDayId,
                        OfficeIdFK = vmEndOfDay.OfficeIdFK,
                        SalesDeskIdFK = vmEndOfDay.SalesDeskIdFK,
                        CreatedBy = vmEndOfDay.StartedByUserId,
                        CreatedDate = currentDate
                    };

                    // Each row is inserted right after it is built, so a failure while building
                    // the next row leaves this one already in the list.
                    _EntityList.Insert(accountEntryCash);

                    // Reads NextEntrySequenceNumber again, so this leg's sequence number follows
                    // the Cash leg's in insertion order.
                    LedgerGeneral accountEntryAdvCashFloat = new()
                    {
                        LedgerIdPK = Guid.NewGuid().ToString(),
                        AccountIdFK = POSConstants.ACCOUNT_Advances_From_Owner_Cash_Float.AccountIdPK,
                        StartEndOfDayId = vmEndOfDay.StartEndOfDayId,
                        EntrySequenceNumber = NextEntrySequenceNumber,
                        TransactionNumber = transactionNumber,
                        EntryDescription = CLocale.GetTextByName("END_OF_DAY_ADVANCE_CASH_FLOAT_RETURNED", "End of Day Advance Cash Float Returned"),
                        PaymentMode = 1,
                        Debit = vmEndOfDay.StartingCash,
                        Credit = decimal.Zero,
                        LedgerGeneralSourceTypeIdFK = (int)POSConstants.LEDGERENTRYSOURCETYPE.EndOfDay,
                        LedgerGeneralSourceSourceIdFK = vmEndOfDay.StartEndOfDayId,
                        OfficeIdFK = vmEndOfDay.OfficeIdFK,
                        SalesDeskIdFK = vmEndOfDay.SalesDeskIdFK,
                        CreatedBy = vmEndOfDay.StartedByUserId,
                        CreatedDate = currentDate
                    };

                    _EntityList.Insert(accountEntryAdvCashFloat);
                }

                //there was a cash over
                if (vmEndOfDay.CashDifference > 0)
                {
                    // Over case: CashDifference is positive, so Cash is debited and the short/over
                    // account credited by the same amount. For example, a difference of 12.00
                    // gives Cash Dr 12.00 and Short/Over Cr 12.00. These rows use the ending user
                    // and carry the approval comments.
                    LedgerGeneral accountEntryCash = new()
                    {
                        LedgerIdPK = Guid.NewGuid().ToString(),
                        AccountIdFK = POSConstants.ACCOUNT_Cash.AccountIdPK,
                        StartEndOfDayId = vmEndOfDay.StartEndOfDayId,
                        EntrySequenceNumber = NextEntrySequenceNumber,
                        TransactionNumber = transactionNumber,
                        EntryDescription = CLocale.GetTextByName("END_OF_DAY_CASH_OVER", "End of Day Cash Over"),
                        PaymentMode = 1,
                        Debit = vmEndOfDay.CashDifference.Value,
                        Credit = decimal.Zero,
                        LedgerGeneralSourceTypeIdFK = (int)POSConstants.LEDGERENTRYSOURCETYPE.EndOfDay,
                        OfficeIdFK = vmEndOfDay.OfficeIdFK,
                        SalesDeskIdFK = vmEndOfDay.SalesDeskIdFK,
                        CreatedBy = vmEndOfDay.EndedByUserId,
                        CreatedDate = currentDate,
                        Comments = vmEndOfDay.ApprovalComments
                    };

                    // CashDifference is nullable; a null or zero value fails both the > 0 and < 0
                    // tests, so no over/short rows are added.
                    _EntityList.Insert(accountEntryCash);

                    LedgerGeneral accountEntryCashOverShort = new()
                    {
                        LedgerIdPK = Guid.NewGuid().ToString(),
                        AccountIdFK = POSConstants.ACCOUNT_Cash_Short_Over.AccountIdPK,
                        StartEndOfDayId = vmEndOfDay.StartEndOfDayId,
                        EntrySequenceNumber = NextEntrySequenceNumber,
                        TransactionNumber = transactionNumber,
                        EntryDescription = CLocale.GetTextByName("END_OF_DAY_CASH_OVER", "End of Day Cash Over"),
                        PaymentMode = 1,
                        Debit = decimal.Zero,
                        Credit = vmEndOfDay.CashDifference.Value,
                        LedgerGeneralSourceTypeIdFK = (int)POSConstants.LEDGERENTRYSOURCETYPE.EndOfDay,
                        OfficeIdFK = vmEndOfDay.OfficeIdFK,
                        SalesDeskIdFK = vmEndOfDay.SalesDeskIdFK,
                        CreatedBy = vmEndOfDay.EndedByUserId,
                        CreatedDate = currentDate,
                        Comments = vmEndOfDay.ApprovalComments
                    };

                    _EntityList.Insert(accountEntryCashOverShort);
                }
                else
                    if (vmEndOfDay.CashDifference < 0)//there was a cash short
                {
                    // Short case: CashDifference is negative and is multiplied by -1 so both
                    // amounts are stored as positive values. For example, a difference of -25.50
                    // gives Cash Cr 25.50 and Short/Over Dr 25.50.
                    LedgerGeneral accountEntryCash = new()
                    {
                        LedgerIdPK = Guid.NewGuid().ToString(),
                        AccountIdFK = POSConstants.ACCOUNT_Cash.AccountIdPK,
                        StartEndOfDayId = vmEndOfDay.StartEndOfDayId,
                        EntrySequenceNumber = NextEntrySequenceNumber,
                        TransactionNumber = transactionNumber,
                        EntryDescription = CLocale.GetTextByName("END_OF_DAY_CASH_SHORT", "End of Day Cash Short"),
                        PaymentMode = 1,
                        Debit = decimal.Zero,
                        Credit = -1 * vmEndOfDay.CashDifference.Value,
                        LedgerGeneralSourceTypeIdFK = (int)POSConstants.LEDGERENTRYSOURCETYPE.EndOfDay,
                        OfficeIdFK = vmEndOfDay.OfficeIdFK,
                        SalesDeskIdFK = vmEndOfDay.SalesDeskIdFK,
                        CreatedBy = vmEndOfDay.EndedByUserId,
                        CreatedDate = currentDate,
                        Comments = vmEndOfDay.ApprovalComments
                    };

                    _EntityList.Insert(accountEntryCash);

                    // Debit leg of the shortage; the amount is negated the same way as the Cash
                    // credit, so both legs are equal.
                    LedgerGeneral accountEntryCashOverShort = new()
                    {
                        LedgerIdPK = Guid.NewGuid().ToString(),
                        AccountIdFK = POSConstants.ACCOUNT_Cash_Short_Over.AccountIdPK,
                        StartEndOfDayId = vmEndOfDay.StartEndOfDayId,
                        EntrySequenceNumber = NextEntrySequenceNumber,
                        TransactionNumber = transactionNumber,
                        EntryDescription = CLocale.GetTextByName("END_OF_DAY_CASH_SHORT", "End of Day Cash Short"),
                        PaymentMode = 1,
                        Debit = -1 * vmEndOfDay.CashDifference.Value,
                        Credit = decimal.Zero,
                        LedgerGeneralSourceTypeIdFK = (int)POSConstants.LEDGERENTRYSOURCETYPE.EndOfDay,
                        OfficeIdFK = vmEndOfDay.OfficeIdFK,
                        SalesDeskIdFK = vmEndOfDay.SalesDeskIdFK,
                        CreatedBy = vmEndOfDay.EndedByUserId,
                        CreatedDate = currentDate,
                        Comments = vmEndOfDay.ApprovalComments
                    };

                    _EntityList.Insert(accountEntryCashOverShort);
                }
            }//end-dbContext
        }

        /// <summary>
        /// Posts a two-row transfer entry of doItemStockTransfer.OrderTotal. Both account codes are
        /// built from the destination office id, while OfficeIdFK records the sending office.
        /// SalesDeskIdFK is -1 because the rows come from a stock transfer and not a sales desk,
        /// and the description is a fixed English string rather than a CLocale lookup.
        /// </summary>
        public static void CreateTransferToBranchEntries(ItemStockTransfers doItemStockTransfer,
                     VMCurrentUser _CurrentUser,
                     DbEntityList DbEntities)
        {
            // Takes the time from CUtility here, whereas the other methods in this file use CDT.
            var cdt = CUtility.GetCurrentDateTime();

            var transactionNumber = NextTransactionNumber;

            // Builds the debit account code from fixed segments plus the destination office id.
            // PadRight pads "1" to "10000000" or "1000" and "2" to "2000", and the last segment
            // pads the office id on the right with zeros to 11 characters and then appends 1. For
            // office id 7 this gives "10000000-1000-2000-2000-700000000001". An id longer than 11
            // digits is not truncated, so the last segment grows.
            var acDr = string.Format("{0}-{1}-{2}-{3}-{4}",
                1.ToString().PadRight(8, '0'),
                1.ToString().PadRight(4, '0'),
                2.ToString().PadRight(4, '0'),
                2.ToString().PadRight(4, '0'),
                string.Format("{0}{1}", doItemStockTransfer.TransferToOfficeIdFK.ToString().PadRight(11, '0'), 1));

            // Debits the destination-derived account by the order total; the entry links back to
            // the transfer through LedgerGeneralSourceSourceIdFK.
            LedgerGeneral doLedgerEntryDr = new()
            {
                LedgerIdPK = Guid.NewGuid().ToString(),
                AccountIdFK = acDr,
                EntrySequenceNumber = NextEntrySequenceNumber,
                TransactionNumber = transactionNumber,
                EntryDescription = "Goods Sent to Branch By Head Office",
                PaymentMode = 1,
                Debit = doItemStockTransfer.OrderTotal,
                Credit = decimal.Zero,
                LedgerGeneralSourceTypeIdFK = (int)POSConstants.LEDGERENTRYSOURCETYPE.StockTransfers,
                LedgerGeneralSourceSourceIdFK = doItemStockTransfer.ItemStockTransferIdPK,
                OfficeIdFK = doItemStockTransfer.TransferFromOfficeIdFK,
                SalesDeskIdFK = -1,
                CreatedBy = _CurrentUser.UserId,
                CreatedDate = cdt
            };

            DbEntities.Insert(doLedgerEntryDr);

            // Same code as the debit account except that the final appended digit is 2, so office
            // 7 gives "10000000-1000-2000-2000-700000000002".
            var acCr = string.Format("{0}-{1}-{2}-{3}-{4}",
                1.ToString().PadRight(8, '0'),
                1.ToString().PadRight(4, '0'),
                2.ToString().PadRight(4, '0'),
                2.ToString().PadRight(4, '0'),
                string.Format("{0}{1}", doItemStockTransfer.TransferToOfficeIdFK.ToString().PadRight(11, '0'), 2));

            // Credit leg for the same OrderTotal, so the two rows balance under one transaction
            // number.
            LedgerGeneral doLedgerEntryCr = new()
            {
                LedgerIdPK = Guid.NewGuid().ToString(),
                AccountIdFK = acCr,
                EntrySequenceNumber = NextEntrySequenceNumber,
                TransactionNumber = transactionNumber,
                EntryDescription = "Goods Sent to Branch By Head Office",
                PaymentMode = 1,
                Debit = decimal.Zero,
                Credit = doItemStockTransfer.OrderTotal,
                LedgerGeneralSourceTypeIdFK = (int)POSConstants.LEDGERENTRYSOURCETYPE.StockTransfers,
                LedgerGeneralSourceSourceIdFK = doItemStockTransfer.ItemStockTransferIdPK,
                OfficeIdFK = doItemStockTransfer.TransferFromOfficeIdFK,
                SalesDeskIdFK = -1,
                CreatedBy = _CurrentUser.UserId,
                CreatedDate = cdt
            };

            DbEntities.Insert(doLedgerEntryCr);
        }

        /// <summary>
        /// Moves _PaymentInfo.SettledAmount out of Cash and into the Head Office account. Both rows
        /// take the current user's office and the payment's StartEndOfDayId, and SalesDeskIdFK is
        /// set to -1.
        /// </summary>
        public static void CreateSendCashToHeadOfficeEntries(VMPaymentInfo _PaymentInfo,
            VMCurrentUser _CurrentUser,
            DbEntityList _DbEntities)
        {
            var currentDate = CDT.GetCurrentDateTime();

            var transactionNumber = NextTransactionNumber;

            // Credit leg on Cash. Its description starts as the bank-deposit text and is replaced
            // below when the payment mode is 1.
            LedgerGeneral cashAccountEntry = new()
            {
                LedgerIdPK = Guid.NewGuid().ToString(),
                AccountIdFK = POSConstants.ACCOUNT_Cash.AccountIdPK,
                StartEndOfDayId = _PaymentInfo.StartEndOfDayId,
                EntrySequenceNumber = NextEntrySequenceNumber,
                TransactionNumber = transactionNumber,
                EntryDescription = CLocale.GetTextByName("CASHDEPOSITINBANK", "Cash Deposit In Bank"),
                PaymentMode = 1,
                Debit = decimal.Zero,
                Credit = _PaymentInfo.SettledAmount,
                LedgerGeneralSourceTypeIdFK = (int)POSConstants.LEDGERENTRYSOURCETYPE.SendingCashesToHeadOffice,
                OfficeIdFK = _CurrentUser.CurrentOffice,
                SalesDeskIdFK = -1,
                CreatedBy = _CurrentUser.UserId,
                CreatedDate = currentDate
            };

            // Only payment mode 1 switches the text; any other mode keeps the bank-deposit
            // description. The row's own PaymentMode stays 1 either way.
            if (_PaymentInfo.PaymentMode == 1)
                cashAccountEntry.EntryDescription = CLocale.GetTextByName("CASH_SENT_TO_HEAD_OFFICE", "Cash Sent to Head Office");

            _DbEntities.Insert(cashAccountEntry);

            // Debit leg to the Head Office account for the same settled amount, with the same
            // description rule applied next so both rows read alike.
            LedgerGeneral headOfficeAccountEntry = new()
            {
                LedgerIdPK = Guid.NewGuid().ToString(),
                AccountIdFK = POSConstants.ACCOUNT_Head_Office.AccountIdPK,
                StartEndOfDayId = _PaymentInfo.StartEndOfDayId,
                EntrySequenceNumber = NextEntrySequenceNumber,
                TransactionNumber = transactionNumber,
                EntryDescription = CLocale.GetTextByName("CASHDEPOSITINBANK", "Cash Deposit In Bank"),
                PaymentMode = 1,
                Debit = _PaymentInfo.SettledAmount,
                Credit = decimal.Zero,
                LedgerGeneralSourceTypeIdFK = (int)POSConstants.LEDGERENTRYSOURCETYPE.SendingCashesToHeadOffice,
                OfficeIdFK = _CurrentUser.CurrentOffice,
                SalesDeskIdFK = -1,
                CreatedBy = _CurrentUser.UserId,
                CreatedDate = currentDate
            };

            if (_PaymentInfo.PaymentMode == 1)
                headOfficeAccountEntry.EntryDescription = CLocale.GetTextByName("CASH_SENT_TO_HEAD_OFFICE", "Cash Sent to Head Office");

            _DbEntities.Insert(headOfficeAccountEntry);
        }

        /// <summary>
        /// Records head-office receipt of branch money from an approved HeadOfficeTransactions
        /// record. The debit account depends on the payment mode, and the credit always goes to a
        /// code derived from the approving office. Any mode other than the two checked here inserts
        /// nothing, although NextTransactionNumber has already been read at that point.
        /// </summary>
        public static void CreateBranchToHeadOfficeDepositEntries(ElteRio.LinkedPOS.DbContext.HeadOfficeTransactions hoTran, DbEntityList DbEntities)
        {
            var transactionNumber = NextTransactionNumber;
            // Mode 10 is checked before the Cash mode, so if both conditions held, the
            // bank-account branch would run.
            if (hoTran.PaymentModeIdFK == 10)
            {
                // The debit row reuses HeadOfficeTransactionIdPK as its LedgerIdPK, tying it to
                // the source transaction, while the credit row gets a fresh GUID. The amount goes
                // to the bank account named on the transaction. CreatedDate falls back to local
                // DateTime.Now when ApprovedDateTime is null.
                DbEntities.Insert(new LedgerGeneral()
                {
                    LedgerIdPK = hoTran.HeadOfficeTransactionIdPK,
                    AccountIdFK = hoTran.BankAccountIdFK,
                    AccountTypeIdFK = 0, //debit
                    EntryDescription = "Cash Deposited into Head Office Bank Account By Branch",
                    TransactionNumber = transactionNumber,
                    EntrySequenceNumber = NextEntrySequenceNumber,
                    LedgerGeneralSourceTypeIdFK = (int)POSConstants.LEDGERENTRYSOURCETYPE.BranchToHoBankDeposit,
                    LedgerGeneralSourceSourceIdFK = hoTran.HeadOfficeTransactionIdPK,
                    Debit = hoTran.TransactionAmount,
                    Credit = decimal.Zero,
                    OfficeIdFK = hoTran.ApprovedByOfficeIdFK,
                    SalesDeskIdFK = -1,
                    CreatedBy = hoTran.ApprovedBy,
                    CreatedDate = hoTran.ApprovedDateTime ?? DateTime.Now
                });

                // Same segment layout as the branch-transfer codes, but built from
                // ApprovedByOfficeIdFK. Adding the int 3 to the padded string concatenates it, so
                // office 7 gives "10000000-1000-2000-2000-700000000003".
                var debitAccountEntryCode = string.Format("{0}-{1}-{2}-{3}-{4}",
                    1.ToString().PadRight(8, '0'),
                    1.ToString().PadRight(4, '0'),
                    2.ToString().PadRight(4, '0'),
                    2.ToString().PadRight(4, '0'),
                    (hoTran.ApprovedByOfficeIdFK.ToString().PadRight(11, '0') + 3));

                // The credit leg matches the debit amount, so the pair balances under the shared
                // transaction number.
                DbEntities.Insert(new LedgerGeneral()
                {
                    LedgerIdPK = Guid.NewGuid().ToString(),
                    AccountIdFK = debitAccountEntryCode,
                    AccountTypeIdFK = 1, //credit
                    EntryDescription = "Cash Deposited into Head Office Bank Account By Branch",
                    TransactionNumber = transactionNumber,
                    EntrySequenceNumber = NextEntrySequenceNumber,
                    LedgerGeneralSourceTypeIdFK = (int)POSConstants.LEDGERENTRYSOURCETYPE.BranchToHoBankDeposit,
                    LedgerGeneralSourceSourceIdFK = hoTran.HeadOfficeTransactionIdPK,
                    Debit = decimal.Zero,
                    Credit = hoTran.TransactionAmount,
                    OfficeIdFK = hoTran.ApprovedByOfficeIdFK,
                    SalesDeskIdFK = -1,
                    CreatedBy = hoTran.ApprovedBy,
                    CreatedDate = hoTran.ApprovedDateTime ?? DateTime.Now
                });
            }
            else
            if (hoTran.PaymentModeIdFK == (int)POSConstants.PAYMENTMODES.Cash)
            {
                // Cash mode debits the Cash account instead of a bank account and uses the
                // cash-received source type. The key and date rules are the same as in the deposit
                // branch.
                DbEntities.Insert(new LedgerGeneral()
                {
                    LedgerIdPK = hoTran.HeadOfficeTransactionIdPK,
                    AccountIdFK = POSConstants.ACCOUNT_Cash.AccountIdPK,
                    AccountTypeIdFK = 0, //debit
                    EntryDescription = "Cash Sent By Branch",
                    TransactionNumber = transactionNumber,
                    EntrySequenceNumber = NextEntrySequenceNumber,
                    LedgerGeneralSourceTypeIdFK = (int)POSConstants.LEDGERENTRYSOURCETYPE.BranchToHoCashReceived,
                    LedgerGeneralSourceSourceIdFK = hoTran.HeadOfficeTransactionIdPK,
                    Debit = hoTran.TransactionAmount,
                    Credit = decimal.Zero,
                    OfficeIdFK = hoTran.ApprovedByOfficeIdFK,
                    SalesDeskIdFK = -1,
                    CreatedBy = hoTran.ApprovedBy,
                    CreatedDate = hoTran.ApprovedDateTime ?? DateTime.Now
                });

                // Builds the same suffix-3 office code as the deposit branch, so both payment
                // modes credit the same derived account.
                var debitAccountEntryCode = string.Format("{0}-{1}-{2}-{3}-{4}",
                    1.ToString().PadRight(8, '0'),
                    1.ToString().PadRight(4, '0'),
                    2.ToString().PadRight(4, '0'),
                    2.ToString().PadRight(4, '0'),
                    (hoTran.ApprovedByOfficeIdFK.ToString().PadRight(11, '0') + 3));

                // Credit leg for the cash case, equal to TransactionAmount and stamped with the
                // approving user and office.
                DbEntities.Insert(new LedgerGeneral()
                {
                    LedgerIdPK = Guid.NewGuid().ToString(),
                    AccountIdFK = debitAccountEntryCode,
                    AccountTypeIdFK = 1, //credit
                    EntryDescription = "Cash Sent By Branch",
                    TransactionNumber = transactionNumber,
                    EntrySequenceNumber = NextEntrySequenceNumber,
                    LedgerGeneralSourceTypeIdFK = (int)POSConstants.LEDGERENTRYSOURCETYPE.BranchToHoCashReceived,
                    LedgerGeneralSourceSourceIdFK = hoTran.HeadOfficeTransactionIdPK,
                    Debit = decimal.Zero,
                    Credit = hoTran.TransactionAmount,
                    OfficeIdFK = hoTran.ApprovedByOfficeIdFK,
                    SalesDeskIdFK = -1,
                    CreatedBy = hoTran.ApprovedBy,
                    CreatedDate = hoTran.ApprovedDateTime ?? DateTime.Now
                });
            }
        }
    }
}
