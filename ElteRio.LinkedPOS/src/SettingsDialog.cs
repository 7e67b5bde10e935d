#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The program's settings: the options of signing in, selling and the item lists, and the
    /// length of a PIN code. OK saves each as the setting of its name (a CRuntimeSettings
    /// member) and puts it in force. This computer's sales desk is set from here too.
    /// </summary>
    public partial class SettingsDialog : ThemedForm
    {
        /// <summary>
        /// The settings shown, by the name of their CRuntimeSettings member, with their texts.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] m_Options =
        {
            new KeyValuePair<string, string>("AllowPinCodeSignIn", "Allow signing in with a PIN code"),
            new KeyValuePair<string, string>("AllowItemVariants", "Use products with variants"),
            new KeyValuePair<string, string>("AllowOverSelling", "Allow selling more than the stock"),
            new KeyValuePair<string, string>("EnableForeignCurrencies", "Use foreign currencies"),
            new KeyValuePair<string, string>("EnableLaybySales", "Use lay-by sales"),
            new KeyValuePair<string, string>("EnableOnScreenKeyboard", "Use the on-screen keyboard"),
            new KeyValuePair<string, string>("MergeSameItemsInSaleOrder", "Merge the same items in a sale"),
            new KeyValuePair<string, string>("OnAddingModifierAskForQuantity", "Ask for the quantity of a modifier"),
            new KeyValuePair<string, string>("ShowNonStockItems", "Show non-stock items"),
            new KeyValuePair<string, string>("ShowProducts", "Show products"),
            new KeyValuePair<string, string>("LinkedItemDeptSecCatSubCat", "Link departments, sections, categories and sub categories")
        };

        public SettingsDialog()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        private void SettingsDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = CLocale.GetTextByName("SETTINGS", "Settings");
            lblHeading.Text = Text;
            lblPinCodeLength.Text = CLocale.GetTextByName("PIN_CODE_LENGTH", "PIN code length");
            btnSalesDesk.Text = CLocale.GetTextByName("SALES_DESK_OF_THIS_COMPUTER", "Sales desk of this computer...");
            btnOK.Text = CLocale.GetTextByName("OK", "OK");
            btnCancel.Text = CLocale.GetTextByName("CANCEL", "Cancel");

            lstOptions.Items.Clear();
            foreach (KeyValuePair<string, string> option in m_Options)
            {
                lstOptions.Items.Add(CLocale.GetTextByName(option.Key.ToUpperInvariant(), option.Value), (bool)Setting(option.Key).GetValue(null));
            }
            numPinCodeLength.Value = Math.Max(numPinCodeLength.Minimum, Math.Min(numPinCodeLength.Maximum, CRuntimeSettings.PinCodeLength));
        }

        private static PropertyInfo Setting(string _Name)
        {
            return typeof(CRuntimeSettings).GetProperty(_Name, BindingFlags.Public | BindingFlags.Static);
        }

        private void btnSalesDesk_Click(object sender, EventArgs e)
        {
            using (SalesDeskSettingsEditor dlg = new SalesDeskSettingsEditor())
            {
                dlg.ShowDialog(this);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            List<VMSettings> settings = m_Options.Select((o, i) => new VMSettings { SettingName = o.Key, SettingValue = lstOptions.GetItemChecked(i).ToString() }).ToList();
            settings.Add(new VMSettings { SettingName = "PinCodeLength", SettingValue = ((int)numPinCodeLength.Value).ToString() });
            foreach (VMSettings setting in settings)
            {
                if (!setting.SaveChanges())
                {
                    Msg.Err(CLocale.GetTextByName("ERR_SETTINGS_NOT_SAVED", "The settings could not be saved."), this);
                    return;
                }
            }

            for (int i = 0; i < m_Options.Length; i++)
            {
                Setting(m_Options[i].Key).SetValue(null, lstOptions.GetItemChecked(i));
            }
            CRuntimeSettings.PinCodeLength = (int)numPinCodeLength.Value;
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
