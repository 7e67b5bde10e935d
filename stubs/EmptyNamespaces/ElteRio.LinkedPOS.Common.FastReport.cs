// Stand-in: the namespace ElteRio.LinkedPOS.Common.FastReport, which AppMainWindowEx.ToolbarAndBranchSales.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.Common.FastReport
{
    public static class NamespacePlaceholder
    {
    }
}
