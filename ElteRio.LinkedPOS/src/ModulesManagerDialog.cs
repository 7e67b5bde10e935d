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
    /// The program's modules in use: restaurant sales, property management and the loyalty
    /// program. OK saves each as the setting of its name (a CRuntimeSettings member); the modules
    /// change when the program starts again.
    /// </summary>
    public class ModulesManagerDialog : ThemedForm
    {
        protected readonly CheckBoxEx chkRestaurant = new CheckBoxEx { Dock = DockStyle.Top, Height = 34, Tag = "RestaurantSalesFeatureEnabled" };
        protected readonly CheckBoxEx chkProperty = new CheckBoxEx { Dock = DockStyle.Top, Height = 34, Tag = "PropertyManagementFeatureEnabled" };
        protected readonly CheckBoxEx chkLoyalty = new CheckBoxEx { Dock = DockStyle.Top, Height = 34, Tag = "LoyaltyProgramFeatureEnabled" };
        protected readonly ButtonEx btnOK = new ButtonEx { DisplayText = "OK", Dock = DockStyle.Bottom };

        public ModulesManagerDialog()
        {
            Text = CLocale.GetTextByName("MANAGE_MODULES", "Manage Modules");
            ClientSize = new Size(360, 190);
            Sizable = false;
            chkRestaurant.Text = CLocale.GetTextByName("MODULE_RESTAURANT", "Restaurant sales");
            chkProperty.Text = CLocale.GetTextByName("MODULE_PROPERTY_MANAGEMENT", "Property management");
            chkLoyalty.Text = CLocale.GetTextByName("MODULE_LOYALTY_PROGRAM", "Loyalty program");
            btnOK.Text = CLocale.GetTextByName("OK", "OK");
            Controls.Add(chkLoyalty);
            Controls.Add(chkProperty);
            Controls.Add(chkRestaurant);
            Controls.Add(btnOK);
            btnOK.Click += btnOK_Click;
            AcceptButton = btnOK;

            chkRestaurant.Checked = CRuntimeSettings.RestaurantSalesFeatureEnabled;
            chkProperty.Checked = CRuntimeSettings.PropertyManagementFeatureEnabled;
            chkLoyalty.Checked = CRuntimeSettings.LoyaltyProgramFeatureEnabled;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            foreach (CheckBoxEx module in new[] { chkRestaurant, chkProperty, chkLoyalty })
            {
                VMSettings setting = new VMSettings { SettingName = (string)module.Tag, SettingValue = module.Checked.ToString() };
                if (!setting.SaveChanges())
                {
                    Msg.Err(CLocale.GetTextByName("ERR_SETTINGS_NOT_SAVED", "The settings could not be saved."), this);
                    return;
                }
            }
            DialogResult = DialogResult.OK;
        }
    }
}
