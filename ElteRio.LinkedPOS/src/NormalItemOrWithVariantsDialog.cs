#region

using System;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Asks whether the new item is a normal item or a product with variants; OK gives the
    /// choice in ItemWithVariants.
    /// </summary>
    public partial class NormalItemOrWithVariantsDialog : ThemedForm
    {
        public bool ItemWithVariants { get; set; }

        public NormalItemOrWithVariantsDialog()
        {
            InitializeComponent();
            WhiteLabel.WL.Apply(this);
        }

        private void NormalItemOrWithVariantsDialog_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }

            this.TranslateControls();
            rdoItemWithVariants.Checked = ItemWithVariants;
            rdoNormalItem.Checked = !ItemWithVariants;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ItemWithVariants = rdoItemWithVariants.Checked;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
