// Stand-in: the namespace ElteRio.LinkedPOS.Messaging, which ItemStockAuditDialog.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.Messaging
{
    public static class NamespacePlaceholder
    {
    }
}
