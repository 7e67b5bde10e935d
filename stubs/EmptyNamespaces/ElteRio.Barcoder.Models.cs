// Stand-in: the namespace ElteRio.Barcoder.Models, which AppMainWindowEx.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.Barcoder.Models
{
    public static class NamespacePlaceholder
    {
    }
}
