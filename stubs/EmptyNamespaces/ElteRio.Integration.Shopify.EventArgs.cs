// Stand-in: the namespace ElteRio.Integration.Shopify.EventArgs, which AppMainWindowEx.TaxAndFinancialReports.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.Integration.Shopify.EventArgs
{
    public static class NamespacePlaceholder
    {
    }
}
