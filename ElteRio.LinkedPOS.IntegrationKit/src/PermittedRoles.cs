namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Permission ids for CheckAnyPermissions; BackOffice (0) grants every permission.
    /// </summary>
    public static class PermittedRoles
    {
        public const ushort BackOffice = 0;
        public const ushort Reports = 1700;
    }
}
