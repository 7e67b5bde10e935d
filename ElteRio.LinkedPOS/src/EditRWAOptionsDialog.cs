#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Asks whether a report is printed on the receipt printer; on OK it gives the options that
    /// the print takes (retail and restaurant).
    /// </summary>
    public partial class EditRWAOptionsDialog : ThemedForm
    {
        public EditRWAOptionsDialog()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        public PrintReceiptRestuWindArchOptions RestuOption { get; private set; }
        public PrintReceiptRetailWindArchOptions RetailOption { get; private set; }

        private void EditRWAOptionsDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = lblHeading.Text = CLocale.GetTextByName("PRINT_OPTIONS", "Print Options");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            RestuOption = new PrintReceiptRestuWindArchOptions();
            RetailOption = new PrintReceiptRetailWindArchOptions();
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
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
