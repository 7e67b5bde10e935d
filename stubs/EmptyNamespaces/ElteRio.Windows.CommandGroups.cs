// Stand-in: the namespace ElteRio.Windows.CommandGroups, which AppMainWindow.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.Windows.CommandGroups
{
    public static class NamespacePlaceholder
    {
    }
}
