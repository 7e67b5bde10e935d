namespace ElteRio.LinkedPOS.DbContext
{
    public class LSTPropertyServiceFrequencies : ILinkedPOSDbEntity
    {
        public int FrequencyIdPK { get; set; }
        public string FrequencyName { get; set; }
    }
}
