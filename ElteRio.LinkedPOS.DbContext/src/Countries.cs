namespace ElteRio.LinkedPOS.DbContext
{
    public class Countries : ILinkedPOSDbEntity
    {
        public string CountryIdPK { get; set; }
        public string CountryName { get; set; }
    }
}
