namespace ElteRio.LinkedPOS.DbContext
{
    public class OrgRegions : ILinkedPOSDbEntity
    {
        public int RegionIdPK { get; set; }
        public string RegionName { get; set; }
    }
}
