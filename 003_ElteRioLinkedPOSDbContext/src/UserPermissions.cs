namespace ElteRio.LinkedPOS.DbContext
{
    public class UserPermissions : ILinkedPOSDbEntity
    {
        public int UserPermissionIdPK { get; set; }
        public int ProfileIdFK { get; set; }
        public int PermissionId { get; set; }
    }
}
