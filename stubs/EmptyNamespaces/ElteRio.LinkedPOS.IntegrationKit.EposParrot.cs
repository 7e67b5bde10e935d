// Stand-in: the namespace ElteRio.LinkedPOS.IntegrationKit.EposParrot, which AppMainWindow.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.IntegrationKit.EposParrot
{
    public static class NamespacePlaceholder
    {
    }
}
