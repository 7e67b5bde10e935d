// Stand-in: the namespace ElteRio.LinkedPOS.ObjectLib, which AppMainWindowEx.ReportsMenu.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.ObjectLib
{
    public static class NamespacePlaceholder
    {
    }
}
