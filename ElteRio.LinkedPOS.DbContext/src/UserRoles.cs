namespace ElteRio.LinkedPOS.DbContext
{
    public class UserRoles : ILinkedPOSDbEntity
    {
        public int RoleIdPK { get; set; }
        public string RoleName { get; set; }
    }
}
