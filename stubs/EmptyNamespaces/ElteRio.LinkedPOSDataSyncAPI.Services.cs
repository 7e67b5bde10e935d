// Stand-in: the namespace ElteRio.LinkedPOSDataSyncAPI.Services, which AppMainWindow.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOSDataSyncAPI.Services
{
    public static class NamespacePlaceholder
    {
    }
}
