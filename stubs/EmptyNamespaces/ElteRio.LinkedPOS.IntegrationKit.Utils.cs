// Stand-in: the namespace ElteRio.LinkedPOS.IntegrationKit.Utils, which AppMainWindowEx.TaxAndFinancialReports.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.IntegrationKit.Utils
{
    public static class NamespacePlaceholder
    {
    }
}
