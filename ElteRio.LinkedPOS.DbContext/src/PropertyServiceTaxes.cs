namespace ElteRio.LinkedPOS.DbContext
{
    public class PropertyServiceTaxes : ILinkedPOSDbEntity
    {
        public string PropertyServiceTaxIdPK { get; set; }
        public int PropertyServiceIdFK { get; set; }
        public string TaxDefinitionIdFK { get; set; }
    }
}
