namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// The status of a stock audit after each step (VMItemsStockAudit.ItemsStockAuditStatusIdFK);
    /// a new audit has status 0.
    /// </summary>
    public enum enItemStockAuditStatus
    {
        WaitingForVerification = 1,
        WaitingForApproval = 2,
        Completed = 3,
        Cancelled = 4
    }
}
