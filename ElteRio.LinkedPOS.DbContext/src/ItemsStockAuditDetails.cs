namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// A line of an inventory audit: the stock of one batch of an item (ItemStockIdFK, empty for
    /// an item that had no batch in the office) and what was counted of it.
    /// </summary>
    public class ItemsStockAuditDetails : ILinkedPOSDbEntity
    {
        public string ItemsStockAuditDetailIdPK { get; set; }
        public string ItemStockAuditIdFK { get; set; }
        public int ItemStockAuditSerialNumber { get; set; }
        public string ItemIdFK { get; set; }
        public string ItemStockIdFK { get; set; }
        public decimal SellingPricePerUnit { get; set; }
        public decimal StockAvailable { get; set; }
        public decimal StockInShop { get; set; }
        public decimal StockInStoreroom { get; set; }
        public decimal StockCounted { get; set; }
        public decimal StockShort { get; set; }
        public decimal StockOver { get; set; }
        public decimal CashDifference { get; set; }
        public string StockAuditComments { get; set; }
    }
}
