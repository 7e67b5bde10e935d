namespace ElteRio.LinkedPOS.DbContext
{
    public class OrgOffices : ILinkedPOSDbEntity
    {
        public int OfficeIdPK { get; set; }
        public string OfficeCode { get; set; }
        public string OfficeName { get; set; }
    }
}
