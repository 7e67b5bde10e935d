namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Permission ids for CheckAnyPermissions.
    /// </summary>
    public static class enPermissionType
    {
        public const ushort Change_AuditInventory = 1600;
        public const ushort Change_AuditInventoryAfterInventoryCompleted = 1601;
        public const ushort Change_AuditInventoryAfterInventorySaved = 1602;
        public const ushort Change_AuditInventoryAfterInventoryVerified = 1603;
    }
}
