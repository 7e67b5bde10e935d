namespace ElteRio.LinkedPOS.DbContext
{
    public class Accounts : ILinkedPOSDbEntity
    {
        public string AccountIdPK { get; set; }
        public int SubHeadIdFK { get; set; }
        public string AccountCode { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
    }
}
