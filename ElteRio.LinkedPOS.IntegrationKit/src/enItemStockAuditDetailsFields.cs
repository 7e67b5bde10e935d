namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enItemStockAuditDetailsFields
    {
        ALL
    }
}
