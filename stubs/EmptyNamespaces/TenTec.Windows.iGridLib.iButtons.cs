// Stand-in: the namespace TenTec.Windows.iGridLib.iButtons, which AppMainWindowEx.7.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace TenTec.Windows.iGridLib.iButtons
{
    public static class NamespacePlaceholder
    {
    }
}
