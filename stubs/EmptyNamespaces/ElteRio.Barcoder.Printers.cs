// Stand-in: the namespace ElteRio.Barcoder.Printers, which AppMainWindow.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.Barcoder.Printers
{
    public static class NamespacePlaceholder
    {
    }
}
