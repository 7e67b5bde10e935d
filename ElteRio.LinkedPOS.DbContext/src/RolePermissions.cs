namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// A permission a role grants (the ids of CheckAnyPermissions).
    /// </summary>
    public class RolePermissions : ILinkedPOSDbEntity
    {
        public int RolePermissionIdPK { get; set; }
        public int RoleIdFK { get; set; }
        public int PermissionId { get; set; }
    }
}
