#region

using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.Common
{
    /// <summary>
    /// The program's settings, kept in the linkedPOS section of its config file
    /// (LinkedPOS.exe.config). A change is held in memory until SaveUpdate writes it to the file.
    /// </summary>
    public static class CAppConfig
    {
        private static Configuration m_Config;

        private static KeyValueConfigurationCollection Settings
        {
            get
            {
                if (m_Config == null)
                {
                    m_Config = ConfigurationManager.OpenExeConfiguration(typeof(CAppConfig).Assembly.Location);
                }
                if (m_Config.GetSection("linkedPOS") == null)
                {
                    m_Config.Sections.Add("linkedPOS", new AppSettingsSection());
                }
                return ((AppSettingsSection)m_Config.GetSection("linkedPOS")).Settings;
            }
        }

        private static string Get(string key)
        {
            return Settings[key]?.Value;
        }

        private static void Set(string key, string value)
        {
            if (Settings[key] == null)
            {
                Settings.Add(key, value);
            }
            else
            {
                Settings[key].Value = value;
            }
        }

        private static int GetInt(string key, int defaultValue)
        {
            return CTypeHelper.ToInt32(Get(key), defaultValue).Value;
        }

        private static bool GetBool(string key)
        {
            return CTypeHelper.ToBoolean(Get(key), false).Value;
        }

        public static string LangISO { get => Get("LangISO") ?? "EN"; set => Set("LangISO", value); }
        public static Guid ProgID => Guid.TryParse(Get("ProgID"), out Guid id) ? id : Guid.Empty;
        public static enClientMode ProgMode => (enClientMode)CTypeHelper.ToEnum(Get("ProgMode"), typeof(enClientMode), enClientMode.Editor);
        public static string Theme { get => Get("Theme"); set => Set("Theme", value); }
        public static int OfficeId { get => GetInt("OfficeId", 1); set => Set("OfficeId", value.ToString()); }
        public static int SalesDeskId { get => GetInt("SalesDeskId", 1); set => Set("SalesDeskId", value.ToString()); }
        public static bool AllowFingerPrintSignIn => GetBool("AllowFingerPrintSignIn");
        public static bool AllowFaceRecognitionSignIn => GetBool("AllowFaceRecognitionSignIn");
        public static bool AllowMageneticStripeCardSignIn => GetBool("AllowMageneticStripeCardSignIn");
        public static int VideoDevice => GetInt("VideoDevice", -1);

        public static string PrimaryDBMSType { get => Get("PrimaryDBMSType"); set => Set("PrimaryDBMSType", value); }
        public static string PrimaryAuthentication { get => Get("PrimaryAuthentication"); set => Set("PrimaryAuthentication", value); }
        public static string PrimaryDBMSHost { get => Get("PrimaryDBMSHost"); set => Set("PrimaryDBMSHost", value); }
        public static string PrimaryDbName { get => Get("PrimaryDbName"); set => Set("PrimaryDbName", value); }
        public static string PrimaryDbUser { get => Get("PrimaryDbUser"); set => Set("PrimaryDbUser", value); }
        public static string PrimaryDbPwd { get => Get("PrimaryDbPwd"); set => Set("PrimaryDbPwd", value); }

        /// <summary>
        /// Writes the settings to the file. Mono writes only the sections it knows, so the file's
        /// dllmap lines (gdi32.dll to its stand-in) are put back after it.
        /// </summary>
        public static void SaveUpdate()
        {
            if (m_Config == null)
            {
                return;
            }
            XElement[] dllmaps = File.Exists(m_Config.FilePath) ? XDocument.Load(m_Config.FilePath).Root.Elements("dllmap").ToArray() : new XElement[0];
            m_Config.Save(ConfigurationSaveMode.Modified);
            XDocument saved = XDocument.Load(m_Config.FilePath);
            if (!saved.Root.Elements("dllmap").Any())
            {
                saved.Root.Add(dllmaps);
                saved.Save(m_Config.FilePath);
            }
        }

        public static bool AutoBackup { get => GetBool("AutoBackup"); set => Set("AutoBackup", value.ToString()); }
        public static string BackupDirectory { get => Get("BackupDirectory"); set => Set("BackupDirectory", value); }
        public static enBackupSchedule BackupSchedule { get => (enBackupSchedule)CTypeHelper.ToEnum(Get("BackupSchedule"), typeof(enBackupSchedule), enBackupSchedule.OnApplicationStart); set => Set("BackupSchedule", value.ToString()); }
        public static enBackupDay BackupDay { get => (enBackupDay)CTypeHelper.ToEnum(Get("BackupDay"), typeof(enBackupDay), enBackupDay.EveryDay); set => Set("BackupDay", value.ToString()); }
        public static enBackupTime BackupTime { get => (enBackupTime)CTypeHelper.ToEnum(Get("BackupTime"), typeof(enBackupTime), enBackupTime.AnyTime); set => Set("BackupTime", value.ToString()); }
        public static string BackupSelectedTime { get => Get("BackupSelectedTime"); set => Set("BackupSelectedTime", value); }
        public static string OfficeCode { get => Get("OfficeCode"); set => Set("OfficeCode", value); }
        public static string OfficeName { get => Get("OfficeName"); set => Set("OfficeName", value); }
        public static string PrimaryLinkedPOSUrl { get => Get("PrimaryLinkedPOSUrl"); set => Set("PrimaryLinkedPOSUrl", value); }
        public static string ReportsPrintOrPreview { get => Get("ReportsPrintOrPreview"); set => Set("ReportsPrintOrPreview", value); }
        public static string SyncUrl { get => Get("SyncUrl"); set => Set("SyncUrl", value); }
    }
}
