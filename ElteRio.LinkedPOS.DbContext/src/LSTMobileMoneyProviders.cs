namespace ElteRio.LinkedPOS.DbContext
{
    public class LSTMobileMoneyProviders : ILinkedPOSDbEntity
    {
        public int MobileMoneyProviderIdPK { get; set; }
        public string MobileMoneyProviderName { get; set; }
    }
}
