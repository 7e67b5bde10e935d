namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// What a new stock audit counts (VMItemsStockAudit.ItemStockAuditType): every item in stock,
    /// or only the items picked when it is created.
    /// </summary>
    public enum enItemStockAuditType
    {
        FullStock = 0,
        PartialStock = 1
    }
}
