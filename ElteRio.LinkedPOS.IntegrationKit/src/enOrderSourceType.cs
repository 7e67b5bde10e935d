namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Where an order comes from (a restaurant order's OrderSourceTypeIdFK); TableOrder is
    /// enRestuOrderSourceType.DineIn.
    /// </summary>
    public enum enOrderSourceType
    {
        TableOrder = 1
    }
}
