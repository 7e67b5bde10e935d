namespace ElteRio.LinkedPOS.IntegrationKit
{
    public class VMOrgOffices
    {
        public int OfficeIdPK { get; set; }
        public string OfficeCode { get; set; }
        public string OfficeName { get; set; }
    }
}
