#region

using ElteRio.Common;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// The online stores the program is linked to, as the settings ShopifyIntegrationEnabled and
    /// DarazIntegrationEnabled give them: whether each is in use (SettingValue), and the store's
    /// address and account (SettingValueEx, a CIntegration in JSON).
    /// </summary>
    public class CIntegrationManager
    {
        public const string SHOPIFY_SETTING = "ShopifyIntegrationEnabled";
        public const string DARAZ_SETTING = "DarazIntegrationEnabled";

        public class CIntegration
        {
            public bool Enabled { get; set; }
            public string StoreUrl { get; set; }
            public string UserName { get; set; }
            public string ApiKey { get; set; }
        }

        public static readonly CIntegrationManager INSTANCE = new CIntegrationManager();

        public CIntegration Shopify { get; private set; }
        public CIntegration Daraz { get; private set; }

        public void Init(int _SalesDeskId)
        {
            Shopify = Load(SHOPIFY_SETTING);
            Daraz = Load(DARAZ_SETTING);
        }

        /// <summary>
        /// The integration that the setting of that name holds; not in use when there is none.
        /// </summary>
        public static CIntegration Load(string _SettingName)
        {
            VMSettings setting = new VMSettings();
            if (!CAppExtensionMethods.LoadSetting(setting, _SettingName))
            {
                return new CIntegration();
            }
            CIntegration integration = string.IsNullOrWhiteSpace(setting.SettingValueEx) ? new CIntegration() : CUtility.Deserialize<CIntegration>(setting.SettingValueEx);
            integration.Enabled = CTypeHelper.ToBoolean(setting.SettingValue, false).Value;
            return integration;
        }
    }
}
