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
    /// Takes the name of a new variant property; OK refuses an empty name.
    /// </summary>
    public partial class ItemPropertyDialog : ThemedForm
    {
        public ItemPropertyDialog()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        public string NAME { get; set; }

        private void ItemPropertyDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = CLocale.GetTextByName("PRODUCT_VARIANT_PROPERTY", "Variant Property");
            lblHeading.Text = Text;
            fldName._LabelText = CLocale.GetTextByName("NAME", "Name");
            btnOK.Text = CLocale.GetTextByName("OK", "OK");
            btnCancel.Text = CLocale.GetTextByName("CANCEL", "Cancel");
            fldName._Value = NAME;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(fldName._Value))
            {
                Msg.Err(CLocale.GetTextByName("ERR_NAME_NOT_SPECIFIED", "Enter the name."), this);
                return;
            }

            NAME = fldName._Value;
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
