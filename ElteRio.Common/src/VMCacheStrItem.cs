namespace ElteRio.Common
{
    /// <summary>
    /// A cached list entry with text for its value.
    /// </summary>
    public class VMCacheStrItem
    {
        public string Val { get; set; }
        public string Txt { get; set; }
        public int OfcId { get; set; }
        public int DispOrdr { get; set; }
    }
}
