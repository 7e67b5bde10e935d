namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// The day of the automatic backup: a weekday numbered as DayOfWeek, or every day.
    /// </summary>
    public enum enBackupDay
    {
        Sunday = 0,
        Monday = 1,
        Tuesday = 2,
        Wednesday = 3,
        Thursday = 4,
        Friday = 5,
        Saturday = 6,
        EveryDay = 7,
        Everyday = EveryDay
    }
}
