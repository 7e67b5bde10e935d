#region

using System.Linq;
using System.Reflection;
using ElteRio.Common;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    public static class AppContextExtensionMethods
    {
        /// <summary>
        /// Gives each setting of CRuntimeSettings the value that the setting of its name holds in
        /// the database; one that is not there keeps its value.
        /// </summary>
        public static void LoadRuntimeSettings()
        {
            foreach (PropertyInfo property in typeof(CRuntimeSettings).GetProperties(BindingFlags.Public | BindingFlags.Static).Where(p => p.CanWrite))
            {
                VMSettings settings = new VMSettings();
                object value = CAppExtensionMethods.LoadSetting(settings, property.Name) ? CValueIjector.ChangeType(settings.SettingValue, property.PropertyType) : null;
                if (value != null)
                {
                    property.SetValue(null, value);
                }
            }
        }
    }
}
