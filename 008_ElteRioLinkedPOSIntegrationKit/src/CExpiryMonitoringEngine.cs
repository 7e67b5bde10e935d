namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Not working yet: it stands with just what its callers use until the issue that builds it.
    /// </summary>
    public class CExpiryMonitoringEngine
    {
        public static readonly CExpiryMonitoringEngine INSTANCE = new CExpiryMonitoringEngine();

        public void Start()
        {
        }
    }
}
