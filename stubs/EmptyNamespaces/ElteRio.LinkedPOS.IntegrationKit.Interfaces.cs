// Stand-in: the namespace ElteRio.LinkedPOS.IntegrationKit.Interfaces, which AppMainWindowEx.BranchRestaurantSalesReports.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.IntegrationKit.Interfaces
{
    public static class NamespacePlaceholder
    {
    }
}
