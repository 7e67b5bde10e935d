namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// A category of a restaurant menu, at its place in the menu.
    /// </summary>
    public class RestuMenuCategories : ILinkedPOSDbEntity
    {
        public int MenuCategoryIdPK { get; set; }
        public string MenuName { get; set; }
        public string MenuCategoryName { get; set; }
        public int OrderId { get; set; }
    }
}
