namespace ElteRio.LinkedPOS.IntegrationKit
{
    public class VMLSTProperties
    {
        public int PropertyIdPK { get; set; }
        public string PropertyName { get; set; }
    }
}
