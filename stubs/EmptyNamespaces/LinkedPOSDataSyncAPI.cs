// Stand-in: the namespace LinkedPOSDataSyncAPI, which AppMainWindowEx.7.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace LinkedPOSDataSyncAPI
{
    public static class NamespacePlaceholder
    {
    }
}
