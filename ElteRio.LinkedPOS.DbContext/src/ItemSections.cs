namespace ElteRio.LinkedPOS.DbContext
{
    public class ItemSections : ILinkedPOSDbEntity
    {
        public int SectionIdPK { get; set; }
        public string SectionCode { get; set; }
        public string SectionName { get; set; }
        public int StatusIdFK { get; set; }
    }
}
