// Stand-in: the namespace ElteRio.LinkedPOS.DbContext.EntitySqlModel.SQLServer, which ItemStockAuditDialog.SummaryGrid.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.DbContext.EntitySqlModel.SQLServer
{
    public static class NamespacePlaceholder
    {
    }
}
