#region

using System;
using System.Collections.Generic;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;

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

        /// <summary>
        /// A setting holds nothing to free; callers may keep it in a using block.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Saves the setting for the offices of the signed-in user; false when it could not be
        /// saved.
        /// </summary>
        public bool SaveChanges()
        {
            return CClientContext.Current.LinkedPOS.SaveUpdateSetting(this, CClientContext.Current.LinkedPOS.CurrentUser?.Offices ?? new List<int>()) == enReturnCode.Success;
        }
    }
}
