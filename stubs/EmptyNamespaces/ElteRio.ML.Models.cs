// Stand-in: the namespace ElteRio.ML.Models, which AppMainWindowEx.TaxAndFinancialReports.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.ML.Models
{
    public static class NamespacePlaceholder
    {
    }
}
