namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enItemStatus
    {
        Active
    }
}
