using System;

namespace ElteRio.LinkedPOS.DbContext
{
    public class AccountingStartEndOfDay : ILinkedPOSDbEntity
    {
        public string StartEndOfDayIdPK { get; set; }
        public int OfficeIdFK { get; set; }
        public int SalesDeskIdFK { get; set; }
        public int StartedByUserId { get; set; }
        public DateTime StartedOn { get; set; }
        public decimal StartingCash { get; set; }
        public int EndedByUserId { get; set; }
        public DateTime? EndedOn { get; set; }
    }
}
