#region

using System;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Takes a new value of the variant property NAME: the value, its code and its group. OK
    /// refuses an empty value or code.
    /// </summary>
    public partial class ItemPropertyValueDialog : ThemedForm
    {
        public ItemPropertyValueDialog()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        public string CODE { get; set; }
        public string GROUP { get; set; }
        public string NAME { get; set; }
        public string VALUE { get; set; }

        private void ItemPropertyValueDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = CLocale.GetTextByName("PRODUCT_VARIANT_PROPERTY_VALUE", "Variant Property Value");
            lblHeading.Text = Text;
            fldName._LabelText = CLocale.GetTextByName("PRODUCT_VARIANT_PROPERTY", "Variant Property");
            fldValue._LabelText = CLocale.GetTextByName("VALUE", "Value");
            fldCode._LabelText = CLocale.GetTextByName("CODE", "Code");
            fldGroup._LabelText = CLocale.GetTextByName("GROUP", "Group");
            btnOK.Text = CLocale.GetTextByName("OK", "OK");
            btnCancel.Text = CLocale.GetTextByName("CANCEL", "Cancel");

            fldName._Value = NAME;
            fldValue._Value = VALUE;
            fldCode._Value = CODE;
            fldGroup._Value = GROUP;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(fldValue._Value))
            {
                Msg.Err(CLocale.GetTextByName("ERR_VALUE_NOT_SPECIFIED", "Enter the value."), this);
                return;
            }
            if (string.IsNullOrWhiteSpace(fldCode._Value))
            {
                Msg.Err(CLocale.GetTextByName("ERR_CODE_NOT_SPECIFIED", "Enter the code."), this);
                return;
            }

            VALUE = fldValue._Value;
            CODE = fldCode._Value;
            GROUP = fldGroup._Value;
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
