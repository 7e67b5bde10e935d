#region

using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The invoice sale tax rules, in a grid.
    /// </summary>
    public class InvoiceSaleTaxRulesControl : TaxRulesControl
    {
        public InvoiceSaleTaxRulesControl() : base(enRuleSet.InvoiceSaleTax, "INVOICE_SALE_TAX_RULES")
        {
        }
    }
}
