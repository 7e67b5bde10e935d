// Stand-in: the namespace ElteRio.Windows.Forms, which CReportManagerEx.RestuSalesReports.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.Windows.Forms
{
    public static class NamespacePlaceholder
    {
    }
}
