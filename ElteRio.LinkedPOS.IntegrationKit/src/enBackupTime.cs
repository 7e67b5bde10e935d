namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// The hours of the automatic backup, against the selected time.
    /// </summary>
    public enum enBackupTime
    {
        AnyTime = 0,
        Anytime = AnyTime,
        BeforeSelectedTime = 1,
        InTheMorning = BeforeSelectedTime,
        AfterSelectedTime = 2,
        InTheEvening = AfterSelectedTime
    }
}
