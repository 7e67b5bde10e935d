namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enSaleOrderStatus
    {
        Any
    }
}
