namespace ElteRio.LinkedPOS.DbContext
{
    public class UserDesignations : ILinkedPOSDbEntity
    {
        public int DesignationIdPK { get; set; }
        public string DesignationName { get; set; }
    }
}
