namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Permission ids for CheckAnyPermissions.
    /// </summary>
    public enum enPermissionModule : ushort
    {
        Customers_Add = 2600,
        Customers_ManageOrders = 2601,
        Property_ManageFloorLayout = 2602,
        Property_ManageFloorPlan = 2603,
        Restaurants_ManageItemsMenu = 2604,
        Restaurants_ManageModifiersMenu = 2605,
        Restaurants_ManageOrders = 2606,
        Restaurants_ManageTables = 2607,
        Restaurants_ManageTablesLayout = 2608,
        Restaurants_StartSales = 2609,
        Suppiers_AddSuppiers = 2610
    }
}
