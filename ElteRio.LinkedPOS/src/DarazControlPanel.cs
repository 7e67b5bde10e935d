#region

using ElteRio.Integration;
using ElteRio.Integration.Daraz;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The Daraz shop's panel (see OnlineStoreControlPanel).
    /// </summary>
    public class DarazControlPanel : OnlineStoreControlPanel
    {
        protected override string StoreName => "Daraz";

        protected override COnlineStoreClient CreateClient()
        {
            CIntegrationManager.CIntegration daraz = CIntegrationManager.Load(CIntegrationManager.DARAZ_SETTING);
            return new CDarazClient(daraz.StoreUrl, daraz.UserName, daraz.ApiKey);
        }
    }
}
