namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Where a restaurant order comes from (its OrderSourceTypeIdFK). A dine-in order is a table
    /// order: the same value as enOrderSourceType.TableOrder.
    /// </summary>
    public enum enRestuOrderSourceType
    {
        DineIn = 1,
        DineInTable = DineIn
    }
}
