namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enLicenseType
    {
        BASIC = 1,
        SMALL_BUSINESS = 2
    }
}
