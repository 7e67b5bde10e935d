namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// A menu that a user may sell from at the restaurant terminal.
    /// </summary>
    public class UserRestuMenus : ILinkedPOSDbEntity
    {
        public string UserRestuMenuIdPK { get; set; }
        public int UserIdFK { get; set; }
        public string MenuName { get; set; }
    }
}
