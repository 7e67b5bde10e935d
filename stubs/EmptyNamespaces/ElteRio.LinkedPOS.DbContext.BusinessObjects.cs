// Stand-in: the namespace ElteRio.LinkedPOS.DbContext.BusinessObjects, which AppMainWindow.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.DbContext.BusinessObjects
{
    public static class NamespacePlaceholder
    {
    }
}
