#region

using System;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// One purchase batch of an item's stock: what was received at what net cost, and what of it
    /// is still available, in the shop and in the storeroom.
    /// </summary>
    public class VMItemStock
    {
        public decimal CostNetPerUnit { get; set; }
        public decimal StockReceived { get; set; }
        public decimal StockAvailable { get; set; }
        public decimal StockInShop { get; set; }
        public decimal StockInStoreroom { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
    }
}
