namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enLicenseStatus
    {
        NOT_ISSUED = 0
    }
}
