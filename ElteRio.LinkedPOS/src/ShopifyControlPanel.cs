#region

using ElteRio.Integration;
using ElteRio.Integration.Shopify;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The Shopify store's panel (see OnlineStoreControlPanel).
    /// </summary>
    public class ShopifyControlPanel : OnlineStoreControlPanel
    {
        protected override string StoreName => "Shopify";

        protected override COnlineStoreClient CreateClient()
        {
            CIntegrationManager.CIntegration shopify = CIntegrationManager.Load(CIntegrationManager.SHOPIFY_SETTING);
            return new CShopifyClient(shopify.StoreUrl, shopify.ApiKey);
        }
    }
}
