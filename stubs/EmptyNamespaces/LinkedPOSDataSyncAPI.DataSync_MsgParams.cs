// Stand-in: the namespace LinkedPOSDataSyncAPI.DataSync_MsgParams, which AppMainWindow.SecurityAndAccountingMenus.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace LinkedPOSDataSyncAPI.DataSync_MsgParams
{
    public static class NamespacePlaceholder
    {
    }
}
