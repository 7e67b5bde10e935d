namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// The items a discount rule's advanced options pick: by department, section, category,
    /// sub-category, brand and manufacturer. An option left at 0 takes any.
    /// </summary>
    public class VMDiscountAdvancedOptions
    {
        public int DepartmentIdFK { get; set; }
        public int SectionIdFK { get; set; }
        public int CategoryIdFK { get; set; }
        public int SubCategoryIdFK { get; set; }
        public int BrandIdFK { get; set; }
        public int ManufacturerIdFK { get; set; }

        private static bool Matches(int option, int value)
        {
            return (option == 0) || (option == value);
        }

        public bool IsDiscountAdvancedRuleApplicable(VMItem _Item)
        {
            return Matches(DepartmentIdFK, _Item.DepartmentIdFK) && Matches(SectionIdFK, _Item.SectionIdFK) &&
                   Matches(CategoryIdFK, _Item.CategoryIdFK) && Matches(SubCategoryIdFK, _Item.SubCategoryIdFK) &&
                   Matches(BrandIdFK, _Item.BrandIdFK) && Matches(ManufacturerIdFK, _Item.ManufacturerIdFK);
        }
    }
}
