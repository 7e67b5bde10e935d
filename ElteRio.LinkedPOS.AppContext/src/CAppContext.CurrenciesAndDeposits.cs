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
    /// The foreign currencies an office holds and withdraws, the cash the offices send to the
    /// head office, and the head office's accounts.
    /// </summary>
    public partial class CAppContext
    {
        private static CDFilter FilterEqualTo(string _FieldName, object _Value)
        {
            CDFilter filter = new CDFilter
            {
                FieldName = _FieldName,
                ContentType = (_Value is string) ? enContentType.NarrowChar : enContentType.Number,
                CLRDataType = _Value.GetType().ToString(),
                Operator = "EqualTo"
            };
            filter.Values.Add(_Value);
            return filter;
        }

        /// <summary>
        /// The grid's filters and the given ones.
        /// </summary>
        private static List<CDFilter> AndFilters(List<CDFilter> _Filters, params CDFilter[] _More)
        {
            List<CDFilter> filters = new List<CDFilter>(_Filters ?? new List<CDFilter>());
            filters.AddRange(_More);
            return filters;
        }

        private static string DepositPaymentModeName(int _PaymentMode)
        {
            switch ((enPaymentMode)_PaymentMode)
            {
                case enPaymentMode.Cash:
                    return CLocale.GetTextByName("CASH", "Cash");
                case enPaymentMode.BankDeposit:
                    return CLocale.GetTextByName("BANK_DEPOSIT", "Bank Deposit");
                default:
                    return CLocale.GetTextByName(((enPaymentMode)_PaymentMode).ToString());
            }
        }

        public enReturnCode GetForeignCurrencies(ref SortedList<int, VMAccountingFX> _MultiCurrencies)
        {
            List<AccountingFX> currencies = null;
            enReturnCode rc = m_DbContext.GetList(ref currencies);
            if (rc == enReturnCode.Success)
            {
                _MultiCurrencies = new SortedList<int, VMAccountingFX>();
                foreach (AccountingFX currency in currencies)
                {
                    _MultiCurrencies.Add(currency.AccountingFXIdPK, CValueIjector.InjectFrom(new VMAccountingFX(), currency));
                }
            }
            return rc;
        }

        /// <summary>
        /// Each currency that matches the filters, with the units of it that the current office
        /// holds, when they last moved, and their rate.
        /// </summary>
        public void GetForeignCurrencyStock(List<CDFilter> _Filters, ref DataTable _DataSource)
        {
            List<AccountingFX> currencies = null;
            List<AccountingFXLedger> entries = null;
            if ((m_DbContext.Lookup(_Filters, ref currencies) == enReturnCode.Success) &&
                (m_DbContext.GetList(ref entries, new { OfficeIdFK = CurrentUser.CurrentOffice }) == enReturnCode.Success))
            {
                _DataSource = currencies.Select(c =>
                {
                    List<AccountingFXLedger> moves = entries.Where(e => e.CurrencyISOFK == c.CurrencyISOFK).ToList();
                    VMCurrencyStock stock = CValueIjector.InjectFrom(new VMCurrencyStock(), c);
                    stock.UnitsAvailable = moves.Sum(e => e.UnitsIn - e.UnitsOut);
                    stock.CreatedDate = (moves.Count > 0) ? moves.Max(e => e.CreatedDate) : (DateTime?)null;
                    stock.CostNetPerUnit = c.CurrencyExchangeRate;
                    return stock;
                }).ToList().ToDataTable(true);
            }
        }

        /// <summary>
        /// Takes units of the currency out of the current office's stock, exchanged for
        /// _ExchangedAmount in the local currency. InvalidArgument for no units or no rate;
        /// ERR_ITEM_QUANTITY_MORE_THAN_STOCK for more units than the office holds.
        /// </summary>
        public enReturnCode PostForeignCurrencyWithdrawal(string _StartEndOfDayId, string _CurrencyISOFK, decimal _Amount, decimal _ExchangeRate, decimal _ExchangedAmount)
        {
            if ((_Amount <= decimal.Zero) || (_ExchangeRate <= decimal.Zero))
            {
                return enReturnCode.InvalidArgument;
            }
            List<AccountingFXLedger> entries = null;
            enReturnCode rc = m_DbContext.GetList(ref entries, new { CurrencyISOFK = _CurrencyISOFK, OfficeIdFK = CurrentUser.CurrentOffice });
            if (rc != enReturnCode.Success)
            {
                return rc;
            }
            if (_Amount > entries.Sum(e => e.UnitsIn - e.UnitsOut))
            {
                return enReturnCode.ERR_ITEM_QUANTITY_MORE_THAN_STOCK;
            }
            DbEntityList dbEntities = new DbEntityList();
            CAccountingManager.CreateForeignCurrencyWithdrawalEntries(_StartEndOfDayId, _CurrencyISOFK, _Amount, _ExchangeRate, _ExchangedAmount, CurrentUser, dbEntities);
            return m_DbContext.SaveUpdateTransaction(dbEntities);
        }

        /// <summary>
        /// The current office's foreign currency taken in and withdrawn, oldest first.
        /// </summary>
        public enReturnCode GetForeignCurrencyLedger(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<AccountingFXLedger> entries = null;
            enReturnCode rc = m_DbContext.Lookup(AndFilters(_Filters, FilterEqualTo("OfficeIdFK", CurrentUser.CurrentOffice)), ref entries);
            if (rc == enReturnCode.Success)
            {
                _DataSource = entries.OrderBy(e => e.CreatedDate).ToList().ToDataTable(true);
            }
            return rc;
        }

        /// <summary>
        /// The current office's cash sent to the head office: the head office account's entries
        /// that CAccountingManager.CreateSendCashToHeadOfficeEntries posted, oldest first.
        /// </summary>
        public enReturnCode GetDepositsSentToHeadOfficeList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<LedgerGeneral> entries = null;
            List<CDFilter> filters = AndFilters(_Filters,
                                                FilterEqualTo("OfficeIdFK", CurrentUser.CurrentOffice),
                                                FilterEqualTo("AccountIdFK", POSConstants.ACCOUNT_Head_Office.AccountIdPK),
                                                FilterEqualTo("LedgerGeneralSourceTypeIdFK", (int)POSConstants.LEDGERENTRYSOURCETYPE.SendingCashesToHeadOffice));
            enReturnCode rc = m_DbContext.Lookup(filters, ref entries);
            if (rc == enReturnCode.Success)
            {
                _DataSource = entries.OrderBy(e => e.CreatedDate).ToList().ToDataTable(true);
            }
            return rc;
        }

        /// <summary>
        /// The deposits the offices made to the head office, oldest first, each with its office's
        /// name, its payment mode and the title of the head office account it went into.
        /// </summary>
        public enReturnCode GetDepositsSentByBranchesList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<HeadOfficeTransactions> deposits = null;
            List<OrgOffices> offices = null;
            List<HeadOfficeAccounts> accounts = null;
            enReturnCode rc = m_DbContext.Lookup(_Filters, ref deposits);
            if ((rc == enReturnCode.Success) &&
                ((rc = m_DbContext.GetList(ref offices)) == enReturnCode.Success) &&
                ((rc = m_DbContext.GetList(ref accounts)) == enReturnCode.Success))
            {
                _DataSource = deposits.OrderBy(d => d.ApprovedDateTime).ToList().ToDataTable();
                _DataSource.Columns.Add("OfficeName", typeof(string));
                _DataSource.Columns.Add("PaymentModeName", typeof(string));
                _DataSource.Columns.Add("AccountTitle", typeof(string));
                foreach (DataRow row in _DataSource.Rows)
                {
                    row["OfficeName"] = offices.FirstOrDefault(o => o.OfficeIdPK == (int)row["ApprovedByOfficeIdFK"])?.OfficeName;
                    row["PaymentModeName"] = DepositPaymentModeName((int)row["PaymentModeIdFK"]);
                    row["AccountTitle"] = accounts.FirstOrDefault(a => a.HeadOfficeAccountIdPK == row["BankAccountIdFK"] as string)?.AccountTitle;
                }
                _DataSource.AcceptChanges();
            }
            return rc;
        }

        /// <summary>
        /// The head office's accounts that the payment mode reaches: its bank, credit card, debit
        /// card or mobile money accounts.
        /// </summary>
        public enReturnCode GetHeadOfficeAccountsList(enPaymentMode _AccountType, ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return ListTable<HeadOfficeAccounts>(AndFilters(_Filters, FilterEqualTo("AccountTypeIdFK", (int)_AccountType)), ref _DataSource);
        }
    }
}
