// Stand-in: the namespace ElteRio.LinkedPOS.AppContext.cppcom, which CAppCache.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.AppContext.cppcom
{
    public static class NamespacePlaceholder
    {
    }
}
