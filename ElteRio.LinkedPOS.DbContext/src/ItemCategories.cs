namespace ElteRio.LinkedPOS.DbContext
{
    public class ItemCategories : ILinkedPOSDbEntity
    {
        public int CategoryIdPK { get; set; }
        public string CategoryCode { get; set; }
        public string CategoryName { get; set; }
        public int StatusIdFK { get; set; }
    }
}
