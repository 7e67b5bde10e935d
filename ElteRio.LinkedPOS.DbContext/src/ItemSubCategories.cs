namespace ElteRio.LinkedPOS.DbContext
{
    public class ItemSubCategories : ILinkedPOSDbEntity
    {
        public int SubCategoryIdPK { get; set; }
        public string SubCategoryCode { get; set; }
        public string SubCategoryName { get; set; }
        public int StatusIdFK { get; set; }
        public int DepartmentIdFK { get; set; }
        public int SectionIdFK { get; set; }
        public int CategoryIdFK { get; set; }
    }
}
