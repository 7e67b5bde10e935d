namespace ElteRio.LinkedPOS.IntegrationKit
{
    public class VMPropertyServiceTaxes
    {
        public string PropertyServiceTaxIdPK { get; set; }
        public int PropertyServiceIdFK { get; set; }
        public string TaxDefinitionIdFK { get; set; }
    }
}
