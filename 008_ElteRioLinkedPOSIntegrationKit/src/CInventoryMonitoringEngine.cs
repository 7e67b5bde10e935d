namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Not working yet: it stands with just what its callers use until the issue that builds it.
    /// </summary>
    public class CInventoryMonitoringEngine
    {
        public static readonly CInventoryMonitoringEngine INSTANCE = new CInventoryMonitoringEngine();

        public void Start()
        {
        }
    }
}
