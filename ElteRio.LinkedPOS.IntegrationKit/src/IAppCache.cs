#region

using System.Collections.Generic;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// The lists the program keeps in memory (CAppCache).
    /// </summary>
    public interface IAppCache
    {
        List<VMTaxDefinitions> ItemSaleTaxDefinations { get; }
        List<VMDiscountDefinitions> CustomerItemDiscountDefinations { get; }
        List<ElteRio.Common.VMCacheStrItem> Countries { get; }
        VMItem GetAllSellableItemsAndProductsById(string _ItemIdFK);
        VMItem GetSellableItemsByCode(string _ItemCodeScanned);
        VMItem GetSellableItemsById(string _ItemId);
        VMItem GetSellableItemsByName(string _ItemCodeScanned);
        VMDiscountDefinitions ItemSpecialDiscountFixedDefination { get; set; }
        VMDiscountDefinitions ItemSpecialDiscountPercentDefination { get; set; }
    }
}
