// Stand-in: the namespace FastReport.Preview, which AppMainWindowEx.BranchRestaurantSalesReports.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace FastReport.Preview
{
    public static class NamespacePlaceholder
    {
    }
}
