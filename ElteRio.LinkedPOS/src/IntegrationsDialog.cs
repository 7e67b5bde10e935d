#region

using System;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The online stores the program is linked to (Shopify, Daraz): whether each is in use, its
    /// address and the account the program signs in with. OK saves them as the stores' settings
    /// (CIntegrationManager); ShopifyIntegration and DarazIntegration give them as saved, or as
    /// they were when the dialog is cancelled.
    /// </summary>
    public class IntegrationsDialog : ThemedForm
    {
        public class CIntegrationOptions
        {
            public int Enabled { get; set; }
            public string StoreUrl { get; set; }
            public string UserName { get; set; }
            public string ApiKey { get; set; }
        }

        protected readonly CheckBoxEx chkShopify = new CheckBoxEx { Dock = DockStyle.Top, Height = 34 };
        protected readonly TextBoxField fldShopifyUrl = new TextBoxField { _LabelText = "SHOPIFY_STORE_URL", Dock = DockStyle.Top };
        protected readonly PasswordField fldShopifyApiKey = new PasswordField { _LabelText = "SHOPIFY_ACCESS_TOKEN", Dock = DockStyle.Top };
        protected readonly CheckBoxEx chkDaraz = new CheckBoxEx { Dock = DockStyle.Top, Height = 34 };
        protected readonly TextBoxField fldDarazUrl = new TextBoxField { _LabelText = "DARAZ_API_URL", Dock = DockStyle.Top };
        protected readonly TextBoxField fldDarazUserName = new TextBoxField { _LabelText = "DARAZ_USER_ID", Dock = DockStyle.Top };
        protected readonly PasswordField fldDarazApiKey = new PasswordField { _LabelText = "DARAZ_API_KEY", Dock = DockStyle.Top };
        protected readonly ButtonEx btnOK = new ButtonEx { DisplayText = "OK", Dock = DockStyle.Bottom };

        public IntegrationsDialog()
        {
            Text = CLocale.GetTextByName("MANAGE_INTEGRATIONS", "Manage Integrations");
            ClientSize = new Size(400, 470);
            Sizable = false;
            chkShopify.Text = CLocale.GetTextByName("USE_SHOPIFY", "Sell through a Shopify store");
            chkDaraz.Text = CLocale.GetTextByName("USE_DARAZ", "Sell through Daraz");
            btnOK.Text = CLocale.GetTextByName("OK", "OK");
            Controls.Add(fldDarazApiKey);
            Controls.Add(fldDarazUserName);
            Controls.Add(fldDarazUrl);
            Controls.Add(chkDaraz);
            Controls.Add(fldShopifyApiKey);
            Controls.Add(fldShopifyUrl);
            Controls.Add(chkShopify);
            Controls.Add(btnOK);
            btnOK.Click += btnOK_Click;
            AcceptButton = btnOK;

            CIntegrationManager.CIntegration shopify = CIntegrationManager.Load(CIntegrationManager.SHOPIFY_SETTING);
            chkShopify.Checked = shopify.Enabled;
            fldShopifyUrl._Value = shopify.StoreUrl;
            fldShopifyApiKey._Value = shopify.ApiKey;
            CIntegrationManager.CIntegration daraz = CIntegrationManager.Load(CIntegrationManager.DARAZ_SETTING);
            chkDaraz.Checked = daraz.Enabled;
            fldDarazUrl._Value = daraz.StoreUrl;
            fldDarazUserName._Value = daraz.UserName;
            fldDarazApiKey._Value = daraz.ApiKey;
            ShopifyIntegration = new CIntegrationOptions { Enabled = shopify.Enabled ? 1 : 0, StoreUrl = shopify.StoreUrl, ApiKey = shopify.ApiKey };
            DarazIntegration = new CIntegrationOptions { Enabled = daraz.Enabled ? 1 : 0, StoreUrl = daraz.StoreUrl, UserName = daraz.UserName, ApiKey = daraz.ApiKey };
        }

        public CIntegrationOptions DarazIntegration { get; set; }
        public CIntegrationOptions ShopifyIntegration { get; set; }

        /// <summary>
        /// A store in use needs its address and its key.
        /// </summary>
        private bool CheckFields(CheckBoxEx _InUse, params TextBoxField[] _Fields)
        {
            if (!_InUse.Checked)
            {
                return true;
            }
            foreach (TextBoxField field in _Fields)
            {
                if (string.IsNullOrWhiteSpace(field._Value))
                {
                    Msg.Err(string.Format(CLocale.GetTextByName("ERR_FIELD_VALUE_EMPTY", "{0} is empty. Please enter {0}."), field._LabelDisplayText), this);
                    field.Focus();
                    return false;
                }
            }
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!CheckFields(chkShopify, fldShopifyUrl, fldShopifyApiKey) || !CheckFields(chkDaraz, fldDarazUrl, fldDarazUserName, fldDarazApiKey))
            {
                return;
            }

            CIntegrationOptions shopify = new CIntegrationOptions { Enabled = chkShopify.Checked ? 1 : 0, StoreUrl = fldShopifyUrl._Value, ApiKey = fldShopifyApiKey._Value };
            CIntegrationOptions daraz = new CIntegrationOptions { Enabled = chkDaraz.Checked ? 1 : 0, StoreUrl = fldDarazUrl._Value, UserName = fldDarazUserName._Value, ApiKey = fldDarazApiKey._Value };
            foreach (VMSettings setting in new[]
            {
                new VMSettings { SettingName = CIntegrationManager.SHOPIFY_SETTING, SettingValue = (shopify.Enabled == 1).ToString(), SettingValueEx = CUtility.Serialize(new CIntegrationManager.CIntegration { StoreUrl = shopify.StoreUrl, ApiKey = shopify.ApiKey }) },
                new VMSettings { SettingName = CIntegrationManager.DARAZ_SETTING, SettingValue = (daraz.Enabled == 1).ToString(), SettingValueEx = CUtility.Serialize(new CIntegrationManager.CIntegration { StoreUrl = daraz.StoreUrl, UserName = daraz.UserName, ApiKey = daraz.ApiKey }) }
            })
            {
                if (!setting.SaveChanges())
                {
                    Msg.Err(CLocale.GetTextByName("ERR_SETTINGS_NOT_SAVED", "The settings could not be saved."), this);
                    return;
                }
            }

            ShopifyIntegration = shopify;
            DarazIntegration = daraz;
            CIntegrationManager.INSTANCE.Init(CAppConfig.SalesDeskId);
            DialogResult = DialogResult.OK;
        }
    }
}
