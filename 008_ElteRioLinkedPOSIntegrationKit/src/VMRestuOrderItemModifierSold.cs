namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// A modifier of a restaurant order line, priced like a sale line.
    /// </summary>
    public class VMRestuOrderItemModifierSold : VMSaleOrderItemSold
    {
        public int ModifierType { get; set; }
    }
}
