namespace ElteRio.LinkedPOS.IntegrationKit
{
    public class VMLSTIdentityTypes
    {
        public int IdentityTypeIdPK { get; set; }
        public string IdentityTypeName { get; set; }
    }
}
