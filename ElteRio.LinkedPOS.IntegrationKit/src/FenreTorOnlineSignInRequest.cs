namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// A request to the vendor's server to sign in online.
    /// </summary>
    public class FenreTorOnlineSignInRequest
    {
        public int Version { get; set; }
        public string Data { get; set; }
    }
}
