// Stand-in: the namespace ElteRio.LinkedPOS.IntegrationKit.ServerData, which AppMainWindowEx.Fields.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.IntegrationKit.ServerData
{
    public static class NamespacePlaceholder
    {
    }
}
