namespace ElteRio.LinkedPOS.DbContext
{
    public class LSTDebitCards : ILinkedPOSDbEntity
    {
        public int DebitCardIdPK { get; set; }
        public string DebitCardName { get; set; }
    }
}
