// Stand-in: the namespace ElteRio.LinkedPOS.IntegrationKit.Report, which AppMainWindow.CashFlowReportsAndTools.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.IntegrationKit.Report
{
    public static class NamespacePlaceholder
    {
    }
}
