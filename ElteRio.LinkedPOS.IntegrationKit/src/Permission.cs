namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Permission ids for CheckAnyPermissions; BackOffice (0) grants every permission.
    /// </summary>
    public static class Permission
    {
        public const ushort BackOffice = 0;
        public const ushort ViewReports = 1200;
    }
}
