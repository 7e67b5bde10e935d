namespace ElteRio.LinkedPOS.DbContext
{
    public class LSTPropertyServices : ILinkedPOSDbEntity
    {
        public int PropertyServiceIdPK { get; set; }
        public string PropertyServiceName { get; set; }
        public decimal ServicePrice { get; set; }
    }
}
