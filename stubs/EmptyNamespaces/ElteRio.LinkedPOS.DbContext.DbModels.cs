// Stand-in: the namespace ElteRio.LinkedPOS.DbContext.DbModels, which AppMainWindowEx.DateRangeReports.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.DbContext.DbModels
{
    public static class NamespacePlaceholder
    {
    }
}
