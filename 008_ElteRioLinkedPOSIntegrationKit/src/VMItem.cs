namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// An item or product as the sales screens and rules see it.
    /// </summary>
    public class VMItem
    {
        public string ItemIdPK { get; set; }
        public int ItemType { get; set; }
        public int? SkipTaxRules { get; set; }
        public int? SkipDiscountRules { get; set; }
        public int DepartmentIdFK { get; set; }
        public int SectionIdFK { get; set; }
        public int CategoryIdFK { get; set; }
        public int SubCategoryIdFK { get; set; }
        public int BrandIdFK { get; set; }
        public int ManufacturerIdFK { get; set; }
    }
}
