// Stand-in: the namespace TenTec.Windows.iGridLib.iButtons, which AppMainWindowEx.BranchRestaurantSalesReports.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace TenTec.Windows.iGridLib.iButtons
{
    public static class NamespacePlaceholder
    {
    }
}
