// Stand-in: the namespace ElteRio.LinkedPOS.CommandReceiver, which AppMainWindow.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.CommandReceiver
{
    public static class NamespacePlaceholder
    {
    }
}
