namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enStatus
    {
        Active = 1
    }
}
