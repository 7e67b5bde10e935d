using System;

namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// One purchase batch of an item's stock in an office: what was received at what net cost,
    /// and what of it is still available, in the shop and in the storeroom.
    /// </summary>
    public class ItemStock : ILinkedPOSDbEntity
    {
        public string ItemStockIdPK { get; set; }
        public string ItemIdFK { get; set; }
        public int OfficeIdFK { get; set; }
        public string PurchaseReferenceNumber { get; set; }
        public decimal CostNetPerUnit { get; set; }
        public decimal StockReceived { get; set; }
        public decimal StockAvailable { get; set; }
        public decimal StockInShop { get; set; }
        public decimal StockInStoreroom { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
    }
}
