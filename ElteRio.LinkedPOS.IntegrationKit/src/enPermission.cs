namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Permission ids for CheckAnyPermissions.
    /// </summary>
    public static class enPermission
    {
        public const ushort BackOffice_Home = 1400;
        public const ushort POS_Home = 1401;
        public const ushort PropertyManagement = 1402;
        public const ushort SALE_CAN_VIEW_OWN_OFFICE_PURCHASE_ORDERS = 1403;
        public const ushort SALE_CAN_VIEW_PURCHASE_ORDERS = 1404;
    }
}
