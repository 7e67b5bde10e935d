namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enItemStatus
    {
        Active = 1,
        Inactive = 2
    }
}
