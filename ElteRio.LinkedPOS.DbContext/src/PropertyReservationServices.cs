namespace ElteRio.LinkedPOS.DbContext
{
    public class PropertyReservationServices : ILinkedPOSDbEntity
    {
        public string PropertyReservationServiceIdPK { get; set; }
        public string PropertyReservationIdFK { get; set; }
        public int PropertyServiceIdFK { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        public decimal ServiceTotal { get; set; }
        public decimal ServiceTax { get; set; }
    }
}
