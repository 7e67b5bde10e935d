namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Permission ids for CheckAnyPermissions.
    /// </summary>
    public static class enPermissionAction
    {
        public const ushort Insert = 1500;
        public const ushort Read = 1501;
        public const ushort Update = 1502;
        public const ushort Write = 1503;
    }
}
