// Stand-in: the namespace LinkedPOSDataSyncAPI.ServiceReference1, which AppMainWindowEx.ReportsMenu.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace LinkedPOSDataSyncAPI.ServiceReference1
{
    public static class NamespacePlaceholder
    {
    }
}
