// Stand-in: the namespace LinkedPOSDataSyncAPI, which AppMainWindowEx.BranchRestaurantSalesReports.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace LinkedPOSDataSyncAPI
{
    public static class NamespacePlaceholder
    {
    }
}
