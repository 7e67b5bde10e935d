#region

using System;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// A setting of the program kept in the database, by name.
    /// </summary>
    public class VMSettings : IDisposable
    {
        public string SettingName { get; set; }
        public string SettingValue { get; set; }
        public string SettingValueEx { get; set; }
        public int OfficeIdFK { get; set; }
        public int UserId { get; set; }

        public void Dispose()
        {
        }
    }
}
