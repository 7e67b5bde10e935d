/*
 * Computes per-unit and line tax figures for one sold item from the cached sale tax definitions.
 * One method adds tax on top of the item's taxable price; the other treats that price as already
 * holding the tax and splits it out. Both walk the cached rules in order, skip expired ones, and
 * match each rule by whole order, category condition or item id. Each match appends one
 * VMTaxDefinitionSold to AppliedTaxRuleList. They then set unit prices and line totals in place on
 * the item, and weighing-scale items reuse totals already on it. All amounts are rounded to
 * CLocale.DigitsAfterDecimalInAmount places, with midpoints going to even.
 */
using System;
using ElteRio.Common;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using System.Collections.Generic;

namespace ElteRio.LinkedPOS.AppContext
{
    public partial class CAppContext : CDisposable, ILinkedPOS
    {
        #region public methods

        /// <summary>
        /// ApplySaleOrderItemTaxRules: Apply the sale item tax rules to the sale order item and
        /// calculates all the Item - SUBTOTAL, GLOBAL TAX, TOTAL etc;
        /// </summary>
        public enReturnCode ApplySaleOrderItemTaxRules(VMSaleOrderItemSold _ItemSold)
        {
            // Only the null check below changes this. Once rules are walked, the method returns
            // Success even when no rule matched.
            enReturnCode vResult = enReturnCode.Success;

            // A missing item or missing catalogue item stops the method before anything on
            // _ItemSold is touched, so callers must check the return code rather than the totals.
            if (_ItemSold == null || _ItemSold.Item == null)
                return vResult = enReturnCode.SaleItemTaxRuleApplyFailure;

            // The list is created only when absent. An existing list is kept and appended to, so
            // entries from an earlier call stay and still count in the Count test after the loop.
            if (_ItemSold.AppliedTaxRuleList == null)
                _ItemSold.AppliedTaxRuleList = new List<VMTaxDefinitionSold>();

            // Rules are visited in cache order and every matching rule is applied, so several
            // taxes can stack on one item.
            foreach (VMTaxDefinitions vTaxRule in this.Cache.ItemSaleTaxDefinations)
            {
                // Only the end time is tested here, so a rule whose EndedAt equals the current
                // time still applies.
                if (vTaxRule.EndedAt < CDT.GetCurrentDateTime())
                    continue;

                // This test does not depend on the rule, so an item flagged with 1 skips every
                // rule and gets no new entries. Any other value, or no value, lets the rules
                // through.
                if (_ItemSold.Item.SkipTaxRules.HasValue && _ItemSold.Item.SkipTaxRules.Value == 1)
                    continue;

                // Stays null when the type, target or condition does not match, which is how a
                // rule is dropped without an explicit continue.
                VMTaxDefinitionSold vTaxRuleInstance = null;
                // For the Addition type, TaxAmountOrPercent is used as a fixed amount per unit,
                // not as a percentage, in every branch below. A TaxTypeIdFK that is neither
                // Addition nor Inclusive matches no branch and adds nothing in this method.
                if (vTaxRule.TaxTypeIdFK == (int)(enTaxType.Addition))//LP_TAX_FOR_ADDITION of tax percent or amount
                {
                    // A whole-order rule has no condition, so it applies to every item that
                    // reaches this point.
                    if (vTaxRule.AppliesToIdFK == (int)(enTaxableEntry.WholeSaleOrder))
                    {
                        vTaxRuleInstance = new VMTaxDefinitionSold(vTaxRule);
                        vTaxRuleInstance.UnitTaxAmountCalculated = Math.Round(vTaxRule.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                    }
                    else if (vTaxRule.AppliesToIdFK == (int)(enTaxableEntry.ItemCategory))
                    {
                        // For a category rule only the condition is checked. Any ConditionIdFK
                        // other than these two leaves the instance null.
                        if (vTaxRule.ConditionIdFK == (int)(enTaxApplyconditions.ItemSaleTotalPriceNotLessThan))
                        {
                            // The line total before tax is compared. For example, price 4.00 ×
                            // quantity 3 = 12.00 passes a MaxLimit of 12.00 but not one of 12.01.
                            if (Math.Round(_ItemSold.PriceTaxableAmount * _ItemSold.QuantitySold, CLocale.DigitsAfterDecimalInAmount) >= vTaxRule.MaxLimit)
                            {
                                vTaxRuleInstance = new VMTaxDefinitionSold(vTaxRule);
                                vTaxRuleInstance.UnitTaxAmountCalculated = Math.Round(vTaxRule.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                            }
                        }
                        else if (vTaxRule.ConditionIdFK == (int)(enTaxApplyconditions.ItemSaleQuantityNotExceeds))
                        {
                            // The quantity check compares the sold quantity with MaxLimit using
                            // <=, so it passes when the quantity does not go past MaxLimit.
                            if (_ItemSold.QuantitySold <= vTaxRule.MaxLimit)
                            {
                                vTaxRuleInstance = new VMTaxDefinitionSold(vTaxRule);
                                vTaxRuleInstance.UnitTaxAmountCalculated = Math.Round(vTaxRule.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                            }
                        }
                    }
                    else if (vTaxRule.AppliesToIdFK == (int)(enTaxableEntry.Item))
                    {
                        // An item rule applies only when one of its TaxEntities names this item's
                        // id, compared ignoring case. A null TaxEntities list counts as no match.
                        if (vTaxRule.TaxEntities?.Exists(te => string.Compare(te.TaxableEntityIdFK, _ItemSold.Item.ItemIdPK, true) == 0) ?? false)
                        {
                            // Uses the same two conditions as the category branch, checked only
                            // after the item id matched.
                            if (vTaxRule.ConditionIdFK == (int)(enTaxApplyconditions.ItemSaleTotalPriceNotLessThan))
                            {
                                if (Math.Round((_ItemSold.PriceTaxableAmount * _ItemSold.QuantitySold), CLocale.DigitsAfterDecimalInAmount) >= vTaxRule.MaxLimit)
                                {
                                    vTaxRuleInstance = new VMTaxDefinitionSold(vTaxRule);
                                    vTaxRuleInstance.UnitTaxAmountCalculated = Math.Round(vTaxRule.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                                }
                            }
                            else if (vTaxRule.ConditionIdFK == (int)(enTaxApplyconditions.ItemSaleQuantityNotExceeds))
                            {
                                if (_ItemSold.QuantitySold <= vTaxRule.MaxLimit)
                                {
                                    vTaxRuleInstance = new VMTaxDefinitionSold(vTaxRule);
                                    vTaxRuleInstance.UnitTaxAmountCalculated = Math.Round(vTaxRule.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                                }
                            }
                        }
                    }
                }
                else if (vTaxRule.TaxTypeIdFK == (int)(enTaxType.Inclusive))//LP_TAX_FOR_INCLUSION or TAX is Inclusive case
                {
                    if (vTaxRule.AppliesToIdFK == (int)(enTaxableEntry.WholeSaleOrder))
                    {
                        vTaxRuleInstance = new VMTaxDefinitionSold(vTaxRule);
                        // Here the rate is a percentage of the taxable unit price added on top.
                        // For example, price 10.00 at 5 gives 10.00 / 100 × 5 = 0.50 per unit.
                        vTaxRuleInstance.UnitTaxAmountCalculated = Math.Round(_ItemSold.PriceTaxableAmount / 100.0M * vTaxRule.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                    }
                    else if (vTaxRule.AppliesToIdFK == (int)(enTaxableEntry.ItemCategory))
                    {
                        // Thresholds use the same taxable line total as the Addition branch; only
                        // the amount formula differs.
                        if (vTaxRule.ConditionIdFK == (int)(enTaxApplyconditions.ItemSaleTotalPriceNotLessThan))
                        {
                            if (Math.Round(_ItemSold.PriceTaxableAmount * _ItemSold.QuantitySold, CLocale.DigitsAfterDecimalInAmount) >= vTaxRule.MaxLimit)
                            {
                                vTaxRuleInstance = new VMTaxDefinitionSold(vTaxRule);
                                vTaxRuleInstance.UnitTaxAmountCalculated = Math.Round(_ItemSold.PriceTaxableAmount / 100.0M * vTaxRule.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                            }
                        }
                        else if (vTaxRule.ConditionIdFK == (int)(enTaxApplyconditions.ItemSaleQuantityNotExceeds))
                        {
                            if (_ItemSold.QuantitySold <= vTaxRule.MaxLimit)
                            {
                                vTaxRuleInstance = new VMTaxDefinitionSold(vTaxRule);
                                vTaxRuleInstance.UnitTaxAmountCalculated = Math.Round(_ItemSold.PriceTaxableAmount / 100.0M * vTaxRule.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                            }
                        }
                    }
                    else if (vTaxRule.AppliesToIdFK == (int)(enTaxableEntry.Item))
                    {
                        if (vTaxRule.TaxEntities?.Exists(te => string.Compare(te.TaxableEntityIdFK, _ItemSold.Item.ItemIdPK, true) == 0) ?? false)
                        {
                            if (vTaxRule.ConditionIdFK == (int)(enTaxApplyconditions.ItemSaleTotalPriceNotLessThan))
                            {
                                if (Math.Round((_ItemSold.PriceTaxableAmount * _ItemSold.QuantitySold), CLocale.DigitsAfterDecimalInAmount) >= vTaxRule.MaxLimit)
                                {
                                    vTaxRuleInstance = new VMTaxDefinitionSold(vTaxRule);
                                    vTaxRuleInstance.UnitTaxAmountCalculated = Math.Round(_ItemSold.PriceTaxableAmount / 100.0M * vTaxRule.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                                }
                            }
                            else if (vTaxRule.ConditionIdFK == (int)(enTaxApplyconditions.ItemSaleQuantityNotExceeds))
                            {
                                if (_ItemSold.QuantitySold <= vTaxRule.MaxLimit)
                                {
                                    vTaxRuleInstance = new VMTaxDefinitionSold(vTaxRule);
                                    vTaxRuleInstance.UnitTaxAmountCalculated = Math.Round(_ItemSold.PriceTaxableAmount / 100.0M * vTaxRule.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                                }
                            }
                        }
                    }
                }

                // Add the Tax to the List and set the Total Tax Amount
                if (vTaxRuleInstance != null)
                {
                    // The instance keeps the rule data plus the computed amounts, so the list
                    // records which taxes were charged.
                    _ItemSold.AppliedTaxRuleList.Add(vTaxRuleInstance);
                    // The unit tax is added onto whatever PriceTaxAmount held on entry and is not
                    // reset first. The result is the starting value plus every matched rule, e.g.
                    // 0 + 0.50 + 2.00 = 2.50.
                    _ItemSold.PriceTaxAmount = Math.Round(_ItemSold.PriceTaxAmount + vTaxRuleInstance.UnitTaxAmountCalculated, CLocale.DigitsAfterDecimalInAmount);
                    // Per-rule line tax, e.g. quantity 3 × 0.50 = 1.50. It is set after the Add,
                    // which still works because the list holds this same instance.
                    vTaxRuleInstance.TotalTaxAmountCalculated = Math.Round((_ItemSold.QuantitySold * vTaxRuleInstance.UnitTaxAmountCalculated), CLocale.DigitsAfterDecimalInAmount);
                }
            }
            // Count includes entries that were in the list before this call, so an item with
            // earlier entries takes this branch even if no rule matched now.
            if (_ItemSold.AppliedTaxRuleList?.Count > 0)
            {
                _ItemSold.PriceTaxAmount = Math.Round(_ItemSold.PriceTaxAmount, CLocale.DigitsAfterDecimalInAmount);
                // The net unit price is the taxable price plus the summed unit tax, e.g. 10.00 +
                // 2.50 = 12.50.
                _ItemSold.PriceNetPerUnit = Math.Round(_ItemSold.PriceTaxableAmount + _ItemSold.PriceTaxAmount, CLocale.DigitsAfterDecimalInAmount);
            }
            else
            {
                // With no applied rules, the tax is forced to zero and the net price equals the
                // rounded taxable price, replacing any tax value set earlier.
                decimal val = 0.0M;
                _ItemSold.PriceTaxAmount = val;
                _ItemSold.PriceNetPerUnit = Math.Round(_ItemSold.PriceTaxableAmount, CLocale.DigitsAfterDecimalInAmount);
            }

            // For Weighing Scale Item
            if (_ItemSold.IsWeighingScaleItem)
            {
                // With zero tax, a weighing-scale item keeps all its existing totals unchanged.
                if (_ItemSold.PriceTaxAmount > decimal.Zero)
                {
                    // ItemTaxableSubTotal is not recomputed on this path, so the total builds on
                    // the subtotal already stored. For example, 0.750 × 2.00 tax = 1.50, added to
                    // a stored 15.00, gives 16.50.
                    _ItemSold.ItemTotalTax = Math.Round(_ItemSold.QuantitySold * _ItemSold.PriceTaxAmount, CLocale.DigitsAfterDecimalInAmount);
                    _ItemSold.ItemTotal = Math.Round(_ItemSold.ItemTaxableSubTotal + _ItemSold.ItemTotalTax, CLocale.DigitsAfterDecimalInAmount);
                }
            }
            else
            {
                // For ordinary items, all three totals are per-unit values times quantity. With
                // 10.00 taxable, 2.50 tax and 12.50 net at quantity 3, they are 30.00, 7.50 and
                // 37.50.
                _ItemSold.ItemTaxableSubTotal = Math.Round(_ItemSold.QuantitySold * _ItemSold.PriceTaxableAmount, CLocale.DigitsAfterDecimalInAmount);
                _ItemSold.ItemTotalTax = Math.Round(_ItemSold.QuantitySold * _ItemSold.PriceTaxAmount, CLocale.DigitsAfterDecimalInAmount);
                // Each total is rounded on its own, so with a fractional quantity ItemTotal can
                // differ by one rounding step from subtotal plus tax.
                _ItemSold.ItemTotal = Math.Round(_ItemSold.QuantitySold * _ItemSold.PriceNetPerUnit, CLocale.DigitsAfterDecimalInAmount);
            }
            return vResult;
        }

        /// <summary>
        /// ApplySaleOrderItemTaxRules: Apply the sale item tax rules to the sale order item and
        /// calculates all the Item - SUBTOTAL, GLOBAL TAX, TOTAL etc;
        ///  Tax Amount is inclusive so change the calculation and based on the tax amount find out price per unit 
        /// </summary>
        public enReturnCode ApplySaleOrderItemPriceInclusiveTaxRules(VMSaleOrderItemSold _ItemSold, bool _IsWeigingScaleItem = false, bool _UseBankersRounding = true)
        {
            // As in the method above, the only non-success result comes from the null check.
            enReturnCode vResult = enReturnCode.Success;

            // Nothing on the item is changed when it or its catalogue item is missing.
            if (_ItemSold == null || _ItemSold.Item == null)
                return vResult = enReturnCode.SaleItemTaxRuleApplyFailure;

            if (_ItemSold.AppliedTaxRuleList == null)
                _ItemSold.AppliedTaxRuleList = new List<VMTaxDefinitionSold>();

            // Support for multiple tax rules per item
            VMTaxDefinitionSold vTaxRuleInstance = null;
            // Rule matching compares PriceTaxableAmount as it is on entry, which this method
            // treats as still holding the tax, so thresholds are tested against tax-included
            // amounts.
            foreach (VMTaxDefinitions vTaxRule in this.Cache.ItemSaleTaxDefinations)
            {
                if (vTaxRule.EndedAt < CDT.GetCurrentDateTime())
                    continue;

                // An item flagged with 1 skips every rule, since the test does not depend on the
                // rule.
                if (_ItemSold.Item.SkipTaxRules.HasValue && _ItemSold.Item.SkipTaxRules.Value == 1)
                    continue;

                // Reset for each rule so an instance built for the previous rule is not added
                // again.
                vTaxRuleInstance = null;
                // Addition rules still yield a fixed amount per unit. That amount is later
                // subtracted from the price below, just like the extracted inclusive tax.
                if (vTaxRule.TaxTypeIdFK == (int)(enTaxType.Addition))//LP_TAX_FOR_ADDITION of tax percent or amount
                {
                    if (vTaxRule.AppliesToIdFK == (int)(enTaxableEntry.WholeSaleOrder))
                    {
                        vTaxRuleInstance = new VMTaxDefinitionSold(vTaxRule);
                        vTaxRuleInstance.UnitTaxAmountCalculated = Math.Round(vTaxRule.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                    }
                    else if (vTaxRule.AppliesToIdFK == (int)(enTaxableEntry.ItemCategory))
                    {
                        if (vTaxRule.ConditionIdFK == (int)(enTaxApplyconditions.ItemSaleTotalPriceNotLessThan))
                        {
                            if (Math.Round(_ItemSold.PriceTaxableAmount * _ItemSold.QuantitySold, CLocale.DigitsAfterDecimalInAmount) >= vTaxRule.MaxLimit)
                            {
                                vTaxRuleInstance = new VMTaxDefinitionSold(vTaxRule);
                                vTaxRuleInstance.UnitTaxAmountCalculated = Math.Round(vTaxRule.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                            }
                        }
                        else if (vTaxRule.ConditionIdFK == (int)(enTaxApplyconditions.ItemSaleQuantityNotExceeds))
                        {
                            if (_ItemSold.QuantitySold <= vTaxRule.MaxLimit)
                            {
                                vTaxRuleInstance = new VMTaxDefinitionSold(vTaxRule);
                                vTaxRuleInstance.UnitTaxAmountCalculated = Math.Round(vTaxRule.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                            }
                        }
                    }
                    else if (vTaxRule.AppliesToIdFK == (int)(enTaxableEntry.Item))
                    {
                        if (vTaxRule.TaxEntities?.Exists(te => string.Compare(te.TaxableEntityIdFK, _ItemSold.Item.ItemIdPK, true) == 0) ?? false)
                        {
                            if (vTaxRule.ConditionIdFK == (int)(enTaxApplyconditions.ItemSaleTotalPriceNotLessThan))
                            {
                                if (Math.Round((_ItemSold.PriceTaxableAmount * _ItemSold.QuantitySold), CLocale.DigitsAfterDecimalInAmount) >= vTaxRule.MaxLimit)
                                {
                                    vTaxRuleInstance = new VMTaxDefinitionSold(vTaxRule);
                                    vTaxRuleInstance.UnitTaxAmountCalculated = Math.Round(vTaxRule.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                                }
                            }
                            else if (vTaxRule.ConditionIdFK == (int)(enTaxApplyconditions.ItemSaleQuantityNotExceeds))
                            {
                                if (_ItemSold.QuantitySold <= vTaxRule.MaxLimit)
                                {
                                    vTaxRuleInstance = new VMTaxDefinitionSold(vTaxRule);
                                    vTaxRuleInstance.UnitTaxAmountCalculated = Math.Round(vTaxRule.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                                }
                            }
                        }
                    }
                }
                else //LP_TAX_FOR_INCLUSION or TAX is Inclusive 
                {
                    // Every type other than Addition takes the extraction formula here, whereas
                    // the method above requires Inclusive explicitly.
                    if (vTaxRule.AppliesToIdFK == (int)(enTaxableEntry.WholeSaleOrder))
                    {
                        vTaxRuleInstance = new VMTaxDefinitionSold(vTaxRule);
                        // Extracts the tax already inside the price. At 5 percent, a price of
                        // 105.00 gives 105.00 × 5 / 105 = 5.00.
                        vTaxRuleInstance.UnitTaxAmountCalculated = Math.Round(_ItemSold.PriceTaxableAmount * vTaxRule.TaxAmountOrPercent / (100.0M + vTaxRule.TaxAmountOrPercent), CLocale.DigitsAfterDecimalInAmount);
                    }
                    else if (vTaxRule.AppliesToIdFK == (int)(enTaxableEntry.ItemCategory))
                    {
                        if (vTaxRule.ConditionIdFK == (int)(enTaxApplyconditions.ItemSaleTotalPriceNotLessThan))
                        {
                            // The threshold uses the tax-included line total, e.g. 105.00 × 2 =
                            // 210.00 compared with MaxLimit.
                            if (Math.Round(_ItemSold.PriceTaxableAmount * _ItemSold.QuantitySold, CLocale.DigitsAfterDecimalInAmount) >= vTaxRule.MaxLimit)
                            {
                                vTaxRuleInstance = new VMTaxDefinitionSold(vTaxRule);
                                vTaxRuleInstance.UnitTaxAmountCalculated = Math.Round(_ItemSold.PriceTaxableAmount * vTaxRule.TaxAmountOrPercent / (100.0M + vTaxRule.TaxAmountOrPercent), CLocale.DigitsAfterDecimalInAmount);
                            }
                        }
                        else if (vTaxRule.ConditionIdFK == (int)(enTaxApplyconditions.ItemSaleQuantityNotExceeds))
                        {
                            if (_ItemSold.QuantitySold <= vTaxRule.MaxLimit)
                            {
                                vTaxRuleInstance = new VMTaxDefinitionSold(vTaxRule);
                                vTaxRuleInstance.UnitTaxAmountCalculated = Math.Round(_ItemSold.PriceTaxableAmount * vTaxRule.TaxAmountOrPercent / (100.0M + vTaxRule.TaxAmountOrPercent), CLocale.DigitsAfterDecimalInAmount);
                            }
                        }
                    }
                    else if (vTaxRule.AppliesToIdFK == (int)(enTaxableEntry.Item))
                    {
                        // Item rules match by id ignoring case, and a null TaxEntities list never
                        // matches.
                        if (vTaxRule.TaxEntities?.Exists(te => string.Compare(te.TaxableEntityIdFK, _ItemSold.Item.ItemIdPK, true) == 0) ?? false)
                        {
                            if (vTaxRule.ConditionIdFK == (int)(enTaxApplyconditions.ItemSaleTotalPriceNotLessThan))
                            {
                                if (Math.Round((_ItemSold.PriceTaxableAmount * _ItemSold.QuantitySold), CLocale.DigitsAfterDecimalInAmount) >= vTaxRule.MaxLimit)
                                {
                                    vTaxRuleInstance = new VMTaxDefinitionSold(vTaxRule);
                                    vTaxRuleInstance.UnitTaxAmountCalculated = Math.Round(_ItemSold.PriceTaxableAmount * vTaxRule.TaxAmountOrPercent / (100.0M + vTaxRule.TaxAmountOrPercent), CLocale.DigitsAfterDecimalInAmount);
                                }
                            }
                            else if (vTaxRule.ConditionIdFK == (int)(enTaxApplyconditions.ItemSaleQuantityNotExceeds))
                            {
                                if (_ItemSold.QuantitySold <= vTaxRule.MaxLimit)
                                {
                                    vTaxRuleInstance = new VMTaxDefinitionSold(vTaxRule);
                                    vTaxRuleInstance.UnitTaxAmountCalculated = Math.Round(_ItemSold.PriceTaxableAmount * vTaxRule.TaxAmountOrPercent / (100.0M + vTaxRule.TaxAmountOrPercent), CLocale.DigitsAfterDecimalInAmount);
                                }
                            }
                        }
                    }
                }
                // Unlike the method above, PriceTaxAmount is not touched inside the loop; it is
                // rebuilt from the list afterwards.
                if (vTaxRuleInstance != null)
                {
                    // Per-rule line tax is quantity times the rounded unit tax, e.g. 2 × 5.00 =
                    // 10.00.
                    vTaxRuleInstance.TotalTaxAmountCalculated = Math.Round(_ItemSold.QuantitySold * vTaxRuleInstance.UnitTaxAmountCalculated, CLocale.DigitsAfterDecimalInAmount);
                    _ItemSold.AppliedTaxRuleList.Add(vTaxRuleInstance);
                }
            }

            // The list may hold entries from before this call, and their unit taxes are summed
            // too.
            if (_ItemSold.AppliedTaxRuleList?.Count > 0)
            {
                // val becomes the total unit tax across every entry in the list.
                decimal val = 0.0M;
                foreach (VMTaxDefinitionSold vTaxRule in _ItemSold.AppliedTaxRuleList)
                    val += vTaxRule.UnitTaxAmountCalculated;

                //PricePerUnit is Actually a total price of item before Tax i.e exclusive tax but after Discount
                //we already have discounted price so system add the discount amount in the
                _ItemSold.PricePerUnit = Math.Round(_ItemSold.PriceTaxableAmount + _ItemSold.PriceDiscountAmount - val, CLocale.DigitsAfterDecimalInAmount); //Make PricePerUnit as a Exclusive of Tax i.e. inclusive of Discount
                // PricePerUnit, set just above, adds back PriceDiscountAmount: gross 105.00 with
                // discount 10.00 and tax 5.00 gives 110.00, while PriceTaxableAmount becomes
                // 100.00. The overwrite means a second run on the same item would treat 100.00 as
                // gross.
                _ItemSold.PriceTaxableAmount = Math.Round(_ItemSold.PriceTaxableAmount - val, CLocale.DigitsAfterDecimalInAmount); //make PriceTaxableAmount as a Exclusive of Tax i.e. inclusive of Discount
                // The stored unit tax is the same sum. PriceNetPerUnit is not set anywhere in this
                // method.
                _ItemSold.PriceTaxAmount = Math.Round(val, CLocale.DigitsAfterDecimalInAmount);
            }
            else
            {
                // With no applied rules, the prices stay as they came in and only the tax is
                // zeroed.
                decimal val = 0.0M;
                _ItemSold.PriceTaxAmount = val;
            }

            // For Weighing Scale Item
            if (_ItemSold.IsWeighingScaleItem)
            {
                // A weighing-scale item with zero tax keeps its existing totals.
                if (_ItemSold.PriceTaxAmount > decimal.Zero)
                {
                    _ItemSold.ItemTotalTax = Math.Round(_ItemSold.QuantitySold * _ItemSold.PriceTaxAmount, CLocale.DigitsAfterDecimalInAmount);
                    // Both lines start from totals already on the item. The subtotal loses the
                    // line tax, and the taxable subtotal is ItemTotal minus that tax: 0.500 × 5.00
                    // = 2.50 tax, so ItemTotal 52.50 gives 50.00.
                    _ItemSold.ItemSubTotal = Math.Round(_ItemSold.ItemSubTotal - _ItemSold.ItemTotalTax, CLocale.DigitsAfterDecimalInAmount);
                    _ItemSold.ItemTaxableSubTotal = Math.Round(_ItemSold.ItemTotal - _ItemSold.ItemTotalTax, CLocale.DigitsAfterDecimalInAmount);
                }
            }
            else
            {
                // ItemSubTotal uses EditedPricePerUnit, not the PricePerUnit just derived, so the
                // two can differ.
                _ItemSold.ItemSubTotal = Math.Round(_ItemSold.QuantitySold * _ItemSold.EditedPricePerUnit, CLocale.DigitsAfterDecimalInAmount);
                // Uses the net PriceTaxableAmount set above, e.g. 2 × 100.00 = 200.00, with
                // ItemTotalTax then 2 × 5.00 = 10.00.
                _ItemSold.ItemTaxableSubTotal = Math.Round(_ItemSold.QuantitySold * _ItemSold.PriceTaxableAmount, CLocale.DigitsAfterDecimalInAmount);
                _ItemSold.ItemTotalTax = Math.Round(_ItemSold.QuantitySold * _ItemSold.PriceTaxAmount, CLocale.DigitsAfterDecimalInAmount);
                // Since PriceNetPerUnit is not set in this method, ItemTotal reflects whatever net
                // unit price the item already carried.
                _ItemSold.ItemTotal = Math.Round(_ItemSold.QuantitySold * _ItemSold.PriceNetPerUnit, CLocale.DigitsAfterDecimalInAmount);
            }
            // Success is returned whether or not any rule matched.
            return vResult;
        }

        #endregion
    }
}
