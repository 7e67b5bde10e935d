// Stand-in: the namespace ElteRio.ML.Interfaces, which AppMainWindowEx.TaxAndFinancialReports.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.ML.Interfaces
{
    public static class NamespacePlaceholder
    {
    }
}
