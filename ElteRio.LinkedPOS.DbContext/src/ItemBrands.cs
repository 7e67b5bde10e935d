namespace ElteRio.LinkedPOS.DbContext
{
    public class ItemBrands : ILinkedPOSDbEntity
    {
        public int BrandIdPK { get; set; }
        public string BrandName { get; set; }
        public int StatusIdFK { get; set; }
    }
}
