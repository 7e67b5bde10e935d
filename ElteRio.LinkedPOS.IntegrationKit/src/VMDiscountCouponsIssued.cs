namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// A discount coupon applied to an order.
    /// </summary>
    public class VMDiscountCouponsIssued
    {
        public string CouponNumber { get; set; }
    }
}
