namespace ElteRio.LinkedPOS.DbContext
{
    public class LSTTaxTypes : ILinkedPOSDbEntity
    {
        public int TaxTypeIdPK { get; set; }
        public string TaxTypeName { get; set; }
    }
}
