namespace ElteRio.LinkedPOS.DbContext
{
    public class AccountingMainHeads : ILinkedPOSDbEntity
    {
        public int MainHeadIdPK { get; set; }
        public string MainHeadCode { get; set; }
        public string MainHeadTextId { get; set; }
        public string MainHeadName { get; set; }
    }
}
