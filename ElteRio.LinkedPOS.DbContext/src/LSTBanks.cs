namespace ElteRio.LinkedPOS.DbContext
{
    public class LSTBanks : ILinkedPOSDbEntity
    {
        public int BankIdPK { get; set; }
        public string BankName { get; set; }
    }
}
