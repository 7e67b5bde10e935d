namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enPaymentReceiptMode
    {
        OWNER_INVESTMENT,
        SALE_PAYMENT
    }
}
