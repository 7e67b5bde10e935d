// Stand-in: the namespace ElteRio.LinkedPOS.DbContext.EntityViewModel, which ItemStockAuditDialog.SummaryGrid.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.DbContext.EntityViewModel
{
    public static class NamespacePlaceholder
    {
    }
}
