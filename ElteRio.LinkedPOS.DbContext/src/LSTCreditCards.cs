namespace ElteRio.LinkedPOS.DbContext
{
    public class LSTCreditCards : ILinkedPOSDbEntity
    {
        public int CreditCardIdPK { get; set; }
        public string CreditCardName { get; set; }
    }
}
