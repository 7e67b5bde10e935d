namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Permission ids for CheckAnyPermissions.
    /// </summary>
    public enum SYS_PERMISSIONS : ushort
    {
        PERMMASK_BRANCH_REPORTS = 2400,
        PERMMASK_ITEM_SALE_REPORT = 2401,
        PERMMASK_REPORTS = 2402
    }
}
