// Stand-in: the namespace ElteRio.LinkedPOS.LPOSApp.Class, which ItemStockAuditDialog.AuditExcelButtons.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.LPOSApp.Class
{
    public static class NamespacePlaceholder
    {
    }
}
