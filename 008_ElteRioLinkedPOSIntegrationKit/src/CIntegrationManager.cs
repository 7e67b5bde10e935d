#region

using ElteRio.Common;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// The online stores the program is linked to, as the settings ShopifyIntegrationEnabled and
    /// DarazIntegrationEnabled give them.
    /// </summary>
    public class CIntegrationManager
    {
        public class CIntegration
        {
            public bool Enabled { get; set; }
        }

        public static readonly CIntegrationManager INSTANCE = new CIntegrationManager();

        public CIntegration Shopify { get; private set; }
        public CIntegration Daraz { get; private set; }

        public void Init(int _SalesDeskId)
        {
            Shopify = new CIntegration { Enabled = IsEnabled("ShopifyIntegrationEnabled") };
            Daraz = new CIntegration { Enabled = IsEnabled("DarazIntegrationEnabled") };
        }

        private static bool IsEnabled(string _SettingName)
        {
            return CTypeHelper.ToBoolean(CAppExtensionMethods.GetSettingValue(new VMSettings(), _SettingName, "False"), false).Value;
        }
    }
}
