namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// The flags of an item's PriceInclusiveTaxes: OutputTaxes (bit 0) marks its selling price as
    /// already including the taxes on sales.
    /// </summary>
    [System.Flags]
    public enum enPriceInclusiveTax
    {
        OutputTaxes = 1
    }
}
