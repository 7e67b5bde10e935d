namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// An item that a tax rule names.
    /// </summary>
    public class TaxDefinitionEntities : ILinkedPOSDbEntity
    {
        public string TaxDefinitionEntityIdPK { get; set; }
        public string TaxDefinitionIdFK { get; set; }
        public string TaxableEntityIdFK { get; set; }
    }
}
