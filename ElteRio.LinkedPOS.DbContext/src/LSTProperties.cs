namespace ElteRio.LinkedPOS.DbContext
{
    public class LSTProperties : ILinkedPOSDbEntity
    {
        public int PropertyIdPK { get; set; }
        public string PropertyName { get; set; }
    }
}
