#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    /// <summary>
    /// The items, products and restaurant departments of the cache, not working yet: each
    /// stands with just what its callers use until the issue that builds the items.
    /// </summary>
    public sealed partial class CAppCache
    {
        public void RefreshItemsAndProductsCache(string _LanguageISO)
        {
        }

        public List<VMCacheIntItem> RestaurantDepartments { get; } = new List<VMCacheIntItem>();
        public VMItem GetAllSellableItemsAndProductsById(string _ItemIdFK)
        {
            return default;
        }

        public VMItem GetSellableItemsByCode(string _ItemCodeScanned)
        {
            return default;
        }

        public VMItem GetSellableItemsById(string _ItemId)
        {
            return default;
        }

        public VMItem GetSellableItemsByName(string _ItemCodeScanned)
        {
            return default;
        }

        public VMDiscountDefinitions ItemSpecialDiscountFixedDefination { get; set; }

        public VMDiscountDefinitions ItemSpecialDiscountPercentDefination { get; set; }
    }
}
