namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enSyncEntity
    {
        PropertyValue = 1,
        PropertyValue2 = 2
    }
}
