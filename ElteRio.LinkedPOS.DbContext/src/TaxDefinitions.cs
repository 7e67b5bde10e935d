using System;

namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// A tax rule of a rule set: the tax type, what it applies to, its condition and limit, its
    /// amount or percent, the account the tax goes to and, when it has one, its end.
    /// </summary>
    public class TaxDefinitions : ILinkedPOSDbEntity
    {
        public string TaxDefinitionIdPK { get; set; }
        public int RuleSetIdFK { get; set; }
        public string TaxDefinitionName { get; set; }
        public int TaxTypeIdFK { get; set; }
        public int AppliesToIdFK { get; set; }
        public int ConditionIdFK { get; set; }
        public decimal MaxLimit { get; set; }
        public decimal TaxAmountOrPercent { get; set; }
        public string AccountIdFK { get; set; }
        public DateTime? EndedAt { get; set; }
    }
}
