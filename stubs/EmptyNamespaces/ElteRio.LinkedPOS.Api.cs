// Stand-in: the namespace ElteRio.LinkedPOS.Api, which AppMainWindowEx.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.Api
{
    public static class NamespacePlaceholder
    {
    }
}
