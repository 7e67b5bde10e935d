#region

using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The item sale tax rules, in a grid: the rules that a sale applies to each item sold.
    /// </summary>
    public class ItemSaleTaxRulesControl : TaxRulesControl
    {
        public ItemSaleTaxRulesControl() : base(enRuleSet.ItemSaleTax, "ITEM_SALE_TAX_RULES")
        {
        }
    }
}
