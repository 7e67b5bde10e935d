namespace ElteRio.LinkedPOS.DbContext
{
    public class ItemManufacturers : ILinkedPOSDbEntity
    {
        public int ManufacturerIdPK { get; set; }
        public string ManufacturerName { get; set; }
        public int StatusIdFK { get; set; }
    }
}
