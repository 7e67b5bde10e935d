// Stand-in: the namespace ShopifySharp, which CAppContext.CustomerDiscountRules.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ShopifySharp
{
    public static class NamespacePlaceholder
    {
    }
}
