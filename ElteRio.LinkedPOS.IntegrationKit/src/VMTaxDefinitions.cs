#region

using System;
using System.Collections.Generic;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// A sales tax rule: the tax type (on top or inclusive), what it applies to, its condition and amount or percent.
    /// </summary>
    public class VMTaxDefinitions
    {
        public string TaxDefinitionIdPK { get; set; }
        public string TaxDefinitionName { get; set; }
        public int TaxTypeIdFK { get; set; }
        public int AppliesToIdFK { get; set; }
        public int ConditionIdFK { get; set; }
        public decimal MaxLimit { get; set; }
        public decimal TaxAmountOrPercent { get; set; }
        public string AccountIdFK { get; set; }
        public DateTime EndedAt { get; set; }
        public List<VMTaxEntity> TaxEntities { get; set; }
    }
}
