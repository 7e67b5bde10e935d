// Stand-in: the namespace ElteRio.LinkedPOS.DAL.Concretes, which CAppCache.2.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.DAL.Concretes
{
    public static class NamespacePlaceholder
    {
    }
}
