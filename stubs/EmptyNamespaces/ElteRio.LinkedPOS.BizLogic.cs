// Stand-in: the namespace ElteRio.LinkedPOS.BizLogic, which AppMainWindowEx.11.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.BizLogic
{
    public static class NamespacePlaceholder
    {
    }
}
