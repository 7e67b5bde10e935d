namespace ElteRio.LinkedPOS.DbContext
{
    public class RestuOrderItemModifiers : ILinkedPOSDbEntity
    {
        public string RestuOrderItemModifierIdPK { get; set; }
        public string ItemIdFK { get; set; }
        public int ModifierType { get; set; }
        public decimal ItemTotal { get; set; }
        public decimal AverageItemTotalNetCost { get; set; }
    }
}
