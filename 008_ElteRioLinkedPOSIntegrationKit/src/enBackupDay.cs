namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// The day of the automatic backup: a weekday numbered as DayOfWeek, or every day.
    /// </summary>
    public enum enBackupDay
    {
        EveryDay = 7,
        Everyday = EveryDay
    }
}
