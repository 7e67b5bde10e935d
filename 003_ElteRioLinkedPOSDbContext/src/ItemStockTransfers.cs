namespace ElteRio.LinkedPOS.DbContext
{
    public class ItemStockTransfers : ILinkedPOSDbEntity
    {
        public string ItemStockTransferIdPK { get; set; }
        public int TransferFromOfficeIdFK { get; set; }
        public int TransferToOfficeIdFK { get; set; }
        public decimal OrderTotal { get; set; }
    }
}
