// Stand-in: the namespace ElteRio.LinkedPOS.IntegrationKit.Shared, which CAppCache.SingletonFields.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.IntegrationKit.Shared
{
    public static class NamespacePlaceholder
    {
    }
}
