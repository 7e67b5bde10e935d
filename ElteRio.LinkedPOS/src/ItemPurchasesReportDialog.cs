#region

using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Asks how the items purchases are grouped (by item, by supplier, or by item and supplier)
    /// and the days of the orders. An end before the start is refused.
    /// </summary>
    public class ItemPurchasesReportDialog : ItemSalesReportDialog
    {
        public ItemPurchasesReportDialog()
            : base(CLocale.GetTextByName("ITEMS_PURCHASES", "Items Purchases"),
                new CListBoxInt32Item { Text = CLocale.GetTextByName("GROUPED_BY_ITEMS", "By item"), Value = (int)enItemSalesReportType.GroupedByItems },
                new CListBoxInt32Item { Text = CLocale.GetTextByName("GROUPED_BY_SUPPLIER", "By supplier"), Value = (int)enItemSalesReportType.GroupedBySupplier },
                new CListBoxInt32Item { Text = CLocale.GetTextByName("ITEM_AND_SUPPLIER", "By item and supplier"), Value = (int)enItemSalesReportType.ItemAndSupplier })
        {
        }
    }
}
