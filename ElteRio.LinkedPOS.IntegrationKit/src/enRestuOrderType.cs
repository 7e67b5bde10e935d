namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// The kind of a restaurant order (OrderTypeIdFK).
    /// </summary>
    public enum enRestuOrderType
    {
        SaleOrder = 0
    }
}
