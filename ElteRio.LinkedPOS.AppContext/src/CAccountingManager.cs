/*
 * Builds the double-entry general-ledger rows for one restaurant order and adds them, together
 * with any coupon status change, to a caller-supplied entity list. It does not write them through
 * its own database context, which it uses only to look up issued coupons. The order total,
 * discount, sales, delivery, tip, service charge and tax entries come first, with tax grouped per
 * tax account. Each settled payment then gets a debit to its tender account and a matching credit
 * back to the order's account. Cost entries come last and are computed from the order item and
 * modifier rows the caller has already put in the same list. Every row shares one transaction
 * number and takes its own entry sequence number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.Common;

namespace ElteRio.LinkedPOS.AppContext
{
    public sealed partial class CAccountingManager
    {
        /// <summary>
        /// Appends ledger rows to _DbEntities in a fixed order and also overwrites
        /// _RestuOrder.CostOfGoodsSold. The caller must add the order's RestuOrderItems and
        /// RestuOrderItemModifiers rows to _DbEntities before calling. Cost is computed only from
        /// rows found there, so if they are missing, no cost entries are produced and
        /// CostOfGoodsSold ends at zero. For example, an order with one cash payment, one stocked
        /// item and no discount, delivery, tip, service charge or tax yields six rows: DR order
        /// account, CR sales, DR cash tender, CR order account, DR COGS and CR inventory.
        /// </summary>
        public static void CreateRestuOrderLedgerEntries(VMRestuOrder _RestuOrder, DbEntityList _DbEntities)
        {
            // A null order produces no rows and leaves _DbEntities untouched.
            if (_RestuOrder == null)
            {
                return;
            }

            // With nowhere to add rows, the method does nothing, and CostOfGoodsSold on the order
            // is not reset either.
            if (_DbEntities == null)
            {
                return;
            }

            DateTime _NowTime = CUtility.GetCurrentDateTime();

            // The context is disposed at the end of the block. Inside this method it serves only
            // the issued-coupon lookup in the coupon payment branch.
            using (CDbContext _DbContext = new CDbContext())
            {
                // Read once so that every row for this order, debit and credit alike, carries the
                // same transaction number and can be grouped as one transaction.
                Int64 _TransactionNumber = AppContext.CAccountingManager.NextTransactionNumber;

                // One variable is reused for every row. Each block assigns a new instance before
                // filling it, so rows already inserted are not changed by later assignments.
                LedgerGeneral _LedgerGeneral = null;

                // DR Order Total

                _LedgerGeneral = new LedgerGeneral();
                // Each row gets a fresh GUID string as its key, so rows stay distinct even when
                // account, amount and description repeat, as they do for multiple payments.
                _LedgerGeneral.LedgerIdPK = Guid.NewGuid().ToString();
                // The order total is debited to the order's own account. Each payment below
                // credits the same account by its settled amount, which brings it back down.
                _LedgerGeneral.AccountIdFK = _RestuOrder.AccountIdFK;
                // Every row is tagged with the order's StartEndOfDayId, office, sales desk,
                // creator and creation date. The rows therefore fall into the same day and desk as
                // the order itself, not the time this method runs.
                _LedgerGeneral.StartEndOfDayId = _RestuOrder.StartEndOfDayId;
                // Unlike the transaction number, the sequence number is read anew for every row,
                // once per row in the order the rows are built here.
                _LedgerGeneral.EntrySequenceNumber = AppContext.CAccountingManager.NextEntrySequenceNumber;
                _LedgerGeneral.TransactionNumber = _TransactionNumber;
                _LedgerGeneral.EntryDescription = CLocale.GetTextByName("FOOD_ORDER", "Food Order");
                // Every row carries the order's PaymentModeIdFK, including the tender rows further
                // down. With split payments, only the tender account tells the payment methods
                // apart.
                _LedgerGeneral.PaymentMode = _RestuOrder.PaymentModeIdFK;
                // Debit rows set Credit to zero and credit rows set Debit to zero. No row here
                // carries both sides.
                _LedgerGeneral.Debit = _RestuOrder.GrandTotal;
                _LedgerGeneral.Credit = decimal.Zero;
                _LedgerGeneral.LedgerGeneralSourceTypeIdFK = ElteRio.LinkedPOS.Common.LedgerSourceType.FoodOrder;
                _LedgerGeneral.LedgerGeneralSourceSourceIdFK = _RestuOrder.RestuOrderIdPK;
                _LedgerGeneral.OfficeIdFK = _RestuOrder.OfficeIdFK;
                _LedgerGeneral.SalesDeskIdFK = _RestuOrder.SalesDeskIdFK;
                _LedgerGeneral.CreatedBy = _RestuOrder.CreatedBy;
                _LedgerGeneral.CreatedDate = _RestuOrder.CreatedDate;

                // Rows are added in the order they are built, so this debit comes before every
                // credit for the order.
                _DbEntities.Insert(_LedgerGeneral);

                //DR Discount    
                if (_RestuOrder.GrandDiscountAmount > decimal.Zero)
                {
                    // Both branches debit the sale-discounts account by GrandDiscountAmount; only
                    // the description differs. A null coupon list makes the null-conditional
                    // comparison false, which selects the else branch just like an empty list
                    // does.
                    if (_RestuOrder.AppliedDiscountCouponsList?.Count > 0)
                    {
                        // Coupon-discount variant, used when at least one discount coupon is
                        // listed on the order.
                        _LedgerGeneral = new LedgerGeneral();
                        _LedgerGeneral.LedgerIdPK = Guid.NewGuid().ToString();
                        _LedgerGeneral.AccountIdFK = POSConstants.ACCOUNT_Sale_Discounts.AccountIdPK;
                        _LedgerGeneral.StartEndOfDayId = _RestuOrder.StartEndOfDayId;
                        _LedgerGeneral.EntrySequenceNumber = AppContext.CAccountingManager.NextEntrySequenceNumber;
                        _LedgerGeneral.TransactionNumber = _TransactionNumber;
                        _LedgerGeneral.EntryDescription = CLocale.GetTextByName("DISCOUNT_COUPON_APPLIED", "Discount Coupon Applied.");
                        _LedgerGeneral.PaymentMode = _RestuOrder.PaymentModeIdFK;
                        _LedgerGeneral.Debit = _RestuOrder.GrandDiscountAmount;
                        _LedgerGeneral.Credit = decimal.Zero;
                        _LedgerGeneral.LedgerGeneralSourceTypeIdFK = ElteRio.LinkedPOS.Common.LedgerSourceType.FoodOrder;
                        _LedgerGeneral.LedgerGeneralSourceSourceIdFK = _RestuOrder.RestuOrderIdPK;
                        _LedgerGeneral.OfficeIdFK = _RestuOrder.OfficeIdFK;
                        _LedgerGeneral.SalesDeskIdFK = _RestuOrder.SalesDeskIdFK;
                        _LedgerGeneral.CreatedBy = _RestuOrder.CreatedBy;
                        _LedgerGeneral.CreatedDate = _RestuOrder.CreatedDate;

                        _DbEntities.Insert(_LedgerGeneral);
                    }
                    else
                    {
                        // Variant with no applied coupons. The same account and amount are used,
                        // with the merchandise-sold description.
                        _LedgerGeneral = new LedgerGeneral();
                        _LedgerGeneral.LedgerIdPK = Guid.NewGuid().ToString();
                        _LedgerGeneral.AccountIdFK = POSConstants.ACCOUNT_Sale_Discounts.AccountIdPK;
                        _LedgerGeneral.StartEndOfDayId = _RestuOrder.StartEndOfDayId;
                        _LedgerGeneral.EntrySequenceNumber = AppContext.CAccountingManager.NextEntrySequenceNumber;
                        _LedgerGeneral.TransactionNumber = _TransactionNumber;
                        _LedgerGeneral.EntryDescription = CLocale.GetTextByName("SOLD_TO_CUSTOMER", "Merchandise sold to customer.");
                        _LedgerGeneral.PaymentMode = _RestuOrder.PaymentModeIdFK;
                        _LedgerGeneral.Debit = _RestuOrder.GrandDiscountAmount;
                        _LedgerGeneral.Credit = decimal.Zero;
                        _LedgerGeneral.LedgerGeneralSourceTypeIdFK = ElteRio.LinkedPOS.Common.LedgerSourceType.FoodOrder;
                        _LedgerGeneral.LedgerGeneralSourceSourceIdFK = _RestuOrder.RestuOrderIdPK;
                        _LedgerGeneral.OfficeIdFK = _RestuOrder.OfficeIdFK;
                        _LedgerGeneral.SalesDeskIdFK = _RestuOrder.SalesDeskIdFK;
                        _LedgerGeneral.CreatedBy = _RestuOrder.CreatedBy;
                        _LedgerGeneral.CreatedDate = _RestuOrder.CreatedDate;

                        _DbEntities.Insert(_LedgerGeneral);
                    }
                }

                //CR Sales/Order Total

                _LedgerGeneral = new LedgerGeneral();
                _LedgerGeneral.LedgerIdPK = Guid.NewGuid().ToString();
                // Sales is credited with OrderSubTotal, not GrandTotal. Delivery, tip, service
                // charges and tax each get their own credit below, and each of those is written
                // only when its amount is above zero.
                _LedgerGeneral.AccountIdFK = POSConstants.ACCOUNT_Sales.AccountIdPK;
                _LedgerGeneral.StartEndOfDayId = _RestuOrder.StartEndOfDayId;
                _LedgerGeneral.EntrySequenceNumber = AppContext.CAccountingManager.NextEntrySequenceNumber;
                _LedgerGeneral.TransactionNumber = _TransactionNumber;
                _LedgerGeneral.EntryDescription = CLocale.GetTextByName("FOOD_ORDER", "Food Order");
                _LedgerGeneral.Debit = decimal.Zero;
                _LedgerGeneral.Credit = _RestuOrder.OrderSubTotal;
                _LedgerGeneral.LedgerGeneralSourceTypeIdFK = ElteRio.LinkedPOS.Common.LedgerSourceType.FoodOrder;
                _LedgerGeneral.LedgerGeneralSourceSourceIdFK = _RestuOrder.RestuOrderIdPK;
                _LedgerGeneral.PaymentMode = _RestuOrder.PaymentModeIdFK;
                _LedgerGeneral.OfficeIdFK = _RestuOrder.OfficeIdFK;
                _LedgerGeneral.SalesDeskIdFK = _RestuOrder.SalesDeskIdFK;
                _LedgerGeneral.CreatedBy = _RestuOrder.CreatedBy;
                _LedgerGeneral.CreatedDate = _RestuOrder.CreatedDate;

                _DbEntities.Insert(_LedgerGeneral);

                //CR Delivery
                if (_RestuOrder.DeliveryCharges > decimal.Zero)
                {
                    // A zero or negative delivery charge produces no row.
                    _LedgerGeneral = new LedgerGeneral();
                    _LedgerGeneral.LedgerIdPK = Guid.NewGuid().ToString();
                    _LedgerGeneral.AccountIdFK = POSConstants.ACCOUNT_Delivery_Services.AccountIdPK;
                    _LedgerGeneral.StartEndOfDayId = _RestuOrder.StartEndOfDayId;
                    _LedgerGeneral.EntrySequenceNumber = AppContext.CAccountingManager.NextEntrySequenceNumber;
                    _LedgerGeneral.TransactionNumber = _TransactionNumber;
                    _LedgerGeneral.EntryDescription = CLocale.GetTextByName("DELIVERY_CHARGES", "Delivery Charges");
                    _LedgerGeneral.Debit = decimal.Zero;
                    _LedgerGeneral.Credit = _RestuOrder.DeliveryCharges;
                    _LedgerGeneral.LedgerGeneralSourceTypeIdFK = ElteRio.LinkedPOS.Common.LedgerSourceType.FoodOrder;
                    _LedgerGeneral.LedgerGeneralSourceSourceIdFK = _RestuOrder.RestuOrderIdPK;
                    _LedgerGeneral.PaymentMode = _RestuOrder.PaymentModeIdFK;
                    _LedgerGeneral.OfficeIdFK = _RestuOrder.OfficeIdFK;
                    _LedgerGeneral.SalesDeskIdFK = _RestuOrder.SalesDeskIdFK;
                    _LedgerGeneral.CreatedBy = _RestuOrder.CreatedBy;
                    _LedgerGeneral.CreatedDate = _RestuOrder.CreatedDate;

                    _DbEntities.Insert(_LedgerGeneral);
                }

                //CR Tip
                if (_RestuOrder.Tip > decimal.Zero)
                {
                    // A tip above zero is credited to the tip account. A zero or negative tip
                    // produces no row.
                    _LedgerGeneral = new LedgerGeneral();
                    _LedgerGeneral.LedgerIdPK = Guid.NewGuid().ToString();
                    _LedgerGeneral.AccountIdFK = POSConstants.ACCOUNT_Tip.AccountIdPK;
                    _LedgerGeneral.StartEndOfDayId = _RestuOrder.StartEndOfDayId;
                    _LedgerGeneral.EntrySequenceNumber = AppContext.CAccountingManager.NextEntrySequenceNumber;
                    _LedgerGeneral.TransactionNumber = _TransactionNumber;
                    _LedgerGeneral.EntryDescription = CLocale.GetTextByName("TIP", "Tip");
                    _LedgerGeneral.Debit = decimal.Zero;
                    _LedgerGeneral.Credit = _RestuOrder.Tip;
                    _LedgerGeneral.LedgerGeneralSourceTypeIdFK = ElteRio.LinkedPOS.Common.LedgerSourceType.FoodOrder;
                    _LedgerGeneral.LedgerGeneralSourceSourceIdFK = _RestuOrder.RestuOrderIdPK;
                    _LedgerGeneral.PaymentMode = _RestuOrder.PaymentModeIdFK;
                    _LedgerGeneral.OfficeIdFK = _RestuOrder.OfficeIdFK;
                    _LedgerGeneral.SalesDeskIdFK = _RestuOrder.SalesDeskIdFK;
                    _LedgerGeneral.CreatedBy = _RestuOrder.CreatedBy;
                    _LedgerGeneral.CreatedDate = _RestuOrder.CreatedDate;

                    _DbEntities.Insert(_LedgerGeneral);
                }

                //CR Service Charges
                if (_RestuOrder.ServiceChargesTotal > decimal.Zero)
                {
                    // Service charges above zero are credited to their own account. A zero or
                    // negative total produces no row.
                    _LedgerGeneral = new LedgerGeneral();
                    _LedgerGeneral.LedgerIdPK = Guid.NewGuid().ToString();
                    _LedgerGeneral.AccountIdFK = POSConstants.ACCOUNT_ServiceCharges.AccountIdPK;
                    _LedgerGeneral.StartEndOfDayId = _RestuOrder.StartEndOfDayId;
                    _LedgerGeneral.EntrySequenceNumber = AppContext.CAccountingManager.NextEntrySequenceNumber;
                    _LedgerGeneral.TransactionNumber = _TransactionNumber;
                    _LedgerGeneral.EntryDescription = CLocale.GetTextByName("SERVICE_CHARGES", "Service Charges");
                    _LedgerGeneral.Debit = decimal.Zero;
                    _LedgerGeneral.Credit = _RestuOrder.ServiceChargesTotal;
                    _LedgerGeneral.LedgerGeneralSourceTypeIdFK = ElteRio.LinkedPOS.Common.LedgerSourceType.FoodOrder;
                    _LedgerGeneral.LedgerGeneralSourceSourceIdFK = _RestuOrder.RestuOrderIdPK;
                    _LedgerGeneral.PaymentMode = _RestuOrder.PaymentModeIdFK;
                    _LedgerGeneral.OfficeIdFK = _RestuOrder.OfficeIdFK;
                    _LedgerGeneral.SalesDeskIdFK = _RestuOrder.SalesDeskIdFK;
                    _LedgerGeneral.CreatedBy = _RestuOrder.CreatedBy;
                    _LedgerGeneral.CreatedDate = _RestuOrder.CreatedDate;

                    _DbEntities.Insert(_LedgerGeneral);
                }

                //CR Taxes Payable
                if (_RestuOrder.GrandTaxAmount > decimal.Zero)
                {
                    // GrandTaxAmount only decides whether tax is posted at all. The credited
                    // amounts come from summing each applied rule's TotalTaxAmountCalculated,
                    // grouped by the account key built below. The dictionary uses the default
                    // case-sensitive string comparer.
                    Dictionary<string, List<VMTaxDefinitionSold>> _AppliedTaxRuleListGroupByAccount = new Dictionary<string, List<VMTaxDefinitionSold>>();

                    // Gathers item-level rules, then rules on taxable modifiers of each item.
                    // Order-level rules are added after this loop.
                    foreach (VMRestuOrderItemSold _Item in _RestuOrder.SoldItems)
                    {
                        // A null item adds no item-level rules.
                        if (_Item != null)
                        {
                            if (_Item.AppliedTaxRuleList?.Count > 0)
                            {
                                foreach (VMTaxDefinitionSold _AppliedTaxRule in _Item.AppliedTaxRuleList)
                                {
                                    // Rules whose calculated tax is zero or negative are dropped,
                                    // so every list in the dictionary holds only positive amounts.
                                    if (_AppliedTaxRule.TotalTaxAmountCalculated <= decimal.Zero)
                                    {
                                        continue;
                                    }

                                    // Rules fall back to the default sales-tax-payable account.
                                    // They use their definition's own account only when the
                                    // definition exists and its AccountIdFK is not blank or
                                    // whitespace.
                                    string _IsTaxAccountExists = POSConstants.ACCOUNT_Sales_Tax_Payable.AccountIdPK;
                                    if (_AppliedTaxRule.TaxDefinition != null && !string.IsNullOrWhiteSpace(_AppliedTaxRule.TaxDefinition.AccountIdFK))
                                    {
                                        _IsTaxAccountExists = _AppliedTaxRule.TaxDefinition.AccountIdFK;
                                    }

                                    // A list is created the first time an account key is seen. A
                                    // key is therefore present only if at least one positive rule
                                    // mapped to it.
                                    if (!_AppliedTaxRuleListGroupByAccount.ContainsKey(_IsTaxAccountExists))
                                    {
                                        _AppliedTaxRuleListGroupByAccount[_IsTaxAccountExists] = new List<VMTaxDefinitionSold>();
                                    }
                                    _AppliedTaxRuleListGroupByAccount[_IsTaxAccountExists].Add(_AppliedTaxRule);
                                }
                            }
                        }

                        // check if tax exists in the item modifiers
                        if (_Item.ItemModifiers?.Count > 0)
                        {
                            // Each modifier's rules are grouped by the same account rule as
                            // item-level rules.
                            foreach (VMRestuOrderItemModifierSold _ModifierItem in _Item.ItemModifiers)
                            {
                                // Option and LineItem modifiers are skipped, so their tax rules
                                // are never posted from here.
                                if (_ModifierItem.ModifierType == (int)enItemModifierType.Option || _ModifierItem.ModifierType == (int)enItemModifierType.LineItem)
                                {
                                    continue;
                                }

                                if (_ModifierItem != null)
                                {
                                    if (_ModifierItem.AppliedTaxRuleList?.Count > 0)
                                    {
                                        foreach (VMTaxDefinitionSold _AppliedTaxRule in _ModifierItem.AppliedTaxRuleList)
                                        {
                                            // As for items, only rules with positive calculated
                                            // tax are kept.
                                            if (_AppliedTaxRule.TotalTaxAmountCalculated <= decimal.Zero)
                                            {
                                                continue;
                                            }

                                            // Same account fallback as for item rules: the
                                            // definition's AccountIdFK if set, otherwise the
                                            // default payable account.
                                            string _IsTaxAccountExists = POSConstants.ACCOUNT_Sales_Tax_Payable.AccountIdPK;
                                            if (_AppliedTaxRule.TaxDefinition != null && !string.IsNullOrWhiteSpace(_AppliedTaxRule.TaxDefinition.AccountIdFK))
                                            {
                                                _IsTaxAccountExists = _AppliedTaxRule.TaxDefinition.AccountIdFK;
                                            }

                                            if (!_AppliedTaxRuleListGroupByAccount.ContainsKey(_IsTaxAccountExists))
                                            {
                                                _AppliedTaxRuleListGroupByAccount[_IsTaxAccountExists] = new List<VMTaxDefinitionSold>();
                                            }
                                            _AppliedTaxRuleListGroupByAccount[_IsTaxAccountExists].Add(_AppliedTaxRule);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // apply tax of invoice/order level

                    if (_RestuOrder.AppliedInvoiceTaxRuleList?.Count > 0)
                    {
                        // Order-level rules join the same grouping. A rule mapped to an account
                        // already used by item rules adds to that account's single credit row and
                        // does not get a row of its own.
                        foreach (VMTaxDefinitionSold _AppliedTaxRule in _RestuOrder.AppliedInvoiceTaxRuleList)
                        {
                            // Order-level rules with zero or negative calculated tax are skipped.
                            if (_AppliedTaxRule.TotalTaxAmountCalculated <= decimal.Zero)
                            {
                                continue;
                            }

                            string _IsTaxAccountExists = POSConstants.ACCOUNT_Sales_Tax_Payable.AccountIdPK;
                            if (_AppliedTaxRule.TaxDefinition != null && !string.IsNullOrWhiteSpace(_AppliedTaxRule.TaxDefinition.AccountIdFK))
                            {
                                _IsTaxAccountExists = _AppliedTaxRule.TaxDefinition.AccountIdFK;
                            }

                            if (!_AppliedTaxRuleListGroupByAccount.ContainsKey(_IsTaxAccountExists))
                            {
                                _AppliedTaxRuleListGroupByAccount[_IsTaxAccountExists] = new List<VMTaxDefinitionSold>();
                            }
                            _AppliedTaxRuleListGroupByAccount[_IsTaxAccountExists].Add(_AppliedTaxRule);
                        }
                    }

                    // One credit row is written per account key. For example, an item rule of 1.50
                    // with no account, an order rule of 0.70 with no account, and an item rule of
                    // 0.80 with account T1 give two rows: 2.20 to the default payable account and
                    // 0.80 to T1.
                    if (_AppliedTaxRuleListGroupByAccount.Count > 0)
                    {
                        foreach (string _AccountFK in _AppliedTaxRuleListGroupByAccount.Keys)
                        {
                            if (_AppliedTaxRuleListGroupByAccount[_AccountFK].Count > 0)
                            {
                                // Sums every grouped rule for this account, whether it came from
                                // an item, a modifier or the order.
                                decimal _TotalTaxAmount = 0.0M;

                                foreach (VMTaxDefinitionSold _AppliedTaxRule in _AppliedTaxRuleListGroupByAccount[_AccountFK])
                                {
                                    _TotalTaxAmount += _AppliedTaxRule.TotalTaxAmountCalculated;
                                }

                                if (_TotalTaxAmount <= decimal.Zero)
                                {
                                    continue;
                                }

                                // The default description pairs the localized tax text with the
                                // default payable account's name in parentheses.
                                string _EntryDescription = string.Format("{0} ({1})", CLocale.GetTextByName("SALE_TAX_COLLECTED_FROM_CUSTOMERS", "Sale Tax collected from customer."), POSConstants.ACCOUNT_Sales_Tax_Payable.AccountName);
                                // The comparison ignores case, but the dictionary keys do not. A
                                // key differing from the default account ID only in letter case
                                // gets its own row but is still described with the default
                                // account's name.
                                if (string.Compare(_AccountFK, POSConstants.ACCOUNT_Sales_Tax_Payable.AccountIdPK, true) != 0)
                                {
                                    // In this branch the key came from a rule's own
                                    // TaxDefinition.AccountIdFK, so the first rule in the list has
                                    // a non-null TaxDefinition. Its name labels the whole row,
                                    // even if other definitions share the account.
                                    _EntryDescription = string.Format("{0} ({1})", CLocale.GetTextByName("SALE_TAX_COLLECTED_FROM_CUSTOMERS", "Sale Tax collected from customer."), _AppliedTaxRuleListGroupByAccount[_AccountFK][0].TaxDefinition.TaxDefinitionName);
                                }

                                _LedgerGeneral = new LedgerGeneral();
                                _LedgerGeneral.LedgerIdPK = Guid.NewGuid().ToString();
                                // The grouped key is used as the account, so tax credits can land
                                // on accounts other than the default payable one.
                                _LedgerGeneral.AccountIdFK = _AccountFK;
                                _LedgerGeneral.StartEndOfDayId = _RestuOrder.StartEndOfDayId;
                                _LedgerGeneral.EntrySequenceNumber = AppContext.CAccountingManager.NextEntrySequenceNumber;
                                _LedgerGeneral.TransactionNumber = _TransactionNumber;
                                _LedgerGeneral.EntryDescription = _EntryDescription;
                                _LedgerGeneral.PaymentMode = _RestuOrder.PaymentModeIdFK;
                                _LedgerGeneral.Debit = decimal.Zero;
                                _LedgerGeneral.Credit = _TotalTaxAmount;
                                _LedgerGeneral.LedgerGeneralSourceTypeIdFK = ElteRio.LinkedPOS.Common.LedgerSourceType.FoodOrder;
                                _LedgerGeneral.LedgerGeneralSourceSourceIdFK = _RestuOrder.RestuOrderIdPK;
                                _LedgerGeneral.OfficeIdFK = _RestuOrder.OfficeIdFK;
                                _LedgerGeneral.SalesDeskIdFK = _RestuOrder.SalesDeskIdFK;
                                _LedgerGeneral.CreatedBy = _RestuOrder.CreatedBy;
                                _LedgerGeneral.CreatedDate = _RestuOrder.CreatedDate;

                                _DbEntities.Insert(_LedgerGeneral);
                            }
                        }
                    }
                }

                // PaidSettled gates all tender rows. When it is zero, nothing in PaymentInfoList
                // is posted, even if the list has entries.
                if (_RestuOrder.PaidSettled > decimal.Zero)
                {
                    //DR Tender Media
                    foreach (VMPaymentInfo _PaymentInfo in _RestuOrder.PaymentInfoList)
                    {
                        // A coupon payment debits the coupon-discount account and credits the
                        // order account, as the other payment modes below also do.
                        if (_PaymentInfo.PaymentMode == (int)enPaymentMode.Coupon)
                        {
                            // Unlike other tenders, coupon rows copy only instrument number, dates
                            // and approval time. No card or bank details are copied.
                            _LedgerGeneral = new LedgerGeneral();
                            _LedgerGeneral.LedgerIdPK = Guid.NewGuid().ToString();
                            _LedgerGeneral.AccountIdFK = POSConstants.ACCOUNT_Coupon_Discounts.AccountIdPK;
                            _LedgerGeneral.StartEndOfDayId = _RestuOrder.StartEndOfDayId;
                            _LedgerGeneral.EntrySequenceNumber = AppContext.CAccountingManager.NextEntrySequenceNumber;
                            _LedgerGeneral.TransactionNumber = _TransactionNumber;
                            _LedgerGeneral.EntryDescription = CLocale.GetTextByName("FOOD_ORDER", "Food Order");
                            _LedgerGeneral.PaymentMode = _RestuOrder.PaymentModeIdFK;
                            // Every payment contributes its SettledAmount, not its
                            // InstrumentAmount, to both the tender debit and the matching
                            // order-account credit.
                            _LedgerGeneral.Debit = _PaymentInfo.SettledAmount;
                            _LedgerGeneral.Credit = decimal.Zero;
                            _LedgerGeneral.LedgerGeneralSourceTypeIdFK = ElteRio.LinkedPOS.Common.LedgerSourceType.FoodOrder;
                            _LedgerGeneral.LedgerGeneralSourceSourceIdFK = _RestuOrder.RestuOrderIdPK;
                            _LedgerGeneral.OfficeIdFK = _RestuOrder.OfficeIdFK;
                            _LedgerGeneral.SalesDeskIdFK = _RestuOrder.SalesDeskIdFK;

                            _LedgerGeneral.InstrumentNumber = _PaymentInfo.InstrumentNumber;
                            _LedgerGeneral.InstrumentIssueDate = _PaymentInfo.InstrumentIssueDate;
                            _LedgerGeneral.InstrumentExpiryDate = _PaymentInfo.InstrumentExpiryDate;
                            _LedgerGeneral.ApprovalDateTime = _PaymentInfo.ApprovalDateTime;
                            // The approver recorded for a coupon is the full name of the user
                            // currently signed in to the client, not the ApprovalAuthority on the
                            // payment record.
                            _LedgerGeneral.ApprovalAuthority = CClientContext.Current.LinkedPOS.CurrentUser.FullName;

                            _LedgerGeneral.CreatedBy = _RestuOrder.CreatedBy;
                            _LedgerGeneral.CreatedDate = _RestuOrder.CreatedDate;

                            _DbEntities.Insert(_LedgerGeneral);

                            // CR Accounts Receivable
                            _LedgerGeneral = new LedgerGeneral();
                            // Credits the same order account debited by the grand total at the
                            // start, by the coupon's settled amount.
                            _LedgerGeneral.LedgerIdPK = Guid.NewGuid().ToString();
                            _LedgerGeneral.AccountIdFK = _RestuOrder.AccountIdFK;
                            _LedgerGeneral.StartEndOfDayId = _RestuOrder.StartEndOfDayId;
                            _LedgerGeneral.EntrySequenceNumber = AppContext.CAccountingManager.NextEntrySequenceNumber;
                            _LedgerGeneral.TransactionNumber = _TransactionNumber;
                            _LedgerGeneral.EntryDescription = CLocale.GetTextByName("FOOD_ORDER", "Food Order");
                            _LedgerGeneral.PaymentMode = _RestuOrder.PaymentModeIdFK;
                            _LedgerGeneral.Debit = decimal.Zero;
                            _LedgerGeneral.Credit = _PaymentInfo.SettledAmount;
                            _LedgerGeneral.LedgerGeneralSourceTypeIdFK = ElteRio.LinkedPOS.Common.LedgerSourceType.FoodOrder;
                            _LedgerGeneral.LedgerGeneralSourceSourceIdFK = _RestuOrder.RestuOrderIdPK;
                            _LedgerGeneral.OfficeIdFK = _RestuOrder.OfficeIdFK;
                            _LedgerGeneral.SalesDeskIdFK = _RestuOrder.SalesDeskIdFK;
                            _LedgerGeneral.CreatedBy = _RestuOrder.CreatedBy;
                            _LedgerGeneral.CreatedDate = _RestuOrder.CreatedDate;

                            _DbEntities.Insert(_LedgerGeneral);

                            // discount coupon update -- spending

                            DiscountCouponsIssued _DiscountCouponsIssued = null;
                            // Looks up the issued coupon by the payment's instrument number and
                            // returns it through the ref argument. If none is found, the ledger
                            // rows above still stand and no coupon update is queued.
                            _DbContext.GetDiscountCouponIssued(null, _PaymentInfo.InstrumentNumber, ref _DiscountCouponsIssued);
                            if (_DiscountCouponsIssued != null)
                            {
                                _DiscountCouponsIssued.DiscountCouponStatusIdFK = 1; // APPLIED
                                _DiscountCouponsIssued.ModifiedDate = _RestuOrder.CreatedDate;
                                _DiscountCouponsIssued.ModifiedBy = _RestuOrder.CreatedBy;

                                _DiscountCouponsIssued.AppliedDate = _RestuOrder.CreatedDate;
                                _DiscountCouponsIssued.AppliedBy = _RestuOrder.CreatedBy;

                                // The coupon change goes into the same entity list as the ledger
                                // rows, as an update rather than an insert.
                                _DbEntities.Update(_DiscountCouponsIssued);
                            }
                        }
                        else
                        {
                            // Every non-coupon payment mode is handled here; the account is chosen
                            // by mode rather than fixed.
                            _LedgerGeneral = new LedgerGeneral();
                            _LedgerGeneral.LedgerIdPK = Guid.NewGuid().ToString();
                            // The tender account is looked up in AccountTypeMap by the payment
                            // mode cast to enPaymentMode.
                            _LedgerGeneral.AccountIdFK = AccountTypeMap[(enPaymentMode)_PaymentInfo.PaymentMode];
                            _LedgerGeneral.StartEndOfDayId = _RestuOrder.StartEndOfDayId;
                            _LedgerGeneral.EntrySequenceNumber = AppContext.CAccountingManager.NextEntrySequenceNumber;
                            _LedgerGeneral.TransactionNumber = _TransactionNumber;
                            _LedgerGeneral.EntryDescription = CLocale.GetTextByName("FOOD_ORDER", "Food Order");
                            _LedgerGeneral.PaymentMode = _RestuOrder.PaymentModeIdFK;
                            _LedgerGeneral.Debit = _PaymentInfo.SettledAmount;
                            _LedgerGeneral.Credit = decimal.Zero;
                            _LedgerGeneral.LedgerGeneralSourceTypeIdFK = ElteRio.LinkedPOS.Common.LedgerSourceType.FoodOrder;
                            _LedgerGeneral.LedgerGeneralSourceSourceIdFK = _RestuOrder.RestuOrderIdPK;
                            _LedgerGeneral.OfficeIdFK = _RestuOrder.OfficeIdFK;
                            _LedgerGeneral.SalesDeskIdFK = _RestuOrder.SalesDeskIdFK;
                            // For non-coupon tenders, the card, bank or voucher details,
                            // instrument data and the payment's own approval details are all
                            // copied onto the debit row.
                            _LedgerGeneral.CardOrBankOrVoucherName = _PaymentInfo.CardOrBankOrVoucherName;
                            _LedgerGeneral.NameOnCardOrAccountTitle = _PaymentInfo.NameOnCardOrAccountTitle;
                            _LedgerGeneral.CardOrAccountNumber = _PaymentInfo.CardOrAccountNumber;
                            _LedgerGeneral.InstrumentNumber = _PaymentInfo.InstrumentNumber;
                            _LedgerGeneral.InstrumentIssueDate = _PaymentInfo.InstrumentIssueDate;
                            _LedgerGeneral.InstrumentExpiryDate = _PaymentInfo.InstrumentExpiryDate;
                            _LedgerGeneral.InstrumentAmount = _PaymentInfo.InstrumentAmount;
                            _LedgerGeneral.ApprovalNumber = _PaymentInfo.ApprovalNumber;
                            _LedgerGeneral.ApprovalDateTime = _PaymentInfo.ApprovalDateTime;
                            _LedgerGeneral.ApprovalAuthority = _PaymentInfo.ApprovalAuthority;
                            _LedgerGeneral.CreatedBy = _RestuOrder.CreatedBy;
                            _LedgerGeneral.CreatedDate = _RestuOrder.CreatedDate;

                            _DbEntities.Insert(_LedgerGeneral);

                            // CR Accounts Receivable
                            _LedgerGeneral = new LedgerGeneral();
                            _LedgerGeneral.LedgerIdPK = Guid.NewGuid().ToString();
                            // Each tender debit is paired with an equal credit to the order's
                            // account, so each payment's two rows net to zero between them.
                            _LedgerGeneral.AccountIdFK = _RestuOrder.AccountIdFK;
                            _LedgerGeneral.StartEndOfDayId = _RestuOrder.StartEndOfDayId;
                            _LedgerGeneral.EntrySequenceNumber = AppContext.CAccountingManager.NextEntrySequenceNumber;
                            _LedgerGeneral.TransactionNumber = _TransactionNumber;
                            _LedgerGeneral.EntryDescription = CLocale.GetTextByName("FOOD_ORDER", "Food Order");
                            _LedgerGeneral.PaymentMode = _RestuOrder.PaymentModeIdFK;
                            _LedgerGeneral.Debit = decimal.Zero;
                            // The credit uses SettledAmount, the same value as the tender debit
                            // just above.
                            _LedgerGeneral.Credit = _PaymentInfo.SettledAmount;
                            _LedgerGeneral.LedgerGeneralSourceTypeIdFK = ElteRio.LinkedPOS.Common.LedgerSourceType.FoodOrder;
                            _LedgerGeneral.LedgerGeneralSourceSourceIdFK = _RestuOrder.RestuOrderIdPK;
                            _LedgerGeneral.OfficeIdFK = _RestuOrder.OfficeIdFK;
                            _LedgerGeneral.SalesDeskIdFK = _RestuOrder.SalesDeskIdFK;
                            _LedgerGeneral.CreatedBy = _RestuOrder.CreatedBy;
                            _LedgerGeneral.CreatedDate = _RestuOrder.CreatedDate;

                            _DbEntities.Insert(_LedgerGeneral);
                        }
                    }
                }

                //Continue With Cost Of Items

                // Debit Expense but CR Item available in stock 

                decimal _ItemsWithStockExpense = 0.0M;
                // Three cost buckets are built from the order rows already in _DbEntities. Free
                // and stocked costs later feed CostOfGoodsSold; non-stock cost does not.
                decimal _FreeItemsExpense = 0.0M;
                decimal _NonStockItemsExpense = 0.0M;

                // Walks every pair in the list, including ledger rows just added. Only
                // RestuOrderItems and RestuOrderItemModifiers rows count, and their enAction value
                // is not examined. Rows are only summed here; all cost rows are inserted after the
                // loop ends.
                foreach (KeyValuePair<ILinkedPOSDbEntity, enAction> _Pair in _DbEntities)
                {
                    if (_Pair.Key is RestuOrderItems)
                    {
                        RestuOrderItems _RestuOrderItems = (RestuOrderItems)_Pair.Key;
                        // The item is looked up in the application cache by ItemIdFK. If the
                        // lookup gives null, the row is not treated as non-stock and falls through
                        // to the ItemTotal test.
                        VMItem _IsItem = CAppCache.INSTANCE.AllSellableItemsAndProductsById[_RestuOrderItems.ItemIdFK];

                        // The non-stock test runs before the free test. A non-stock item with
                        // ItemTotal 0 therefore counts as non-stock, and only stocked or unknown
                        // items with ItemTotal 0 count as free.
                        if (_IsItem != null && _IsItem.ItemType == (int)enItemType.NonStockItem)
                        {
                            _NonStockItemsExpense += _RestuOrderItems.AverageItemTotalNetCost;
                        }
                        else if (_RestuOrderItems.ItemTotal == 0)
                        {
                            // Zero-priced rows contribute their AverageItemTotalNetCost as a
                            // giveaway cost.
                            _FreeItemsExpense += _RestuOrderItems.AverageItemTotalNetCost;
                        }
                        else
                        {
                            // Every other item row is priced stock, costed at its
                            // AverageItemTotalNetCost.
                            _ItemsWithStockExpense += _RestuOrderItems.AverageItemTotalNetCost;
                        }
                    }
                    else if (_Pair.Key is RestuOrderItemModifiers)
                    {
                        RestuOrderItemModifiers _RestuOrderItemModifiers = (RestuOrderItemModifiers)_Pair.Key;
                        // Only Option modifiers are excluded from costing. LineItem modifiers are
                        // costed here, even though the tax grouping above skips them.
                        if (_RestuOrderItemModifiers.ModifierType != (int)enItemModifierType.Option)
                        {
                            // Modifiers are classified with the same three-way test as items,
                            // using their own ItemIdFK and ItemTotal.
                            VMItem _IsModifierItem = CAppCache.INSTANCE.AllSellableItemsAndProductsById[_RestuOrderItemModifiers.ItemIdFK];

                            if (_IsModifierItem != null && _IsModifierItem.ItemType == (int)enItemType.NonStockItem)
                            {
                                _NonStockItemsExpense += _RestuOrderItemModifiers.AverageItemTotalNetCost;
                            }
                            else if (_RestuOrderItemModifiers.ItemTotal == 0)
                            {
                                _FreeItemsExpense += _RestuOrderItemModifiers.AverageItemTotalNetCost;
                            }
                            else
                            {
                                _ItemsWithStockExpense += _RestuOrderItemModifiers.AverageItemTotalNetCost;
                            }
                        }
                    }
                }

                // Reset before adding, so the value reflects only this call. For example, free
                // cost 3, stocked cost 10 and non-stock cost 4 give CostOfGoodsSold = 13.
                _RestuOrder.CostOfGoodsSold = 0;

                // Free items are costed to marketing and promotion rather than COGS, but still
                // reduce inventory.
                if (_FreeItemsExpense > decimal.Zero)
                {
                    // Free-item cost is still counted in the order's CostOfGoodsSold, even though
                    // its debit goes to the marketing account.
                    _RestuOrder.CostOfGoodsSold += _FreeItemsExpense;

                    //DR Marketing Expense
                    _LedgerGeneral = new LedgerGeneral();
                    _LedgerGeneral.LedgerIdPK = Guid.NewGuid().ToString();
                    _LedgerGeneral.AccountIdFK = POSConstants.ACCOUNT_Marketing_And_Promotion.AccountIdPK;
                    _LedgerGeneral.StartEndOfDayId = _RestuOrder.StartEndOfDayId;
                    _LedgerGeneral.EntrySequenceNumber = AppContext.CAccountingManager.NextEntrySequenceNumber;
                    _LedgerGeneral.TransactionNumber = _TransactionNumber;
                    _LedgerGeneral.EntryDescription = ElteRio.Common.CLocale.GetTextByName("FREE_ITEMS_FOR_CUSTOMER", "Free Items for customer.");
                    _LedgerGeneral.Debit = _FreeItemsExpense;
                    _LedgerGeneral.Credit = decimal.Zero;
                    _LedgerGeneral.LedgerGeneralSourceTypeIdFK = ElteRio.LinkedPOS.Common.LedgerSourceType.FoodOrder;
                    _LedgerGeneral.LedgerGeneralSourceSourceIdFK = _RestuOrder.RestuOrderIdPK;
                    _LedgerGeneral.PaymentMode = _RestuOrder.PaymentModeIdFK;
                    _LedgerGeneral.OfficeIdFK = _RestuOrder.OfficeIdFK;
                    _LedgerGeneral.SalesDeskIdFK = _RestuOrder.SalesDeskIdFK;
                    _LedgerGeneral.CreatedBy = _RestuOrder.CreatedBy;
                    _LedgerGeneral.CreatedDate = _RestuOrder.CreatedDate;

                    _DbEntities.Insert(_LedgerGeneral);

                    //CR Inventory
                    _LedgerGeneral = new LedgerGeneral();
                    _LedgerGeneral.LedgerIdPK = Guid.NewGuid().ToString();
                    // Credits inventory by the same free-item cost debited just above, keeping the
                    // pair balanced.
                    _LedgerGeneral.AccountIdFK = POSConstants.ACCOUNT_Inventories.AccountIdPK;
                    _LedgerGeneral.StartEndOfDayId = _RestuOrder.StartEndOfDayId;
                    _LedgerGeneral.EntrySequenceNumber = AppContext.CAccountingManager.NextEntrySequenceNumber;
                    _LedgerGeneral.TransactionNumber = _TransactionNumber;
                    _LedgerGeneral.EntryDescription = ElteRio.Common.CLocale.GetTextByName("FREE_ITEMS_FOR_CUSTOMER", "Free Items for customer.");
                    _LedgerGeneral.Debit = decimal.Zero;
                    _LedgerGeneral.Credit = _FreeItemsExpense;
                    _LedgerGeneral.LedgerGeneralSourceTypeIdFK = ElteRio.LinkedPOS.Common.LedgerSourceType.FoodOrder;
                    _LedgerGeneral.LedgerGeneralSourceSourceIdFK = _RestuOrder.RestuOrderIdPK;
                    _LedgerGeneral.PaymentMode = _RestuOrder.PaymentModeIdFK;
                    _LedgerGeneral.OfficeIdFK = _RestuOrder.OfficeIdFK;
                    _LedgerGeneral.SalesDeskIdFK = _RestuOrder.SalesDeskIdFK;
                    _LedgerGeneral.CreatedBy = _RestuOrder.CreatedBy;
                    _LedgerGeneral.CreatedDate = _RestuOrder.CreatedDate;

                    _DbEntities.Insert(_LedgerGeneral);
                }

                if (_ItemsWithStockExpense > decimal.Zero)
                {
                    // Stocked item cost is added to CostOfGoodsSold, alongside any free-item cost.
                    _RestuOrder.CostOfGoodsSold += _ItemsWithStockExpense;

                    //DR COGS
                    _LedgerGeneral = new LedgerGeneral();
                    _LedgerGeneral.LedgerIdPK = Guid.NewGuid().ToString();
                    // Stocked item cost is debited to COGS and credited to inventory by the same
                    // amount in the next row.
                    _LedgerGeneral.AccountIdFK = POSConstants.ACCOUNT_Cost_Of_Goods_And_Services_Sold.AccountIdPK;
                    _LedgerGeneral.StartEndOfDayId = _RestuOrder.StartEndOfDayId;
                    _LedgerGeneral.EntrySequenceNumber = AppContext.CAccountingManager.NextEntrySequenceNumber;
                    _LedgerGeneral.TransactionNumber = _TransactionNumber;
                    _LedgerGeneral.EntryDescription = ElteRio.Common.CLocale.GetTextByName("FOOD_ORDER", "Food Order");
                    _LedgerGeneral.Debit = _ItemsWithStockExpense;
                    _LedgerGeneral.Credit = decimal.Zero;
                    _LedgerGeneral.LedgerGeneralSourceTypeIdFK = ElteRio.LinkedPOS.Common.LedgerSourceType.FoodOrder;
                    _LedgerGeneral.LedgerGeneralSourceSourceIdFK = _RestuOrder.RestuOrderIdPK;
                    _LedgerGeneral.PaymentMode = _RestuOrder.PaymentModeIdFK;
                    _LedgerGeneral.OfficeIdFK = _RestuOrder.OfficeIdFK;
                    _LedgerGeneral.SalesDeskIdFK = _RestuOrder.SalesDeskIdFK;
                    _LedgerGeneral.CreatedBy = _RestuOrder.CreatedBy;
                    _LedgerGeneral.CreatedDate = _RestuOrder.CreatedDate;

                    _DbEntities.Insert(_LedgerGeneral);

                    //CR Inventory
                    _LedgerGeneral = new LedgerGeneral();
                    _LedgerGeneral.LedgerIdPK = Guid.NewGuid().ToString();
                    _LedgerGeneral.AccountIdFK = POSConstants.ACCOUNT_Inventories.AccountIdPK;
                    _LedgerGeneral.StartEndOfDayId = _RestuOrder.StartEndOfDayId;
                    _LedgerGeneral.EntrySequenceNumber = AppContext.CAccountingManager.NextEntrySequenceNumber;
                    _LedgerGeneral.TransactionNumber = _TransactionNumber;
                    _LedgerGeneral.EntryDescription = ElteRio.Common.CLocale.GetTextByName("FOOD_ORDER", "Food Order");
                    _LedgerGeneral.Debit = decimal.Zero;
                    _LedgerGeneral.Credit = _ItemsWithStockExpense;
                    _LedgerGeneral.LedgerGeneralSourceTypeIdFK = ElteRio.LinkedPOS.Common.LedgerSourceType.FoodOrder;
                    _LedgerGeneral.LedgerGeneralSourceSourceIdFK = _RestuOrder.RestuOrderIdPK;
                    _LedgerGeneral.PaymentMode = _RestuOrder.PaymentModeIdFK;
                    _LedgerGeneral.OfficeIdFK = _RestuOrder.OfficeIdFK;
                    _LedgerGeneral.SalesDeskIdFK = _RestuOrder.SalesDeskIdFK;
                    _LedgerGeneral.CreatedBy = _RestuOrder.CreatedBy;
                    _LedgerGeneral.CreatedDate = _RestuOrder.CreatedDate;

                    _DbEntities.Insert(_LedgerGeneral);
                }

                // Non-stock cost is taken from cash rather than inventory and is not added to
                // CostOfGoodsSold. Here the credit row is inserted before its debit, the reverse
                // of the other cost pairs.
                if (_NonStockItemsExpense > decimal.Zero)
                {
                    //CR Cash
                    _LedgerGeneral = new LedgerGeneral();
                    _LedgerGeneral.LedgerIdPK = Guid.NewGuid().ToString();
                    _LedgerGeneral.AccountIdFK = POSConstants.ACCOUNT_Cash.AccountIdPK;
                    _LedgerGeneral.StartEndOfDayId = _RestuOrder.StartEndOfDayId;
                    _LedgerGeneral.EntrySequenceNumber = AppContext.CAccountingManager.NextEntrySequenceNumber;
                    _LedgerGeneral.TransactionNumber = _TransactionNumber;
                    _LedgerGeneral.EntryDescription = ElteRio.Common.CLocale.GetTextByName("ITEM_NON_STOCK_PURCHASE_EXPENSE", "Item (Non-Stock) Purchase Expense");
                    _LedgerGeneral.PaymentMode = _RestuOrder.PaymentModeIdFK;
                    _LedgerGeneral.Debit = decimal.Zero;
                    // Cash is credited with the summed non-stock cost; the next row debits the
                    // same amount.
                    _LedgerGeneral.Credit = _NonStockItemsExpense;
                    _LedgerGeneral.LedgerGeneralSourceTypeIdFK = ElteRio.LinkedPOS.Common.LedgerSourceType.FoodOrder;
                    _LedgerGeneral.LedgerGeneralSourceSourceIdFK = _RestuOrder.RestuOrderIdPK;
                    _LedgerGeneral.OfficeIdFK = _RestuOrder.OfficeIdFK;
                    _LedgerGeneral.SalesDeskIdFK = _RestuOrder.SalesDeskIdFK;
                    _LedgerGeneral.CreatedBy = _RestuOrder.CreatedBy;
                    _LedgerGeneral.CreatedDate = _RestuOrder.CreatedDate;

                    _DbEntities.Insert(_LedgerGeneral);

                    //DR Expense of Non Stock Items Purchased
                    _LedgerGeneral = new LedgerGeneral();
                    _LedgerGeneral.LedgerIdPK = Guid.NewGuid().ToString();
                    // Debits the non-stock purchases account by the amount credited to cash just
                    // above.
                    _LedgerGeneral.AccountIdFK = POSConstants.ACCOUNT_Items_NonStock_Purchases.AccountIdPK;
                    _LedgerGeneral.StartEndOfDayId = _RestuOrder.StartEndOfDayId;
                    _LedgerGeneral.EntrySequenceNumber = AppContext.CAccountingManager.NextEntrySequenceNumber;
                    _LedgerGeneral.TransactionNumber = _TransactionNumber;
                    _LedgerGeneral.EntryDescription = ElteRio.Common.CLocale.GetTextByName("ITEM_NON_STOCK_PURCHASE_EXPENSE", "Item (Non-Stock) Purchase Expense");
                    _LedgerGeneral.PaymentMode = _RestuOrder.PaymentModeIdFK;
                    _LedgerGeneral.Debit = _NonStockItemsExpense;
                    _LedgerGeneral.Credit = decimal.Zero;
                    _LedgerGeneral.LedgerGeneralSourceTypeIdFK = ElteRio.LinkedPOS.Common.LedgerSourceType.FoodOrder;
                    _LedgerGeneral.LedgerGeneralSourceSourceIdFK = _RestuOrder.RestuOrderIdPK;
                    _LedgerGeneral.OfficeIdFK = _RestuOrder.OfficeIdFK;
                    _LedgerGeneral.SalesDeskIdFK = _RestuOrder.SalesDeskIdFK;
                    _LedgerGeneral.CreatedBy = _RestuOrder.CreatedBy;
                    _LedgerGeneral.CreatedDate = _RestuOrder.CreatedDate;

                    _DbEntities.Insert(_LedgerGeneral);
                }
            }
        }
    }
}
