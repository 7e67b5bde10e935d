// Stand-in: the namespace ElteRio.Barcoder.Printing, which AppMainWindowEx.Fields.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.Barcoder.Printing
{
    public static class NamespacePlaceholder
    {
    }
}
