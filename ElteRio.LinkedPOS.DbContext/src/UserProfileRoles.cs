namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// A role a user holds.
    /// </summary>
    public class UserProfileRoles : ILinkedPOSDbEntity
    {
        public int UserProfileRoleIdPK { get; set; }
        public int ProfileIdFK { get; set; }
        public int RoleIdFK { get; set; }
    }
}
