namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// One payment of a sale: its mode, what was due, what was settled and what was given back.
    /// </summary>
    public class SaleOrderPayments : ILinkedPOSDbEntity
    {
        public string SaleOrderPaymentIdPK { get; set; }
        public string SaleOrderIdFK { get; set; }
        public string StartEndOfDayId { get; set; }
        public int PaymentMode { get; set; }
        public decimal DueAmount { get; set; }
        public decimal SettledAmount { get; set; }
        public decimal BalAmount { get; set; }
    }
}
