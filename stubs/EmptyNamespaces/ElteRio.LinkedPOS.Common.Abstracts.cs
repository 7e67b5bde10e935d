// Stand-in: the namespace ElteRio.LinkedPOS.Common.Abstracts, which CAppCache.SingletonFields.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.Common.Abstracts
{
    public static class NamespacePlaceholder
    {
    }
}
