// Stand-in: a seller's shop on Daraz, reached with the API's address, the seller's user id and an
// API key (see COnlineStoreClient).
namespace ElteRio.Integration.Daraz
{
    public class CDarazClient : COnlineStoreClient
    {
        public CDarazClient(string _ApiUrl, string _UserId, string _ApiKey)
            : base("Daraz", _ApiUrl, _UserId, _ApiKey, true)
        {
        }
    }
}
