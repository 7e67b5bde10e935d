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
        ElteRio.LinkedPOS.IntegrationKit.VMItem GetAllSellableItemsAndProductsById(string _ItemIdFK);
        ElteRio.LinkedPOS.IntegrationKit.VMItem GetSellableItemsByCode(string _ItemCodeScanned);
        ElteRio.LinkedPOS.IntegrationKit.VMItem GetSellableItemsById(string _ItemId);
        ElteRio.LinkedPOS.IntegrationKit.VMItem GetSellableItemsByName(string _ItemCodeScanned);
        ElteRio.LinkedPOS.IntegrationKit.VMDiscountDefinitions ItemSpecialDiscountFixedDefination { get; set; }
        ElteRio.LinkedPOS.IntegrationKit.VMDiscountDefinitions ItemSpecialDiscountPercentDefination { get; set; }
    }
}
