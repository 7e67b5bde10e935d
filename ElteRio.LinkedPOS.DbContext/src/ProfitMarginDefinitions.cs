namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// A profit margin rule: the margin, in percent, of the items of a category (0: of every
    /// item).
    /// </summary>
    public class ProfitMarginDefinitions : ILinkedPOSDbEntity
    {
        public string ProfitMarginDefinitionIdPK { get; set; }
        public string ProfitMarginDefinitionName { get; set; }
        public int CategoryIdFK { get; set; }
        public decimal ProfitMarginPercent { get; set; }
    }
}
