/*
 * Works out the per-unit and line totals of one sold item by applying the cached customer item
 * discount rules to it. The method walks Cache.CustomerItemDiscountDefinations in order. It
 * matches each rule by discount type, audience and the order's customer badge, then by product.
 * Each matching rule's per-unit amount is added onto the item's PriceDiscountAmount, and the rule
 * is recorded in AppliedDiscountRuleList. Coupons on the order or the skip flags bypass the
 * matching but not the final step, which derives taxable, net and line totals from the edited unit
 * price, rounded to CLocale.DigitsAfterDecimalInAmount.
 */
using ElteRio.Common;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using Newtonsoft.Json;
using ShopifySharp;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ElteRio.LinkedPOS.AppContext
{
    public partial class CAppContext : CDisposable, ILinkedPOS, IElteRio
    {
        /// <summary>
        /// Returns ArgumentNull when the item or its Item is null, leaving the item untouched.
        /// Otherwise it returns Success, and all results are written into _ItemSold. A null
        /// _SaleOrder is accepted: only rules that apply to all sales can then match, and no coupon
        /// check is made.
        /// </summary>
        public enReturnCode ApplySaleOrderItemCustomerItemDiscountRules(VMSaleOrderItemSold _ItemSold, VMSaleOrder _SaleOrder)
        {
            enReturnCode rc = enReturnCode.Success;

            if (_ItemSold == null || _ItemSold.Item == null)
            {
                return rc = enReturnCode.ArgumentNull; ;
            }

            // EditedPricePerUnit is captured before anything changes. It is the base for percent
            // rules and for all final totals, while the fixed-amount threshold check reads
            // PricePerUnit instead.
            decimal unitPriceWithoutDiscounts = _ItemSold.EditedPricePerUnit;

            if (_ItemSold.AppliedDiscountRuleList == null)
            {
                // The list is created here so the loop's Add and the later Count check can rely on
                // it being present.
                _ItemSold.AppliedDiscountRuleList = new List<VMDiscountDefinitionSold>();
            }

            // Matching is bypassed when the order carries any discount coupon, or when the item's
            // SkipDiscountRules or the line's HasCustomizedDiscountRules holds anything other than
            // LP_NO; a null flag counts as no. In those cases the entries already in
            // AppliedDiscountRuleList and the current PriceDiscountAmount are kept, and only the
            // totals are recomputed.
            if (_SaleOrder != null && _SaleOrder.AppliedDiscountCouponsList?.Count > 0 ||
                    (_ItemSold.Item.SkipDiscountRules.HasValue && _ItemSold.Item.SkipDiscountRules.Value != CConstants.LP_NO) ||
                       (_ItemSold.HasCustomizedDiscountRules.HasValue && _ItemSold.HasCustomizedDiscountRules.Value != CConstants.LP_NO))
            {
                goto SKIP;
            }

            // Declared outside the loop so the labels that follow each type branch read the
            // current rule.
            VMDiscountDefinitions discDev;

            // Rules are taken in cache order and are not exclusive. Every matching rule adds its
            // own entry and amount, so two matching rules give the sum of both discounts.
            for (int i = 0; i < Cache.CustomerItemDiscountDefinations.Count; i++)
            {
                discDev = Cache.CustomerItemDiscountDefinations[i];

                // Reset for each rule. Any branch that finds no match falls through to the label
                // with this still false, so the rule is dropped.
                bool isApplicable = false;

                VMDiscountDefinitionSold discDevApplied = null;

                // Only fixed-amount and percent types are handled. A rule of any other type leaves
                // discDevApplied null and is ignored.
                if (discDev.DiscountTypeIdFK == CConstants.LP_DISCOUNT_DEFINITION_TYPE_FIXED_AMOUNT)
                {
                    // A rule for all sales matches every item, with or without an order, before
                    // any audience or product test.
                    if (discDev.AppliesToIdFK == CConstants.LP_DISCOUNTS_APPLIES_ALL_SALES)
                    {
                        isApplicable = true;
                        goto UPDATE_ITEM;
                    }

                    if (_SaleOrder != null && discDev.AppliesToIdFK == CConstants.LP_DISCOUNTS_APPLIES_SPECIFIC_AUDIENCE)
                    {
                        // Each audience condition is paired with one badge: non-member with
                        // regular, member with member, employee with employee. When the order's
                        // badge does not fit the condition, the rule is not applied.
                        if (discDev.ConditionIdFK == CConstants.LP_DISCOUNT_CONDITIONS_CUSTOMER_BASED_ON_AUDIENCE_NON_MEMEBER)
                        {
                            // Audience-specific rules reach this point only with an order
                            // present.
                            if (_SaleOrder.BadgeIdFK == CConstants.LP_CUSTOMER_BADGE_REGULAR)
                            {
                                // With the ANY product condition, the badge match alone is enough.
                                if (discDev.ConditionIdFK2 == CConstants.LP_DISCOUNT_CONDITIONS_ANY)
                                {
                                    isApplicable = true;
                                    goto UPDATE_ITEM;
                                }

                                if (discDev.ConditionIdFK2 == CConstants.LP_DISCOUNT_CONDITIONS_PRODUCTS_SPECIFIC)
                                {
                                    // Product-specific rules match when one of the rule's entities
                                    // has the item's ItemIdPK, compared case-insensitively. A null
                                    // entity list counts as no match.
                                    if (discDev.DiscountEntities?.Exists(te => string.Compare(te.DiscountEntityIdFK, _ItemSold.Item.ItemIdPK, true) == 0) ?? false)
                                    {
                                        isApplicable = true;
                                        goto UPDATE_ITEM;
                                    }
                                }
                                else if (discDev.ConditionIdFK2 == CConstants.LP_DISCOUNT_CONDITIONS_PRODUCTS_ADVANCED_OPTIONS)
                                {
                                    // Advanced options judge the item itself. When the rule has no
                                    // options, the ?? false leaves it unapplied.
                                    if (discDev.DiscountAdvancedOptions?.IsDiscountAdvancedRuleApplicable(_ItemSold.Item) ?? false)
                                    {
                                        isApplicable = true;
                                        goto UPDATE_ITEM;
                                    }
                                }
                            }
                        }
                        else if (discDev.ConditionIdFK == CConstants.LP_DISCOUNT_CONDITIONS_CUSTOMER_BASED_ON_AUDIENCE_MEMEBER)
                        {
                            // Same product tests as the non-member branch, gated on the member
                            // badge.
                            if (_SaleOrder.BadgeIdFK == CConstants.LP_CUSTOMER_BADGE_MEMBER)
                            {
                                if (discDev.ConditionIdFK2 == CConstants.LP_DISCOUNT_CONDITIONS_ANY)
                                {
                                    isApplicable = true;
                                    goto UPDATE_ITEM;
                                }

                                if (discDev.ConditionIdFK2 == CConstants.LP_DISCOUNT_CONDITIONS_PRODUCTS_SPECIFIC)
                                {
                                    if (discDev.DiscountEntities?.Exists(te => string.Compare(te.DiscountEntityIdFK, _ItemSold.Item.ItemIdPK, true) == 0) ?? false)
                                    {
                                        isApplicable = true;
                                        goto UPDATE_ITEM;
                                    }
                                }
                                else if (discDev.ConditionIdFK2 == CConstants.LP_DISCOUNT_CONDITIONS_PRODUCTS_ADVANCED_OPTIONS)
                                {
                                    if (discDev.DiscountAdvancedOptions?.IsDiscountAdvancedRuleApplicable(_ItemSold.Item) ?? false)
                                    {
                                        isApplicable = true;
                                        goto UPDATE_ITEM;
                                    }
                                }
                            }
                        }
                        else if (discDev.ConditionIdFK == CConstants.LP_DISCOUNT_CONDITIONS_CUSTOMER_BASED_ON_AUDIENCE_EMPLOYEE)
                        {
                            // Same product tests again, gated on the employee badge.
                            if (_SaleOrder.BadgeIdFK == CConstants.LP_CUSTOMER_BADGE_EMPLOYEE)
                            {
                                if (discDev.ConditionIdFK2 == CConstants.LP_DISCOUNT_CONDITIONS_ANY)
                                {
                                    isApplicable = true;
                                    goto UPDATE_ITEM;
                                }

                                if (discDev.ConditionIdFK2 == CConstants.LP_DISCOUNT_CONDITIONS_PRODUCTS_SPECIFIC)
                                {
                                    if (discDev.DiscountEntities?.Exists(te => string.Compare(te.DiscountEntityIdFK, _ItemSold.Item.ItemIdPK, true) == 0) ?? false)
                                    {
                                        isApplicable = true;
                                        goto UPDATE_ITEM;
                                    }
                                }
                                else if (discDev.ConditionIdFK2 == CConstants.LP_DISCOUNT_CONDITIONS_PRODUCTS_ADVANCED_OPTIONS)
                                {
                                    if (discDev.DiscountAdvancedOptions?.IsDiscountAdvancedRuleApplicable(_ItemSold.Item) ?? false)
                                    {
                                        isApplicable = true;
                                        goto UPDATE_ITEM;
                                    }
                                }
                            }
                        }
                    }

                    // The rule is used only if the rounded line amount, PricePerUnit times
                    // QuantitySold, is at least MaxLimit, so MaxLimit acts as a minimum spend. For
                    // example 12.50 × 3 = 37.50 passes a MaxLimit of 30, but 12.50 × 2 = 25.00
                    // does not.
                    UPDATE_ITEM:
                    if (isApplicable && Math.Round(_ItemSold.PricePerUnit * _ItemSold.QuantitySold, CLocale.DigitsAfterDecimalInAmount) >= discDev.MaxLimit)
                    {
                        discDevApplied = new VMDiscountDefinitionSold(discDev);
                        // The fixed amount is treated as a per-unit discount and is not divided by
                        // quantity. Quantity is applied later, when the line discount is totalled.
                        discDevApplied.UnitDiscountAmountCalculated = Math.Round(discDev.DiscountAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                    }
                }
                else if (discDev.DiscountTypeIdFK == CConstants.LP_DISCOUNT_DEFINITION_TYPE_PERCENT_AMOUNT)
                {
                    // The percent branch repeats the fixed-amount matching step for step. Only the
                    // threshold base and the amount formula below differ.
                    if (discDev.AppliesToIdFK == CConstants.LP_DISCOUNTS_APPLIES_ALL_SALES)
                    {
                        isApplicable = true;
                        goto APPEND_DISCOUNT_AMOUNT_TO_LINE_ITEM;
                    }

                    if (_SaleOrder != null && discDev.AppliesToIdFK == CConstants.LP_DISCOUNTS_APPLIES_SPECIFIC_AUDIENCE)
                    {
                        if (discDev.ConditionIdFK == CConstants.LP_DISCOUNT_CONDITIONS_CUSTOMER_BASED_ON_AUDIENCE_NON_MEMEBER)
                        {
                            if (_SaleOrder.BadgeIdFK == CConstants.LP_CUSTOMER_BADGE_REGULAR)
                            {
                                if (discDev.ConditionIdFK2 == CConstants.LP_DISCOUNT_CONDITIONS_ANY)
                                {
                                    isApplicable = true;
                                    goto APPEND_DISCOUNT_AMOUNT_TO_LINE_ITEM;
                                }

                                if (discDev.ConditionIdFK2 == CConstants.LP_DISCOUNT_CONDITIONS_PRODUCTS_SPECIFIC)
                                {
                                    if (discDev.DiscountEntities?.Exists(te => string.Compare(te.DiscountEntityIdFK, _ItemSold.Item.ItemIdPK, true) == 0) ?? false)
                                    {
                                        isApplicable = true;
                                        goto APPEND_DISCOUNT_AMOUNT_TO_LINE_ITEM;
                                    }
                                }
                                else if (discDev.ConditionIdFK2 == CConstants.LP_DISCOUNT_CONDITIONS_PRODUCTS_ADVANCED_OPTIONS)
                                {
                                    if (discDev.DiscountAdvancedOptions?.IsDiscountAdvancedRuleApplicable(_ItemSold.Item) ?? false)
                                    {
                                        isApplicable = true;
                                        goto APPEND_DISCOUNT_AMOUNT_TO_LINE_ITEM;
                                    }
                                }
                            }
                        }
                        else if (discDev.ConditionIdFK == CConstants.LP_DISCOUNT_CONDITIONS_CUSTOMER_BASED_ON_AUDIENCE_MEMEBER)
                        {
                            if (_SaleOrder.BadgeIdFK == CConstants.LP_CUSTOMER_BADGE_MEMBER)
                            {
                                if (discDev.ConditionIdFK2 == CConstants.LP_DISCOUNT_CONDITIONS_ANY)
                                {
                                    isApplicable = true;
                                    goto APPEND_DISCOUNT_AMOUNT_TO_LINE_ITEM;
                                }

                                if (discDev.ConditionIdFK2 == CConstants.LP_DISCOUNT_CONDITIONS_PRODUCTS_SPECIFIC)
                                {
                                    if (discDev.DiscountEntities?.Exists(te => string.Compare(te.DiscountEntityIdFK, _ItemSold.Item.ItemIdPK, true) == 0) ?? false)
                                    {
                                        isApplicable = true;
                                        goto APPEND_DISCOUNT_AMOUNT_TO_LINE_ITEM;
                                    }
                                }
                                else if (discDev.ConditionIdFK2 == CConstants.LP_DISCOUNT_CONDITIONS_PRODUCTS_ADVANCED_OPTIONS)
                                {
                                    if (discDev.DiscountAdvancedOptions?.IsDiscountAdvancedRuleApplicable(_ItemSold.Item) ?? false)
                                    {
                                        isApplicable = true;
                                        goto APPEND_DISCOUNT_AMOUNT_TO_LINE_ITEM;
                                    }
                                }
                            }
                        }
                        else if (discDev.ConditionIdFK == CConstants.LP_DISCOUNT_CONDITIONS_CUSTOMER_BASED_ON_AUDIENCE_EMPLOYEE)
                        {
                            if (_SaleOrder.BadgeIdFK == CConstants.LP_CUSTOMER_BADGE_EMPLOYEE)
                            {
                                if (discDev.ConditionIdFK2 == CConstants.LP_DISCOUNT_CONDITIONS_ANY)
                                {
                                    isApplicable = true;
                                    goto APPEND_DISCOUNT_AMOUNT_TO_LINE_ITEM;
                                }

                                if (discDev.ConditionIdFK2 == CConstants.LP_DISCOUNT_CONDITIONS_PRODUCTS_SPECIFIC)
                                {
                                    if (discDev.DiscountEntities?.Exists(te => string.Compare(te.DiscountEntityIdFK, _ItemSold.Item.ItemIdPK, true) == 0) ?? false)
                                    {
                                        isApplicable = true;
                                        goto APPEND_DISCOUNT_AMOUNT_TO_LINE_ITEM;
                                    }
                                }
                                else if (discDev.ConditionIdFK2 == CConstants.LP_DISCOUNT_CONDITIONS_PRODUCTS_ADVANCED_OPTIONS)
                                {
                                    if (discDev.DiscountAdvancedOptions?.IsDiscountAdvancedRuleApplicable(_ItemSold.Item) ?? false)
                                    {
                                        isApplicable = true;
                                        goto APPEND_DISCOUNT_AMOUNT_TO_LINE_ITEM;
                                    }
                                }
                            }
                        }
                    }

                    // Here the threshold uses the edited unit price captured at the start rather
                    // than PricePerUnit.
                    APPEND_DISCOUNT_AMOUNT_TO_LINE_ITEM:
                    if (isApplicable && Math.Round(unitPriceWithoutDiscounts * _ItemSold.QuantitySold, CLocale.DigitsAfterDecimalInAmount) >= discDev.MaxLimit)
                    {
                        discDevApplied = new VMDiscountDefinitionSold(discDev);
                        // The per-unit discount is the percent of the edited unit price. With
                        // 25.00 and 10 percent, (25.00 / 100) × 10 = 2.50, rounded to the locale's
                        // amount digits. Every percent rule is computed from the undiscounted
                        // price, so stacked percent rules do not compound.
                        discDevApplied.UnitDiscountAmountCalculated = Math.Round(((unitPriceWithoutDiscounts / 100) * discDev.DiscountAmountOrPercent), CLocale.DigitsAfterDecimalInAmount);
                    }
                }

                if (discDevApplied != null)
                {
                    _ItemSold.AppliedDiscountRuleList.Add(discDevApplied);
                    // PriceDiscountAmount is added to, not reset, so it carries whatever value the
                    // item had on entry plus each matched rule. With two matching rules of 2.50
                    // and 1.00, it grows by 3.50.
                    _ItemSold.PriceDiscountAmount = Math.Round(_ItemSold.PriceDiscountAmount + discDevApplied.UnitDiscountAmountCalculated, CLocale.DigitsAfterDecimalInAmount);
                }
            }

            // Reached both after the loop and from the bypass. From here on, only totals are
            // derived.
            SKIP:

            if (_ItemSold.AppliedDiscountRuleList?.Count > 0)
            {
                // When any rule is recorded, the accumulated discount is kept and subtracted from
                // the edited unit price, and the taxable per-unit price also becomes the net
                // per-unit price. With 25.00 and 2.50 off, both become 22.50.
                _ItemSold.PriceDiscountAmount = Math.Round(_ItemSold.PriceDiscountAmount, CLocale.DigitsAfterDecimalInAmount);

                _ItemSold.PriceTaxableAmount = Math.Round(unitPriceWithoutDiscounts - _ItemSold.PriceDiscountAmount, CLocale.DigitsAfterDecimalInAmount);

                _ItemSold.PriceNetPerUnit = _ItemSold.PriceTaxableAmount;
            }
            else
            {
                // With no recorded rule the discount is forced to zero, so any PriceDiscountAmount
                // set outside this method is discarded and the net price equals the rounded edited
                // price.
                _ItemSold.PriceDiscountAmount = 0.0M;

                _ItemSold.PriceTaxableAmount = Math.Round(unitPriceWithoutDiscounts, CLocale.DigitsAfterDecimalInAmount);

                _ItemSold.PriceNetPerUnit = _ItemSold.PriceTaxableAmount;
            }

            // For weighing-scale items, ItemSubTotal is taken as already set and is not
            // recomputed. The discount and totals change only when a positive per-unit discount
            // exists; otherwise all line totals stay as they were.
            if (_ItemSold.IsWeighingScaleItem)
            {
                if (_ItemSold.PriceDiscountAmount > decimal.Zero)
                {
                    // A quantity of 1.25 with 2.00 off per unit gives a line discount of 2.50.
                    _ItemSold.ItemTotalDiscount = Math.Round(_ItemSold.QuantitySold * _ItemSold.PriceDiscountAmount, CLocale.DigitsAfterDecimalInAmount);

                    _ItemSold.ItemTaxableSubTotal = Math.Round(_ItemSold.ItemSubTotal - _ItemSold.ItemTotalDiscount, CLocale.DigitsAfterDecimalInAmount);

                    // ItemTotal gets the same value as ItemTaxableSubTotal.
                    _ItemSold.ItemTotal = Math.Round(_ItemSold.ItemSubTotal - _ItemSold.ItemTotalDiscount, CLocale.DigitsAfterDecimalInAmount);
                }
            }
            else
            {
                // For other items, every line total is rebuilt from quantity and the per-unit
                // figures. With quantity 3, unit price 25.00 and discount 2.50, the subtotal is
                // 75.00, total discount 7.50, taxable subtotal 67.50 and total 67.50. Each product
                // is rounded separately, so a total can differ in its last digit from subtotal
                // minus discount.
                _ItemSold.ItemSubTotal = Math.Round(_ItemSold.QuantitySold * unitPriceWithoutDiscounts, CLocale.DigitsAfterDecimalInAmount);
                _ItemSold.ItemTotalDiscount = Math.Round(_ItemSold.QuantitySold * _ItemSold.PriceDiscountAmount, CLocale.DigitsAfterDecimalInAmount);
                _ItemSold.ItemTaxableSubTotal = Math.Round(_ItemSold.QuantitySold * _ItemSold.PriceTaxableAmount, CLocale.DigitsAfterDecimalInAmount);

                // ItemTotal uses the net per-unit price, which matches the taxable per-unit price
                // set above.
                _ItemSold.ItemTotal = Math.Round(_ItemSold.QuantitySold * _ItemSold.PriceNetPerUnit, CLocale.DigitsAfterDecimalInAmount);
            }

            // Reaching here always returns Success.
            return rc;
        }
    }
}
