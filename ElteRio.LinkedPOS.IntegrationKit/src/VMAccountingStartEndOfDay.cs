namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// A register's start-of-day entry and, once the day is closed, its end.
    /// </summary>
    public class VMAccountingStartEndOfDay
    {
        public System.DateTime? EndedOn { get; set; }
        public string StartEndOfDayId { get; set; }
    }
}
