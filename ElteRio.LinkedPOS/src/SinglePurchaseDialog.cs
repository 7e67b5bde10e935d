#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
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
    /// Asks for the number of a purchase order; an empty number is refused.
    /// </summary>
    public partial class SinglePurchaseDialog : ThemedForm
    {
        public SinglePurchaseDialog()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        public string PurchaseOrderNum { get; private set; }

        private void SinglePurchaseDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = lblHeading.Text = CLocale.GetTextByName("PURCHASE_ORDER", "Purchase Order");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string number = (fldPurchaseOrderNum._Value ?? "").Trim();
            if (number.Length == 0)
            {
                Msg.Err(CLocale.GetTextByName("ERR_PURCHASE_ORDER_NUMBER_EMPTY", "Enter the number of the purchase order."), this);
                return;
            }
            PurchaseOrderNum = number;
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
