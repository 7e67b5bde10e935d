namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Permission ids for CheckAnyPermissions; Administrator (0) grants every permission.
    /// </summary>
    public static class UserPermission_Primitive
    {
        public const ushort Administrator = 0;
        public const ushort Access_Audits = 1000;
        public const ushort Access_Branches = 1001;
        public const ushort Access_DepositsSentByBranches = 1002;
        public const ushort Access_Inventory = 1003;
        public const ushort Access_LedgerAccounts = 1004;
        public const ushort Access_Purchases = 1005;
        public const ushort Access_Returns = 1006;
        public const ushort Access_SaleReturns = 1007;
        public const ushort Access_Sales = 1008;
        public const ushort Access_Settings = 1009;
        public const ushort Access_TerminalOperations = 1010;
        public const ushort Access_TransferOrders = 1011;
        public const ushort Access_Transfers = 1012;
        public const ushort Access_WastingItem = 1013;
        public const ushort Manage_Returns = 1014;
        public const ushort Purchases_TransferOrders_Post = 1015;
        public const ushort Purchases_TransferOrders_PostChecked = 1016;
    }
}
