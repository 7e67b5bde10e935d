namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enOfficeIds
    {
        Distribution = 0
    }
}
