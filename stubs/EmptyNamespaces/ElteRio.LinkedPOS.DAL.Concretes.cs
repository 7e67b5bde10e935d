// Stand-in: the namespace ElteRio.LinkedPOS.DAL.Concretes, which CAppCache.SingletonFields.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.DAL.Concretes
{
    public static class NamespacePlaceholder
    {
    }
}
