namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// An item of a restaurant menu sub-category, at its place in it.
    /// </summary>
    public class RestuMenuSubCategoryItems : ILinkedPOSDbEntity
    {
        public string RestuMenuSubCategoryItemIdPK { get; set; }
        public int MenuCategoryIdFK { get; set; }
        public int MenuSubCategoryIdFK { get; set; }
        public string ItemIdFK { get; set; }
        public string ItemName { get; set; }
        public int OrderId { get; set; }
        public int IsActive { get; set; }
    }
}
