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
    /// The quotation options: the greetings and the terms and conditions that a quotation
    /// carries. OK saves each as the setting of its name and puts it in force.
    /// </summary>
    public partial class QuotationTerminalSettings : ThemedForm
    {
        public QuotationTerminalSettings()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        private void QuotationTerminalSettings_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = CLocale.GetTextByName("QUOTATION_OPTIONS", "Quotation Options");
            lblHeading.Text = Text;
            lblGreetings.Text = CLocale.GetTextByName("GREETINGS_TEXT", "Greetings");
            lblTermsAndConditions.Text = CLocale.GetTextByName("TERMS_AND_CONDITIONS_TEXT", "Terms and conditions");
            btnOK.Text = CLocale.GetTextByName("OK", "OK");
            btnCancel.Text = CLocale.GetTextByName("CANCEL", "Cancel");

            txtGreetings.Text = CClientGlobal.QUOTATION_GREETINGS;
            txtTermsAndConditions.Text = CClientGlobal.QUOTATION_TERMS_AND_CONDITIONS;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            foreach (TextBox option in new TextBox[] { txtGreetings, txtTermsAndConditions })
            {
                VMSettings setting = new VMSettings { SettingName = (string)option.Tag, SettingValue = option.Text };
                if (!setting.SaveChanges())
                {
                    Msg.Err(CLocale.GetTextByName("ERR_SETTINGS_NOT_SAVED", "The settings could not be saved."), this);
                    return;
                }
            }

            CClientGlobal.QUOTATION_GREETINGS = txtGreetings.Text;
            CClientGlobal.QUOTATION_TERMS_AND_CONDITIONS = txtTermsAndConditions.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
