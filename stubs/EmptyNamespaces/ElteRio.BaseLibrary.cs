// Stand-in: the namespace ElteRio.BaseLibrary, which AppMainWindowEx.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.BaseLibrary
{
    public static class NamespacePlaceholder
    {
    }
}
