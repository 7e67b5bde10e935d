namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enPaymentMode
    {
        Cash = 1,
        Coupon = 7
    }
}
