namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// The chart of accounts.
    /// </summary>
    public class Accounts : ILinkedPOSDbEntity
    {
        public int AccountIdPK { get; set; }
        public int SubHeadIdFK { get; set; }
        public string AccountCode { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
    }
}
