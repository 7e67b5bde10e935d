#region

using System;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The accounting options: whether the register's day is started and ended (or must be),
    /// whether sales stop once the user has ended the day, and whether deposit items are used.
    /// OK saves each as the setting of its name and puts it in force.
    /// </summary>
    public partial class AccountingOptionsDialog : ThemedForm
    {
        public AccountingOptionsDialog()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        private void AccountingOptionsDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = CLocale.GetTextByName("ACCOUNTING_OPTIONS", "Accounting Options");
            lblHeading.Text = Text;
            chkEnableRegisterStartEndOfDay.Text = CLocale.GetTextByName("ENABLE_REGISTER_START_END_OF_DAY", "Start and end the register's day");
            chkForceRegisterStartEndOfDay.Text = CLocale.GetTextByName("FORCE_REGISTER_START_END_OF_DAY", "Always ask to start the register's day");
            chkDoNotAllowSalesAfterUserCompletedEndOfDay.Text = CLocale.GetTextByName("DO_NOT_ALLOW_SALES_AFTER_END_OF_DAY", "No sales after the user has ended the day");
            chkEnableDepositItems.Text = CLocale.GetTextByName("ENABLE_DEPOSIT_ITEMS", "Use deposit items");
            btnOK.Text = CLocale.GetTextByName("OK", "OK");
            btnCancel.Text = CLocale.GetTextByName("CANCEL", "Cancel");

            chkEnableRegisterStartEndOfDay.Checked = CRuntimeSettings.EnableRegisterStartEndOfDay;
            chkForceRegisterStartEndOfDay.Checked = CRuntimeSettings.ForceRegisterStartEndOfDay;
            chkDoNotAllowSalesAfterUserCompletedEndOfDay.Checked = CRuntimeSettings.DoNotAllowSalesAfterUserCompletedEndOfDay;
            chkEnableDepositItems.Checked = CRuntimeSettings.EnableDepopsitItems;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            foreach (CheckBox option in new CheckBox[] { chkEnableRegisterStartEndOfDay, chkForceRegisterStartEndOfDay, chkDoNotAllowSalesAfterUserCompletedEndOfDay, chkEnableDepositItems })
            {
                VMSettings setting = new VMSettings { SettingName = (string)option.Tag, SettingValue = option.Checked.ToString() };
                if (!setting.SaveChanges())
                {
                    Msg.Err(CLocale.GetTextByName("ERR_SETTINGS_NOT_SAVED", "The settings could not be saved."), this);
                    return;
                }
            }

            CRuntimeSettings.EnableRegisterStartEndOfDay = chkEnableRegisterStartEndOfDay.Checked;
            CRuntimeSettings.ForceRegisterStartEndOfDay = chkForceRegisterStartEndOfDay.Checked;
            CRuntimeSettings.DoNotAllowSalesAfterUserCompletedEndOfDay = chkDoNotAllowSalesAfterUserCompletedEndOfDay.Checked;
            CRuntimeSettings.EnableDepopsitItems = chkEnableDepositItems.Checked;
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
