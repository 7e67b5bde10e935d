// Stand-in: the namespace ElteRio.LinkedPOS.MerchantCenter.Windows.Control, which ItemStockAuditDialog.AuditExcelButtons.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.MerchantCenter.Windows.Control
{
    public static class NamespacePlaceholder
    {
    }
}
