// Stand-in: the namespace ElteRio.MessagingCommon.Events, which AppMainWindowEx.TaxAndFinancialReports.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.MessagingCommon.Events
{
    public static class NamespacePlaceholder
    {
    }
}
