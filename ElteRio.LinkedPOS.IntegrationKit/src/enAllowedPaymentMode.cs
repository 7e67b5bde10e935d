namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enAllowedPaymentMode
    {
        CASH_ONLY
    }
}
