namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Permission ids for CheckAnyPermissions; SystemAdministrator (0) grants every permission.
    /// </summary>
    public static class Permissions
    {
        public const ushort SystemAdministrator = 0;
        public const ushort CustomerView = 1300;
        public const ushort ItemView = 1301;
        public const ushort MenusCreateEdit = 1302;
        public const ushort MenusView = 1303;
        public const ushort ProductView = 1304;
        public const ushort Reports = 1305;
        public const ushort RestuOrderReturnView = 1306;
        public const ushort SupplierView = 1307;
    }
}
