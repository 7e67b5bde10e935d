namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// An item that a tax definition names.
    /// </summary>
    public class VMTaxEntity
    {
        public string TaxableEntityIdFK { get; set; }
    }
}
