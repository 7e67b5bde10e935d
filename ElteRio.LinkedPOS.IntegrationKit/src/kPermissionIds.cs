namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Permission ids for CheckAnyPermissions; kApp_BackOffice (0) grants every permission.
    /// </summary>
    public static class kPermissionIds
    {
        public const ushort kApp_BackOffice = 0;
        public const ushort kPU_ListPurchaseOrders = 1100;
        public const ushort kRP_CanPrintInventoryBranchesRepor = 1101;
    }
}
