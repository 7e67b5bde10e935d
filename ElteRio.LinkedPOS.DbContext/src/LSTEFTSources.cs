namespace ElteRio.LinkedPOS.DbContext
{
    public class LSTEFTSources : ILinkedPOSDbEntity
    {
        public int EFTSourceIdPK { get; set; }
        public string EFTSourceName { get; set; }
    }
}
