namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// The rule sets (RuleSets rows): each tax and discount rule belongs to one, and each rule
    /// screen lists one.
    /// </summary>
    public enum enRuleSet
    {
        ItemSaleTax = 1,
        InvoiceSaleTax = 2,
        PropertyUnitSaleTax = 3,
        ItemPurchaseTax = 4,
        InvoiceDiscount = 5,
        ItemDiscount = 6,
        CustomerInvoiceDiscount = 7,
        CustomerItemDiscount = 8,
        DiscountCoupon = 9,
        ProfitMargin = 10
    }
}
