namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enSyncFlag
    {
        _NotSynced = 0
    }
}
