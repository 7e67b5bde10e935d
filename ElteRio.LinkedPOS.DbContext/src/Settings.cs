namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// A setting of the program, by name, for an office.
    /// </summary>
    public class Settings : ILinkedPOSDbEntity
    {
        public string SettingIdPK { get; set; }
        public string SettingName { get; set; }
        public string SettingValue { get; set; }
        public string SettingValueEx { get; set; }
        public int OfficeIdFK { get; set; }
        public int UserId { get; set; }
    }
}
