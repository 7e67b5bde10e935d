#region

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
    /// The rules: taxes, discounts, coupons and profit margins, and the rule sets that put them
    /// in force. The tax and discount rules of every rule set share one table each, which the
    /// cache reads too.
    /// </summary>
    public partial class CAppContext
    {
        /// <summary>
        /// The filters, and the rule set's rows only.
        /// </summary>
        private static List<CDFilter> WithRuleSet(List<CDFilter> _Filters, enRuleSet _RuleSet)
        {
            CDFilter ruleSet = new CDFilter { FieldName = "RuleSetIdFK", ContentType = enContentType.Number, CLRDataType = typeof(int).ToString(), Operator = "EqualTo" };
            ruleSet.Values.Add((int)_RuleSet);
            return (_Filters ?? new List<CDFilter>()).Concat(new[] { ruleSet }).ToList();
        }

        private static string AppliesToName(int _AppliesToIdFK)
        {
            switch ((enTaxableEntry)_AppliesToIdFK)
            {
                case enTaxableEntry.WholeSaleOrder:
                    return CLocale.GetTextByName("WHOLE_SALE", "Whole sale");
                case enTaxableEntry.Item:
                    return CLocale.GetTextByName("NAMED_ITEMS", "Named items");
                default:
                    return CLocale.GetTextByName("ITEM_CATEGORY", "Item category");
            }
        }

        /// <summary>
        /// The tax rules of the rule set, each with the names of its tax type and of what it
        /// applies to.
        /// </summary>
        public enReturnCode GetTaxRulesList(enRuleSet _RuleSet, ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<LSTTaxTypes> taxTypes = null;
            enReturnCode rc = ListTable<TaxDefinitions>(WithRuleSet(_Filters, _RuleSet), ref _DataSource);
            if ((rc == enReturnCode.Success) && ((rc = m_DbContext.GetList(ref taxTypes)) == enReturnCode.Success))
            {
                _DataSource.Columns.Add("TaxTypeName", typeof(string));
                _DataSource.Columns.Add("AppliesToName", typeof(string));
                foreach (DataRow row in _DataSource.Rows)
                {
                    row["TaxTypeName"] = taxTypes.FirstOrDefault(t => t.TaxTypeIdPK == (int)row["TaxTypeIdFK"])?.TaxTypeName;
                    row["AppliesToName"] = AppliesToName((int)row["AppliesToIdFK"]);
                }
                _DataSource.AcceptChanges();
            }
            return rc;
        }

        /// <summary>
        /// The discount rules of the rule set, each with the names of its discount type, of the
        /// customers it is for and of the items it is for.
        /// </summary>
        public enReturnCode GetDiscountRulesList(enRuleSet _RuleSet, ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<LSTDiscountTypes> discountTypes = null;
            List<LSTConditions> conditions = null;
            enReturnCode rc = ListTable<DiscountDefinitions>(WithRuleSet(_Filters, _RuleSet), ref _DataSource);
            if ((rc == enReturnCode.Success) && ((rc = m_DbContext.GetList(ref discountTypes)) == enReturnCode.Success)
                && ((rc = m_DbContext.GetList(ref conditions)) == enReturnCode.Success))
            {
                _DataSource.Columns.Add("DiscountTypeName", typeof(string));
                _DataSource.Columns.Add("ConditionName", typeof(string));
                _DataSource.Columns.Add("ConditionName2", typeof(string));
                foreach (DataRow row in _DataSource.Rows)
                {
                    row["DiscountTypeName"] = discountTypes.FirstOrDefault(t => t.DiscountTypeIdPK == (int)row["DiscountTypeIdFK"])?.DiscountTypeName;
                    row["ConditionName"] = conditions.FirstOrDefault(c => c.ConditionIdPK == (int)row["ConditionIdFK"])?.ConditionName;
                    row["ConditionName2"] = conditions.FirstOrDefault(c => c.ConditionIdPK == (int)row["ConditionIdFK2"])?.ConditionName;
                }
                _DataSource.AcceptChanges();
            }
            return rc;
        }

        /// <summary>
        /// The profit margin rules, each with the name of its category ("All items" for none).
        /// </summary>
        public enReturnCode GetProfitMarginRulesList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<ItemCategories> categories = null;
            enReturnCode rc = ListTable<ProfitMarginDefinitions>(_Filters, ref _DataSource);
            if ((rc == enReturnCode.Success) && ((rc = m_DbContext.GetList(ref categories)) == enReturnCode.Success))
            {
                _DataSource.Columns.Add("CategoryName", typeof(string));
                foreach (DataRow row in _DataSource.Rows)
                {
                    row["CategoryName"] = categories.FirstOrDefault(c => c.CategoryIdPK == (int)row["CategoryIdFK"])?.CategoryName ?? CLocale.GetTextByName("ALL_ITEMS", "All items");
                }
                _DataSource.AcceptChanges();
            }
            return rc;
        }

        public enReturnCode GetRuleSets(ref List<VMRuleSets> _RuleSets)
        {
            List<RuleSets> ruleSets = null;
            enReturnCode rc = m_DbContext.GetList(ref ruleSets);
            if (rc == enReturnCode.Success)
            {
                _RuleSets = ruleSets.OrderBy(r => r.RuleSetIdPK).Select(r => CValueIjector.InjectFrom(new VMRuleSets(), r)).ToList();
            }
            return rc;
        }

        /// <summary>
        /// Saves whether each rule set is in force, and reads the rules the sale code applies
        /// anew.
        /// </summary>
        public enReturnCode SaveRuleSets(List<VMRuleSets> _RuleSets)
        {
            DbEntityList entities = new DbEntityList();
            foreach (VMRuleSets ruleSet in _RuleSets)
            {
                entities.Update(CValueIjector.InjectFrom(new RuleSets(), ruleSet));
            }
            enReturnCode rc = m_DbContext.SaveUpdateTransaction(entities);
            if (rc == enReturnCode.Success)
            {
                CAppCache.INSTANCE.RefreshItemSaleTaxDefinationsCache(CurrentLanguage.LanguageISO2);
                CAppCache.INSTANCE.RefreshCustomerItemDiscountDefinationsCache(CurrentLanguage.LanguageISO2);
            }
            return rc;
        }
    }
}
