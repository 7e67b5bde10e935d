namespace ElteRio.LinkedPOS.DbContext
{
    public class RestuOrderItems : ILinkedPOSDbEntity
    {
        public string RestuOrderItemIdPK { get; set; }
        public string ItemIdFK { get; set; }
        public decimal ItemTotal { get; set; }
        public decimal AverageItemTotalNetCost { get; set; }
    }
}
