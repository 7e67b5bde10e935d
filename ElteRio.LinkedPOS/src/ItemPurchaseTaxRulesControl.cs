#region

using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The item purchase tax rules, in a grid.
    /// </summary>
    public class ItemPurchaseTaxRulesControl : TaxRulesControl
    {
        public ItemPurchaseTaxRulesControl() : base(enRuleSet.ItemPurchaseTax, "ITEM_PURCHASE_TAX_RULES")
        {
        }
    }
}
