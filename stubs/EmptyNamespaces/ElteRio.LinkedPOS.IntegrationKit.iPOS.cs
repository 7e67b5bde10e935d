// Stand-in: the namespace ElteRio.LinkedPOS.IntegrationKit.iPOS, which AppMainWindow.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.IntegrationKit.iPOS
{
    public static class NamespacePlaceholder
    {
    }
}
