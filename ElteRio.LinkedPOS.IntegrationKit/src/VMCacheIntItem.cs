namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// A cached list entry with a number for its value.
    /// </summary>
    public class VMCacheIntItem
    {
        public int Val { get; set; }
        public string Txt { get; set; }
        public int OfcId { get; set; }
    }
}
