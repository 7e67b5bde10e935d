namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Not working yet: it stands with just what its callers use until the issue that builds it.
    /// </summary>
    public class CPropertyMonitoringEngine
    {
        public static readonly CPropertyMonitoringEngine INSTANCE = new CPropertyMonitoringEngine();

        public void Start()
        {
        }
    }
}
