namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enSyncEntity
    {
        PropertyValue = 1
    }
}
