namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// An account of the head office at a bank, card issuer or mobile money provider;
    /// AccountTypeIdFK is the payment mode (enPaymentMode) that reaches it.
    /// </summary>
    public class HeadOfficeAccounts : ILinkedPOSDbEntity
    {
        public string HeadOfficeAccountIdPK { get; set; }
        public int AccountTypeIdFK { get; set; }
        public string ProviderName { get; set; }
        public string AccountTitle { get; set; }
        public string AccountNumber { get; set; }
    }
}
