namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// A foreign currency the program takes, with its rate in the local currency.
    /// </summary>
    public class AccountingFX : ILinkedPOSDbEntity
    {
        public int AccountingFXIdPK { get; set; }
        public string CurrencyISOFK { get; set; }
        public string CurrencyName { get; set; }
        public string CurrencySymbol { get; set; }
        public decimal CurrencyExchangeRate { get; set; }
    }
}
