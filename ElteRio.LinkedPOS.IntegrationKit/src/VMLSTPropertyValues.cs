namespace ElteRio.LinkedPOS.IntegrationKit
{
    public class VMLSTPropertyValues
    {
        public string PropertyValueIdPK { get; set; }
        public string PropertyName { get; set; }
        public string PropertyValue { get; set; }
        public string PropertyCode { get; set; }
        public string PropertyGroup { get; set; }
        public int DisplayOrder { get; set; }
    }
}
