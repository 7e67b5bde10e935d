namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enTaxableEntry
    {
        WholeSaleOrder = 0,
        Item = 1,
        ItemCategory = 2
    }
}
