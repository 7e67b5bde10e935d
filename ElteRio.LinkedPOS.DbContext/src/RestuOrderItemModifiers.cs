namespace ElteRio.LinkedPOS.DbContext
{
    public class RestuOrderItemModifiers : ILinkedPOSDbEntity
    {
        public string RestuOrderItemModifierIdPK { get; set; }
        public string ItemIdFK { get; set; }
        public int ModifierType { get; set; }
        public decimal ItemTotal { get; set; }
        public decimal AverageItemTotalNetCost { get; set; }
        public string RestuOrderIdFK { get; set; }
        public string RestuOrderItemIdFK { get; set; }
        public int SequenceNumber { get; set; }
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public decimal QuantitySold { get; set; }
        public decimal PricePerUnit { get; set; }
        public decimal ItemSubTotal { get; set; }
        public decimal ItemTotalDiscount { get; set; }
        public decimal ItemTotalTax { get; set; }
    }
}
