namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enPaymentMode
    {
        Cash = 1,
        CreditCard = 2,
        DebitCard = 3,
        MobileMoney = 4,
        Zapper = 5,
        Coupon = 7,
        BankDeposit = 10
    }
}
