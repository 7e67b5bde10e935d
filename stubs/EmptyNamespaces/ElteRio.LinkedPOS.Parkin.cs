// Stand-in: the namespace ElteRio.LinkedPOS.Parkin, which AppMainWindowEx.Fields.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.Parkin
{
    public static class NamespacePlaceholder
    {
    }
}
