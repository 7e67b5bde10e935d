namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// An item of a restaurant menu category, at its place in the category.
    /// </summary>
    public class RestuMenuItems : ILinkedPOSDbEntity
    {
        public string RestuMenuItemIdPK { get; set; }
        public int MenuCategoryIdFK { get; set; }
        public string ItemIdFK { get; set; }
        public string ItemName { get; set; }
        public int OrderId { get; set; }
        public int IsActive { get; set; }
    }
}
