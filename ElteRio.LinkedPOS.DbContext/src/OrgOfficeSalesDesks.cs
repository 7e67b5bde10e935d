namespace ElteRio.LinkedPOS.DbContext
{
    public class OrgOfficeSalesDesks : ILinkedPOSDbEntity
    {
        public int SalesDeskIdPK { get; set; }
        public int OfficeIdFK { get; set; }
        public string SalesDeskName { get; set; }
        public string SystemName { get; set; }
        public string ProcessorID { get; set; }
        public string MacAddress { get; set; }
    }
}
