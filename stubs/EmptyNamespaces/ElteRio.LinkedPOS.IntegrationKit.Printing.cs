// Stand-in: the namespace ElteRio.LinkedPOS.IntegrationKit.Printing, which AppMainWindowEx.TaxAndFinancialReports.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.IntegrationKit.Printing
{
    public static class NamespacePlaceholder
    {
    }
}
