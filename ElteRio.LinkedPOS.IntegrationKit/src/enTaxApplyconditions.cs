namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enTaxApplyconditions
    {
        ItemSaleTotalPriceNotLessThan = 5,
        ItemSaleQuantityNotExceeds = 6
    }
}
