#region

using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The room sale tax rules, in a grid.
    /// </summary>
    public class PropertyUnitSaleTaxRulesControl : TaxRulesControl
    {
        public PropertyUnitSaleTaxRulesControl() : base(enRuleSet.PropertyUnitSaleTax, "ROOM_SALE_TAX_RULES")
        {
        }
    }
}
