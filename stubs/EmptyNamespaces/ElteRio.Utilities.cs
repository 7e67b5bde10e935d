// Stand-in: the namespace ElteRio.Utilities, which ItemStockAuditDialog.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.Utilities
{
    public static class NamespacePlaceholder
    {
    }
}
