// Stand-in: a Shopify store, reached with the store's address and an access token (see
// COnlineStoreClient).
namespace ElteRio.Integration.Shopify
{
    public class CShopifyClient : COnlineStoreClient
    {
        public CShopifyClient(string _StoreUrl, string _AccessToken)
            : base("Shopify", _StoreUrl, null, _AccessToken, false)
        {
        }
    }
}
