#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Not working yet: it stands with just what its callers use until the issue that builds it.
    /// </summary>
    public class DbSettingsDialog : ThemedForm
    {
        public string AuthenticationType { get; set; }
        public bool AutoBackup { get; set; }
        public enBackupDay BackupDay { get; set; }
        public string BackupDirectory { get; set; }
        public enBackupSchedule BackupSchedule { get; set; }
        public string BackupSelectedTime { get; set; }
        public enBackupTime BackupTime { get; set; }
        public string DBMSType { get; set; }
        public string Database { get; set; }
        public string DbHost { get; set; }
        public string DbPassword { get; set; }
        public string DbUser { get; set; }
        public string HeadOfficeWebsite { get; set; }
        public string OfficeCode { get; set; }
        public int OfficeId { get; set; }
        public string OfficeName { get; set; }
    }
}
