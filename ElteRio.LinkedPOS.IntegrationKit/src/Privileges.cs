namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Permission ids for CheckAnyPermissions.
    /// </summary>
    public enum Privileges : ushort
    {
        ITEMS_ADD_EDIT_DELETE = 2500,
        ITEM_ADD_EDIT = 2501,
        ITEM_MODIFY = 2502,
        MANAGE_ITEMS = 2503
    }
}
