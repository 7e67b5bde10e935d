// Stand-in: the namespace ElteRio.Devices.UpdateService, which AppMainWindowEx.TaxAndFinancialReports.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.Devices.UpdateService
{
    public static class NamespacePlaceholder
    {
    }
}
