namespace ElteRio.LinkedPOS.DbContext
{
    public class AccountingSubHeads : ILinkedPOSDbEntity
    {
        public int SubHeadIdPK { get; set; }
        public int MainHeadIdFK { get; set; }
        public string SubHeadCode { get; set; }
        public string SubHeadTextId { get; set; }
        public string SubHeadName { get; set; }
    }
}
