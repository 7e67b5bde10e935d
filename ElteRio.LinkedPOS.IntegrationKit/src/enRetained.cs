namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enRetained
    {
        NO = 0
    }
}
