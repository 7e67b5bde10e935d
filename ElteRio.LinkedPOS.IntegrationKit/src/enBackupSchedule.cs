namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// When the automatic backup runs.
    /// </summary>
    public enum enBackupSchedule
    {
        OnApplicationStart = 1,
        STARTUP = OnApplicationStart,
        OnApplicationExit = 2,
        SHUTDOWN = OnApplicationExit
    }
}
