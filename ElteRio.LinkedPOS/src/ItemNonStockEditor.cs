#region

using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The item editor for a non-stock item, which it saves as one.
    /// </summary>
    public class ItemNonStockEditor : ItemEditor
    {
        protected override enItemType ItemType => enItemType.NonStockItem;

        protected override enReturnCode SaveItem(VMItem _Item)
        {
            return CClientContext.Current.LinkedPOS.SaveUpdateItemNonStock(_Item);
        }
    }
}
