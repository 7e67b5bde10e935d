// Stand-in: the namespace TenTec.Windows.iGridLib.Printing, which AppMainWindowEx.BranchRestaurantSalesReports.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace TenTec.Windows.iGridLib.Printing
{
    public static class NamespacePlaceholder
    {
    }
}
