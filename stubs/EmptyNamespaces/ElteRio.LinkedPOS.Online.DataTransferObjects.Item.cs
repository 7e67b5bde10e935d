// Stand-in: the namespace ElteRio.LinkedPOS.Online.DataTransferObjects.Item, which AppMainWindowEx.Fields.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.Online.DataTransferObjects.Item
{
    public static class NamespacePlaceholder
    {
    }
}
