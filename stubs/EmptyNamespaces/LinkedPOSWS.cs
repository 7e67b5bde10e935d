// Stand-in: the namespace LinkedPOSWS, which AppMainWindowEx.TaxAndFinancialReports.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace LinkedPOSWS
{
    public static class NamespacePlaceholder
    {
    }
}
