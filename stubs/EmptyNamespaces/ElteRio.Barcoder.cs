// Stand-in: the namespace ElteRio.Barcoder, which AppMainWindowEx.ReportsMenu.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.Barcoder
{
    public static class NamespacePlaceholder
    {
    }
}
