namespace ElteRio.LinkedPOS.IntegrationKit
{
    public class VMLSTPropertyServiceFrequencies
    {
        public int FrequencyIdPK { get; set; }
        public string FrequencyName { get; set; }
    }
}
