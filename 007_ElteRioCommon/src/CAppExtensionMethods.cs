#region

using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.Common
{
    public static class CAppExtensionMethods
    {
        /// <summary>
        /// Fills the settings object from the database's setting of that name; false when there
        /// is none.
        /// </summary>
        public static bool LoadSetting(VMSettings _Settings, string _SettingName)
        {
            VMSettings stored = null;
            if ((CClientContext.Current.LinkedPOS.GetSettings(_SettingName, ref stored) != enReturnCode.Success) || (stored == null))
            {
                return false;
            }
            CValueIjector.InjectFrom(_Settings, stored);
            return true;
        }

        /// <summary>
        /// The value of the setting of that name, or the default when there is none.
        /// </summary>
        public static string GetSettingValue(VMSettings _Settings, string _SettingName, string _DefaultValue)
        {
            return LoadSetting(_Settings, _SettingName) ? _Settings.SettingValue : _DefaultValue;
        }

        /// <summary>
        /// GetSettings with a fresh settings object: an empty one when there is no such setting.
        /// </summary>
        public static enReturnCode GetSettings(this ILinkedPOS _LinkedPOS, string _SettingName, out VMSettings _Settings)
        {
            _Settings = new VMSettings();
            VMSettings stored = null;
            enReturnCode rc = _LinkedPOS.GetSettings(_SettingName, ref stored);
            if (stored != null)
            {
                _Settings = stored;
            }
            return rc;
        }
    }
}
