/*
 * Takes the tax out of a sold order item whose price already includes tax, using the sale tax
 * rules held in Cache.ItemSaleTaxDefinations. Both methods filter the cached rules the same way.
 * Rules that ended before now are skipped. A rule then applies to every item, only to items listed
 * in its TaxEntities, or only once a line amount or quantity reaches its MaxLimit. Each applied
 * rule is copied into a VMTaxDefinitionSold and appended to the item's AppliedTaxRuleList, and the
 * item's per-unit prices and line totals are rewritten in place. Neither method clears that list
 * first, so calling one twice on the same item appends the rules again.
 */
using ElteRio.Common;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ElteRio.LinkedPOS.AppContext
{
    public partial class CAppContext : CDisposable, ILinkedPOS, IElteRio
    {
        //Public        
        public IAppCache Cache { get; }

        /// <summary>
        /// Works out each applicable rule's per-unit tax from the item's gross PriceTaxableAmount
        /// and records it. It then lowers the price by the summed tax and rebuilds the line totals.
        /// Each percentage rule is taken from the same gross price on its own, not from a combined
        /// rate. For example, with a price of 115, rules of 10% and 5%, and two decimal digits, the
        /// shares are 10.45 and 5.48.
        /// </summary>
        public enReturnCode ApplyRestuOrderItemPriceInclusiveTaxRules(VMRestuOrderItemSold _ItemSold, bool _IsWeigingScaleItem = false, bool _UseBankersRounding = true)
        {
            enReturnCode enReturnCode = enReturnCode.Success;
            if (_ItemSold == null || _ItemSold.Item == null)
            {
                // A null item or a missing Item stops the work before any field changes and
                // reports Param_Null.
                return enReturnCode = enReturnCode.Param_Null;
            }
            if (_ItemSold.AppliedTaxRuleList == null)
            {
                // The list is created on demand so the Add calls and the summing loop below can
                // rely on it. An existing list is kept and added to.
                _ItemSold.AppliedTaxRuleList = new List<VMTaxDefinitionSold>();
            }
            VMTaxDefinitionSold dt = null;
            foreach (VMTaxDefinitions du in this.Cache.ItemSaleTaxDefinations)
            {
                // The negated comparison keeps rules whose EndedAt is now or later and drops only
                // those that have already ended.
                if (!(du.EndedAt < CDT.GetCurrentDateTime()))
                {
                    // Reset for each rule so that a rule which does not apply cannot re-add the
                    // previous rule's record at the end of the loop body.
                    dt = null;
                    // When TaxTypeIdFK is 1, TaxAmountOrPercent is used as a ready per-unit amount
                    // and is only rounded. Every other type falls to the branches below, which
                    // treat it as a percentage contained in the price.
                    if (du.TaxTypeIdFK == 1)
                    {
                        if (du.AppliesToIdFK == 0)
                        {
                            dt = new VMTaxDefinitionSold(du);
                            dt.UnitTaxAmountCalculated = Math.Round(du.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                        }
                        else if (du.AppliesToIdFK == 2)
                        {
                            // ConditionIdFK 5 tests the line amount against MaxLimit and 6 tests
                            // the quantity. With any other condition value dt stays null and the
                            // rule is not recorded.
                            if (du.ConditionIdFK == 5)
                            {
                                // The rounded line amount is compared with MaxLimit as a minimum.
                                // A price of 20 and a quantity of 3 give 60, so a MaxLimit of 50
                                // applies the rule and a MaxLimit of 70 does not.
                                if (Math.Round(_ItemSold.PriceTaxableAmount * _ItemSold.QuantitySold, CLocale.DigitsAfterDecimalInAmount) >= du.MaxLimit)
                                {
                                    dt = new VMTaxDefinitionSold(du);
                                    dt.UnitTaxAmountCalculated = Math.Round(du.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                                }
                            }
                            else if (du.ConditionIdFK == 6 && _ItemSold.QuantitySold >= du.MaxLimit)
                            {
                                dt = new VMTaxDefinitionSold(du);
                                dt.UnitTaxAmountCalculated = Math.Round(du.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                            }
                        }
                        else if (du.AppliesToIdFK == 1)
                        {
                            // The rule applies only if its TaxEntities holds the item's ItemIdPK,
                            // compared ignoring case. A null TaxEntities yields false through the
                            // ?? operator.
                            if (du.TaxEntities?.Exists((VMTaxEntity te) => string.Compare(te.TaxableEntityIdFK, _ItemSold.Item.ItemIdPK, true) == 0) ?? false)
                            {
                                if (du.ConditionIdFK == 5)
                                {
                                    if (Math.Round(_ItemSold.PriceTaxableAmount * _ItemSold.QuantitySold, CLocale.DigitsAfterDecimalInAmount) >= du.MaxLimit)
                                    {
                                        dt = new VMTaxDefinitionSold(du);
                                        dt.UnitTaxAmountCalculated = Math.Round(du.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                                    }
                                }
                                else if (du.ConditionIdFK == 6 && _ItemSold.QuantitySold >= du.MaxLimit)
                                {
                                    dt = new VMTaxDefinitionSold(du);
                                    dt.UnitTaxAmountCalculated = Math.Round(du.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                                }
                            }
                        }
                    }
                    else if (du.AppliesToIdFK == 0)
                    {
                        dt = new VMTaxDefinitionSold(du);
                        // Extracts the tax contained in a tax-inclusive price as price × rate /
                        // (100 + rate). With a price of 110 and a rate of 10 this is 110 × 10 /
                        // 110 = 10, which leaves 100 as the net price.
                        dt.UnitTaxAmountCalculated = Math.Round(_ItemSold.PriceTaxableAmount * du.TaxAmountOrPercent / (100.0m + du.TaxAmountOrPercent), CLocale.DigitsAfterDecimalInAmount);
                    }
                    else if (du.AppliesToIdFK == 2)
                    {
                        if (du.ConditionIdFK == 5)
                        {
                            if (Math.Round(_ItemSold.PriceTaxableAmount * _ItemSold.QuantitySold, CLocale.DigitsAfterDecimalInAmount) >= du.MaxLimit)
                            {
                                dt = new VMTaxDefinitionSold(du);
                                dt.UnitTaxAmountCalculated = Math.Round(_ItemSold.PriceTaxableAmount * du.TaxAmountOrPercent / (100.0m + du.TaxAmountOrPercent), CLocale.DigitsAfterDecimalInAmount);
                            }
                        }
                        else if (du.ConditionIdFK == 6 && _ItemSold.QuantitySold >= du.MaxLimit)
                        {
                            dt = new VMTaxDefinitionSold(du);
                            dt.UnitTaxAmountCalculated = Math.Round(_ItemSold.PriceTaxableAmount * du.TaxAmountOrPercent / (100.0m + du.TaxAmountOrPercent), CLocale.DigitsAfterDecimalInAmount);
                        }
                    }
                    else if (du.AppliesToIdFK == 1)
                    {
                        if (du.TaxEntities?.Exists((VMTaxEntity te) => string.Compare(te.TaxableEntityIdFK, _ItemSold.Item.ItemIdPK, true) == 0) ?? false)
                        {
                            if (du.ConditionIdFK == 5)
                            {
                                if (Math.Round(_ItemSold.PriceTaxableAmount * _ItemSold.QuantitySold, CLocale.DigitsAfterDecimalInAmount) >= du.MaxLimit)
                                {
                                    dt = new VMTaxDefinitionSold(du);
                                    dt.UnitTaxAmountCalculated = Math.Round(_ItemSold.PriceTaxableAmount * du.TaxAmountOrPercent / (100.0m + du.TaxAmountOrPercent), CLocale.DigitsAfterDecimalInAmount);
                                }
                            }
                            else if (du.ConditionIdFK == 6 && _ItemSold.QuantitySold >= du.MaxLimit)
                            {
                                dt = new VMTaxDefinitionSold(du);
                                dt.UnitTaxAmountCalculated = Math.Round(_ItemSold.PriceTaxableAmount * du.TaxAmountOrPercent / (100.0m + du.TaxAmountOrPercent), CLocale.DigitsAfterDecimalInAmount);
                            }
                        }
                    }
                    // Only rules that passed their checks reach here. The line tax is quantity ×
                    // the rounded unit tax, so 3 units at 10.45 give 31.35.
                    if (dt != null)
                    {
                        dt.TotalTaxAmountCalculated = Math.Round(_ItemSold.QuantitySold * dt.UnitTaxAmountCalculated, CLocale.DigitsAfterDecimalInAmount);
                        _ItemSold.AppliedTaxRuleList.Add(dt);
                    }
                }
            }
            // The sum covers every entry in the list, including any that were already present when
            // the method was called.
            if (_ItemSold.AppliedTaxRuleList?.Count > 0)
            {
                decimal num = 0.0m;
                foreach (VMTaxDefinitionSold appliedTax in _ItemSold.AppliedTaxRuleList)
                {
                    num += appliedTax.UnitTaxAmountCalculated;
                }
                // PriceTaxAmount becomes the summed per-unit tax, and both PricePerUnit and
                // PriceTaxableAmount become the gross price minus that sum. In the 115 example,
                // 10.45 + 5.48 = 15.93 and both prices become 99.07. PriceTaxableAmount is
                // overwritten last because both subtractions read its gross value.
                _ItemSold.PriceTaxAmount = Math.Round(num, CLocale.DigitsAfterDecimalInAmount);
                _ItemSold.PricePerUnit = Math.Round(_ItemSold.PriceTaxableAmount - (decimal)num, CLocale.DigitsAfterDecimalInAmount);
                _ItemSold.PriceTaxableAmount = Math.Round(_ItemSold.PriceTaxableAmount - (decimal)num, CLocale.DigitsAfterDecimalInAmount);
            }
            else
            {
                // When no rule applies, the prices stay unchanged and any earlier tax amount is
                // cleared.
                _ItemSold.PriceTaxAmount = 0.0M;
            }
            // The item's IsWeighingScaleItem property selects how the line totals are derived.
            // Weighing items keep their existing ItemTotal and only have the tax taken out of
            // their stored subtotals.
            if (_ItemSold.IsWeighingScaleItem)
            {
                // With no tax, the stored weighing totals are left exactly as they were.
                if (_ItemSold.PriceTaxAmount > 0)
                {
                    // ItemSubTotal is reduced from its stored value and ItemTaxableSubTotal is
                    // derived from the stored ItemTotal, so both depend on totals set before this
                    // call. For 2.5 units with a unit tax of 1.20, ItemTotalTax is 3.00 and each
                    // of the two becomes its base minus 3.00.
                    _ItemSold.ItemTotalTax = Math.Round(_ItemSold.QuantitySold * _ItemSold.PriceTaxAmount, CLocale.DigitsAfterDecimalInAmount);
                    _ItemSold.ItemSubTotal = Math.Round(_ItemSold.ItemSubTotal - _ItemSold.ItemTotalTax, CLocale.DigitsAfterDecimalInAmount);
                    _ItemSold.ItemTaxableSubTotal = Math.Round(_ItemSold.ItemTotal - _ItemSold.ItemTotalTax, CLocale.DigitsAfterDecimalInAmount);
                }
            }
            else
            {
                // Non-weighing lines rebuild every total from the per-unit values just set.
                // ItemTotal uses PriceNetPerUnit, which is not changed here, so it reflects
                // whatever the item held on entry.
                _ItemSold.ItemSubTotal = Math.Round(_ItemSold.QuantitySold * _ItemSold.PricePerUnit, CLocale.DigitsAfterDecimalInAmount);
                _ItemSold.ItemTaxableSubTotal = Math.Round(_ItemSold.QuantitySold * _ItemSold.PriceTaxableAmount, CLocale.DigitsAfterDecimalInAmount);
                _ItemSold.ItemTotalTax = Math.Round(_ItemSold.QuantitySold * _ItemSold.PriceTaxAmount, CLocale.DigitsAfterDecimalInAmount);
                _ItemSold.ItemTotal = Math.Round(_ItemSold.QuantitySold * _ItemSold.PriceNetPerUnit, CLocale.DigitsAfterDecimalInAmount);
            }
            return enReturnCode;
        }
        /// <summary>
        /// Takes the tax out in two passes. The first removes the combined share of every
        /// applicable rule from the price. The second computes each rule's tax on that reduced net
        /// price. Its totals step uses the _IsWeigingScaleItem parameter rather than the item's
        /// property.
        /// </summary>
        public enReturnCode ApplyRestuOrderItemPriceInclusiveTaxRules_Original(VMRestuOrderItemSold _ItemSold, bool _IsWeigingScaleItem = false, bool _UseBankersRounding = true)
        {
            enReturnCode enReturnCode = enReturnCode.Success;
            if (_ItemSold == null || _ItemSold.Item == null)
            {
                return enReturnCode = enReturnCode.Param_Null;
            }
            if (_ItemSold.AppliedTaxRuleList == null)
            {
                _ItemSold.AppliedTaxRuleList = new List<VMTaxDefinitionSold>();
            }
            // Accumulates TaxAmountOrPercent of every applicable rule into one combined rate,
            // whatever the rule's TaxTypeIdFK.
            decimal d = 0.0m;
            foreach (VMTaxDefinitions du in Cache.ItemSaleTaxDefinations)
            {
                if (!(du.EndedAt < CDT.GetCurrentDateTime()))
                {
                    if (du.AppliesToIdFK == 0)
                    {
                        d = d + du.TaxAmountOrPercent;
                    }
                    else if (du.AppliesToIdFK == 2)
                    {
                        if (du.ConditionIdFK == 5)
                        {
                            if (Math.Round(_ItemSold.PriceTaxableAmount * _ItemSold.QuantitySold, CLocale.DigitsAfterDecimalInAmount) >= du.MaxLimit)
                            {
                                d = d + du.TaxAmountOrPercent;
                            }
                        }
                        else if (du.ConditionIdFK == 6 && _ItemSold.QuantitySold >= du.MaxLimit)
                        {
                            d = d + du.TaxAmountOrPercent;
                        }
                    }
                    else if (du.AppliesToIdFK == 1 && (du.TaxEntities?.Exists(te => string.Compare(te.TaxableEntityIdFK, _ItemSold.Item.ItemIdPK, true) == 0) ?? false))
                    {
                        if (du.ConditionIdFK == 5)
                        {
                            if (Math.Round(_ItemSold.PriceTaxableAmount * _ItemSold.QuantitySold, CLocale.DigitsAfterDecimalInAmount) >= du.MaxLimit)
                            {
                                d = d + du.TaxAmountOrPercent;
                            }
                        }
                        else if (du.ConditionIdFK == 6 && _ItemSold.QuantitySold >= du.MaxLimit)
                        {
                            d = d + du.TaxAmountOrPercent;
                        }
                    }
                }
            }
            // With a combined rate of 15, a gross price of 115 loses 115 × 15 / 115 = 15 and both
            // prices become 100. A zero rate leaves the prices unchanged.
            if (d > (decimal)0.0m)
            {
                decimal num = Math.Round(_ItemSold.PriceTaxableAmount * d / (100.0m + d), CLocale.DigitsAfterDecimalInAmount);
                _ItemSold.PricePerUnit = _ItemSold.PriceTaxableAmount - num;
                _ItemSold.PriceTaxableAmount = _ItemSold.PriceTaxableAmount - num;
            }
            // The second pass re-reads the cache and tests its thresholds against the already
            // reduced PriceTaxableAmount. So a ConditionIdFK 5 rule can pass the first pass on the
            // gross line amount yet fail here on the net one.
            foreach (VMTaxDefinitions du in Cache.ItemSaleTaxDefinations)
            {
                if (!(du.EndedAt < CDT.GetCurrentDateTime()))
                {
                    // Declared inside the loop so that no record carries over between rules.
                    VMTaxDefinitionSold dt = null;
                    if (du.TaxTypeIdFK == 1)
                    {
                        if (du.AppliesToIdFK == 0)
                        {
                            dt = new VMTaxDefinitionSold(du);
                            dt.UnitTaxAmountCalculated = Math.Round(du.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                        }
                        else if (du.AppliesToIdFK == 2)
                        {
                            if (du.ConditionIdFK == 5)
                            {
                                if (Math.Round(_ItemSold.PriceTaxableAmount * _ItemSold.QuantitySold, CLocale.DigitsAfterDecimalInAmount) >= du.MaxLimit)
                                {
                                    dt = new VMTaxDefinitionSold(du);
                                    dt.UnitTaxAmountCalculated = Math.Round(du.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                                }
                            }
                            else if (du.ConditionIdFK == 6 && _ItemSold.QuantitySold >= du.MaxLimit)
                            {
                                dt = new VMTaxDefinitionSold(du);
                                dt.UnitTaxAmountCalculated = Math.Round(du.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                            }
                        }
                        else if (du.AppliesToIdFK == 1 && (du.TaxEntities?.Exists(te => string.Compare(te.TaxableEntityIdFK, _ItemSold.Item.ItemIdPK, true) == 0) ?? false))
                        {
                            if (du.ConditionIdFK == 5)
                            {
                                if (Math.Round(_ItemSold.PriceTaxableAmount * _ItemSold.QuantitySold, CLocale.DigitsAfterDecimalInAmount) >= du.MaxLimit)
                                {
                                    dt = new VMTaxDefinitionSold(du);
                                    dt.UnitTaxAmountCalculated = Math.Round(du.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                                }
                            }
                            else if (du.ConditionIdFK == 6 && _ItemSold.QuantitySold >= du.MaxLimit)
                            {
                                dt = new VMTaxDefinitionSold(du);
                                dt.UnitTaxAmountCalculated = Math.Round(du.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                            }
                        }
                        if (dt != null)
                        {
                            _ItemSold.AppliedTaxRuleList.Add(dt);
                            // Each unit tax is added to the PriceTaxAmount the item already held
                            // on entry, not to a fresh zero.
                            _ItemSold.PriceTaxAmount = Math.Round(_ItemSold.PriceTaxAmount + dt.UnitTaxAmountCalculated, CLocale.DigitsAfterDecimalInAmount);
                        }
                    }
                    else if (du.TaxTypeIdFK == 0)
                    {
                        // With TaxTypeIdFK 0 the value is a percentage of the net price. Any type
                        // other than 0 or 1 records nothing.
                        if (du.AppliesToIdFK == 0)
                        {
                            dt = new VMTaxDefinitionSold(du);
                            // This is a percentage of the already net price: 100 / 100 × 10 = 10
                            // for a 10% rule. With 10% and 5% rules the per-unit taxes are 10 and
                            // 5, which sum back to the 15 removed earlier.
                            dt.UnitTaxAmountCalculated = Math.Round(_ItemSold.PriceTaxableAmount / 100.0m * du.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                        }
                        else if (du.AppliesToIdFK == 2)
                        {
                            if (du.ConditionIdFK == 5)
                            {
                                if (Math.Round(_ItemSold.PriceTaxableAmount * _ItemSold.QuantitySold, CLocale.DigitsAfterDecimalInAmount) >= du.MaxLimit)
                                {
                                    dt = new VMTaxDefinitionSold(du);
                                    dt.UnitTaxAmountCalculated = Math.Round(_ItemSold.PriceTaxableAmount / 100.0m * du.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                                }
                            }
                            else if (du.ConditionIdFK == 6 && _ItemSold.QuantitySold >= du.MaxLimit)
                            {
                                dt = new VMTaxDefinitionSold(du);
                                dt.UnitTaxAmountCalculated = Math.Round(_ItemSold.PriceTaxableAmount / 100.0m * du.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                            }
                        }
                        else if (du.AppliesToIdFK == 1 && (du.TaxEntities?.Exists(te => string.Compare(te.TaxableEntityIdFK, _ItemSold.Item.ItemIdPK, true) == 0) ?? false))
                        {
                            if (du.ConditionIdFK == 5)
                            {
                                if (Math.Round(_ItemSold.PriceTaxableAmount * _ItemSold.QuantitySold, CLocale.DigitsAfterDecimalInAmount) >= du.MaxLimit)
                                {
                                    dt = new VMTaxDefinitionSold(du);
                                    dt.UnitTaxAmountCalculated = Math.Round(_ItemSold.PriceTaxableAmount / 100.0m * du.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                                }
                            }
                            else if (du.ConditionIdFK == 6 && _ItemSold.QuantitySold >= du.MaxLimit)
                            {
                                dt = new VMTaxDefinitionSold(du);
                                dt.UnitTaxAmountCalculated = Math.Round(_ItemSold.PriceTaxableAmount / 100.0m * du.TaxAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                            }
                        }
                        if (dt != null)
                        {
                            _ItemSold.AppliedTaxRuleList.Add(dt);
                            _ItemSold.PriceTaxAmount = Math.Round(_ItemSold.PriceTaxAmount + dt.UnitTaxAmountCalculated, CLocale.DigitsAfterDecimalInAmount);
                        }
                    }
                    // The line tax is filled in after the record was added, which works because
                    // the list holds the same object.
                    if (dt != null)
                    {
                        dt.TotalTaxAmountCalculated = Math.Round(_ItemSold.QuantitySold * dt.UnitTaxAmountCalculated, CLocale.DigitsAfterDecimalInAmount);
                    }
                }
            }
            if (_ItemSold.AppliedTaxRuleList?.Count > 0)
            {
                // Rounds the accumulated amount again. An empty list forces it to zero even if the
                // item held a tax amount before.
                _ItemSold.PriceTaxAmount = Math.Round(_ItemSold.PriceTaxAmount, CLocale.DigitsAfterDecimalInAmount);
            }
            else
            {
                _ItemSold.PriceTaxAmount = 0.0M;
            }
            // The taxable subtotal and total tax are always rebuilt from the per-unit values,
            // whatever the weighing flag.
            _ItemSold.ItemTaxableSubTotal = Math.Round(_ItemSold.QuantitySold * _ItemSold.PriceTaxableAmount, CLocale.DigitsAfterDecimalInAmount);
            _ItemSold.ItemTotalTax = Math.Round(_ItemSold.QuantitySold * _ItemSold.PriceTaxAmount, CLocale.DigitsAfterDecimalInAmount);
            // Only lines the parameter marks as non-weighing have ItemTotal recomputed from
            // PriceNetPerUnit. Weighing lines keep the ItemTotal they arrived with.
            if (!_IsWeigingScaleItem)
            {
                _ItemSold.ItemTotal = Math.Round(_ItemSold.QuantitySold * _ItemSold.PriceNetPerUnit, CLocale.DigitsAfterDecimalInAmount);
            }
            return enReturnCode;
        }
    }
}
