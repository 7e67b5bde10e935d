// Stand-in: the namespace ElteRio.LinkedPOS.IntegrationKit.EposParrot.Marpos, which AppMainWindow.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.IntegrationKit.EposParrot.Marpos
{
    public static class NamespacePlaceholder
    {
    }
}
