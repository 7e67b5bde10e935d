namespace ElteRio.LinkedPOS.DbContext
{
    public class LSTIdentityTypes : ILinkedPOSDbEntity
    {
        public int IdentityTypeIdPK { get; set; }
        public string IdentityTypeName { get; set; }
    }
}
