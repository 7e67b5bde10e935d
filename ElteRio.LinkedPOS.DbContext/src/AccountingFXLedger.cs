using System;

namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// Units of a foreign currency taken in or withdrawn by an office, with their worth in the
    /// local currency at the rate of the day.
    /// </summary>
    public class AccountingFXLedger : ILinkedPOSDbEntity
    {
        public string AccountingFXLedgerIdPK { get; set; }
        public string CurrencyISOFK { get; set; }
        public string StartEndOfDayId { get; set; }
        public long TransactionNumber { get; set; }
        public string EntryDescription { get; set; }
        public decimal UnitsIn { get; set; }
        public decimal UnitsOut { get; set; }
        public decimal ExchangeRate { get; set; }
        public decimal ExchangedAmount { get; set; }
        public int OfficeIdFK { get; set; }
        public int SalesDeskIdFK { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
