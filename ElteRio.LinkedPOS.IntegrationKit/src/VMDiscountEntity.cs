namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// An item that a discount definition names.
    /// </summary>
    public class VMDiscountEntity
    {
        public string DiscountEntityIdFK { get; set; }
    }
}
