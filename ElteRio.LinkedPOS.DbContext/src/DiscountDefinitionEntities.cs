namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// An item that a discount rule names.
    /// </summary>
    public class DiscountDefinitionEntities : ILinkedPOSDbEntity
    {
        public string DiscountDefinitionEntityIdPK { get; set; }
        public string DiscountDefinitionIdFK { get; set; }
        public string DiscountEntityIdFK { get; set; }
    }
}
