namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enEntityState
    {
        _Added = 1
    }
}
