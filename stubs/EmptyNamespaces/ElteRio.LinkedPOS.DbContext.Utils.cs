// Stand-in: the namespace ElteRio.LinkedPOS.DbContext.Utils, which AppMainWindow.AccountingReports.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.DbContext.Utils
{
    public static class NamespacePlaceholder
    {
    }
}
