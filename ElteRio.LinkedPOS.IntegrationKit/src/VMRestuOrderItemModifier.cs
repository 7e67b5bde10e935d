namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// A modifier of a restaurant order line: the item it adds, priced like a sale line.
    /// </summary>
    public class VMRestuOrderItemModifier : VMSaleOrderItemSold
    {
        public string ItemIdFK { get; set; }
    }
}
