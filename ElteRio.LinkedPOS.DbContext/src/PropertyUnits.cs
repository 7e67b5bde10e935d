namespace ElteRio.LinkedPOS.DbContext
{
    public class PropertyUnits : ILinkedPOSDbEntity
    {
        public int PropertyUnitIdPK { get; set; }
        public string PropertyUnitName { get; set; }
        public int PropertyUnitTypeIdFK { get; set; }
        public string FloorName { get; set; }
        public decimal RatePerNight { get; set; }
    }
}
