#region

using System;
using System.Collections.Generic;
using System.Linq;
using ElteRio.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    /// <summary>
    /// The rules that the sale code applies, read from the tables that the rule screens list:
    /// the item sale tax rules and the customer item discount rules, while their rule set is in
    /// force. A rule without an end has DateTime.MaxValue as its end.
    /// </summary>
    public sealed partial class CAppCache
    {
        private static bool IsRuleSetActive(CDbContext _DbContext, enRuleSet _RuleSet)
        {
            RuleSets ruleSet = null;
            return (_DbContext.GetFirstOrDefault(ref ruleSet, new { RuleSetIdPK = (int)_RuleSet }) == enReturnCode.Success) && (ruleSet?.IsActive ?? false);
        }

        public void RefreshItemSaleTaxDefinationsCache(string _LanguageISO)
        {
            ItemSaleTaxDefinations.Clear();
            using (CDbContext _dbContext = new CDbContext())
            {
                List<TaxDefinitions> _lstTaxes = null;
                List<TaxDefinitionEntities> _lstEntities = null;
                if (IsRuleSetActive(_dbContext, enRuleSet.ItemSaleTax)
                    && (_dbContext.GetList(ref _lstTaxes, new { RuleSetIdFK = (int)enRuleSet.ItemSaleTax }) == enReturnCode.Success)
                    && (_dbContext.GetList(ref _lstEntities) == enReturnCode.Success))
                {
                    foreach (TaxDefinitions _Tax in _lstTaxes.OrderBy(t => t.TaxDefinitionIdPK))
                    {
                        VMTaxDefinitions taxDefinition = CValueIjector.InjectFrom(new VMTaxDefinitions(), _Tax);
                        taxDefinition.EndedAt = _Tax.EndedAt ?? DateTime.MaxValue;
                        taxDefinition.TaxEntities = _lstEntities.Where(e => e.TaxDefinitionIdFK == _Tax.TaxDefinitionIdPK).Select(e => new VMTaxEntity { TaxableEntityIdFK = e.TaxableEntityIdFK }).ToList();
                        ItemSaleTaxDefinations.Add(taxDefinition);
                    }
                }
            }
        }

        public void RefreshCustomerItemDiscountDefinationsCache(string _LanguageISO)
        {
            CustomerItemDiscountDefinations.Clear();
            using (CDbContext _dbContext = new CDbContext())
            {
                List<DiscountDefinitions> _lstDiscounts = null;
                List<DiscountDefinitionEntities> _lstEntities = null;
                if (IsRuleSetActive(_dbContext, enRuleSet.CustomerItemDiscount)
                    && (_dbContext.GetList(ref _lstDiscounts, new { RuleSetIdFK = (int)enRuleSet.CustomerItemDiscount }) == enReturnCode.Success)
                    && (_dbContext.GetList(ref _lstEntities) == enReturnCode.Success))
                {
                    foreach (DiscountDefinitions _Discount in _lstDiscounts.OrderBy(d => d.DiscountDefinitionIdPK))
                    {
                        VMDiscountDefinitions discountDefinition = CValueIjector.InjectFrom(new VMDiscountDefinitions(), _Discount);
                        discountDefinition.EndedAt = _Discount.EndedAt ?? DateTime.MaxValue;
                        discountDefinition.DiscountEntities = _lstEntities.Where(e => e.DiscountDefinitionIdFK == _Discount.DiscountDefinitionIdPK).Select(e => new VMDiscountEntity { DiscountEntityIdFK = e.DiscountEntityIdFK }).ToList();
                        discountDefinition.DiscountAdvancedOptions = CValueIjector.InjectFrom(new VMDiscountAdvancedOptions(), _Discount);
                        CustomerItemDiscountDefinations.Add(discountDefinition);
                    }
                }
            }
        }
    }
}
