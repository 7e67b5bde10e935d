// Stand-in: the namespace ElteRio.LinkedPOS.IntegrationKit.Events, which AppMainWindow.AccountingReports.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.IntegrationKit.Events
{
    public static class NamespacePlaceholder
    {
    }
}
