namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// A sub-category of a restaurant menu category; MenuSubCategoryId numbers it within its category.
    /// </summary>
    public class RestuMenuSubCategories : ILinkedPOSDbEntity
    {
        public string RestuMenuSubCategoryIdPK { get; set; }
        public int MenuCategoryIdFK { get; set; }
        public int MenuSubCategoryId { get; set; }
        public string MenuSubCategoryName { get; set; }
        public int OrderId { get; set; }
        public int IsActive { get; set; }
    }
}
