namespace ElteRio.LinkedPOS.DbContext
{
    public class LSTOfficeTypes : ILinkedPOSDbEntity
    {
        public int OfficeTypeIdPK { get; set; }
        public string OfficeTypeName { get; set; }
    }
}
