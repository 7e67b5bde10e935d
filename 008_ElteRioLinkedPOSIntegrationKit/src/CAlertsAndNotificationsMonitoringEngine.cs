namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Not working yet: it stands with just what its callers use until the issue that builds it.
    /// </summary>
    public class CAlertsAndNotificationsMonitoringEngine
    {
        public static readonly CAlertsAndNotificationsMonitoringEngine INSTANCE = new CAlertsAndNotificationsMonitoringEngine();

        public void Start()
        {
        }
    }
}
