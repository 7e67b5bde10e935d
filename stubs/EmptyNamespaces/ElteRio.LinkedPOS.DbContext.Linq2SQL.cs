// Stand-in: the namespace ElteRio.LinkedPOS.DbContext.Linq2SQL, which AppMainWindow.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.DbContext.Linq2SQL
{
    public static class NamespacePlaceholder
    {
    }
}
