namespace ElteRio.LinkedPOS.DbContext
{
    public class LSTPropertyAmenities : ILinkedPOSDbEntity
    {
        public int PropertyAmenityIdPK { get; set; }
        public string PropertyAmenityName { get; set; }
    }
}
