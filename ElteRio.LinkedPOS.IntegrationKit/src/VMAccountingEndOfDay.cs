#region

using System;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// A sales desk's day: its start, its cash float and the cash counted at its end.
    /// </summary>
    public class VMAccountingEndOfDay
    {
        public string StartEndOfDayId { get; set; }
        public int OfficeIdFK { get; set; }
        public int SalesDeskIdFK { get; set; }
        public int StartedByUserId { get; set; }
        public DateTime StartedOn { get; set; }
        public decimal StartingCash { get; set; }
        public decimal ExpectedCash { get; set; }
        public decimal CountedCash { get; set; }
        public int EndedByUserId { get; set; }
        public decimal? CashDifference { get; set; }
        public string ApprovalComments { get; set; }
    }
}
