// Stand-in: the namespace ElteRio.LinkedPOS.Items, which ItemStockAuditDialog.AuditExcelButtons.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.Items
{
    public static class NamespacePlaceholder
    {
    }
}
