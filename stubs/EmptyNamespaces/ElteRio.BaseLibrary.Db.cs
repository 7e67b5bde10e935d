// Stand-in: the namespace ElteRio.BaseLibrary.Db, which AppMainWindowEx.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.BaseLibrary.Db
{
    public static class NamespacePlaceholder
    {
    }
}
