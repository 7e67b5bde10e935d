namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// The status of a restaurant order (RestuOrderStatusIdFK). A new order is open: Active and
    /// Ordered are one value, the one that marks its table occupied. A paid order is closed.
    /// </summary>
    public enum enRestuOrderStatus
    {
        Active = 0,
        Ordered = Active,
        Paid = 1
    }
}
