#region

using System.Collections.Generic;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// A discount rule: fixed amount or percent, for whom and for which items.
    /// </summary>
    public class VMDiscountDefinitions
    {
        public string DiscountDefinitionIdPK { get; set; }
        public string DiscountDefinitionName { get; set; }
        public string DiscountAmountOrPercentText { get; set; }
        public int DiscountTypeIdFK { get; set; }
        public int AppliesToIdFK { get; set; }
        public int ConditionIdFK { get; set; }
        public int ConditionIdFK2 { get; set; }
        public decimal MaxLimit { get; set; }
        public decimal DiscountAmountOrPercent { get; set; }
        public List<VMDiscountEntity> DiscountEntities { get; set; }
        public VMDiscountAdvancedOptions DiscountAdvancedOptions { get; set; }
        public System.DateTime EndedAt { get; set; }


        public bool IsSelected { get; set; }
        public int OfficeIdFK { get; set; }
        public System.DateTime StartedAt { get; set; }
        public decimal TotDisAmntCalc { get; set; }
    }
}
