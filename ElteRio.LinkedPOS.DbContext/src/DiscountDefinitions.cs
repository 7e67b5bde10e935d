using System;

namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// A discount rule of a rule set: fixed amount or percent, for whom (ConditionIdFK) and for
    /// which items (ConditionIdFK2: any, those it names, or those its advanced options pick), the
    /// sale it needs at least and, when it has one, its end.
    /// </summary>
    public class DiscountDefinitions : ILinkedPOSDbEntity
    {
        public string DiscountDefinitionIdPK { get; set; }
        public int RuleSetIdFK { get; set; }
        public string DiscountDefinitionName { get; set; }
        public int DiscountTypeIdFK { get; set; }
        public int AppliesToIdFK { get; set; }
        public int ConditionIdFK { get; set; }
        public int ConditionIdFK2 { get; set; }
        public decimal MaxLimit { get; set; }
        public decimal DiscountAmountOrPercent { get; set; }
        public int DepartmentIdFK { get; set; }
        public int SectionIdFK { get; set; }
        public int CategoryIdFK { get; set; }
        public int SubCategoryIdFK { get; set; }
        public int BrandIdFK { get; set; }
        public int ManufacturerIdFK { get; set; }
        public DateTime? EndedAt { get; set; }
    }
}
