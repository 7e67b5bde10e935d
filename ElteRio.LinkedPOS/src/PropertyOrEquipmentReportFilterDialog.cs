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
    /// Asks which property, plant and equipment a report shows (those in hand, those sold or
    /// both, which is all of it) and whether it shows their purchase and sale prices. A report
    /// of neither those in hand nor those sold is refused.
    /// </summary>
    public partial class PropertyOrEquipmentReportFilterDialog : ThemedForm
    {
        public PropertyOrEquipmentReportFilterDialog()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        public bool ShowPPEAll { get; private set; }
        public bool ShowPPEInHand { get; private set; } = true;
        public bool ShowPPEPurchasePrice { get; private set; }
        public bool ShowPPESold { get; private set; }
        public bool ShowPPESoldPrice { get; private set; }

        private void PropertyOrEquipmentReportFilterDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = lblHeading.Text = CLocale.GetTextByName("PROPERTY_OR_EQUIPMENT_REPORT", "Property, Plant Or Equipment Report");
            chkInHand.Text = CLocale.GetTextByName("IN_HAND", "In Hand");
            chkSold.Text = CLocale.GetTextByName("SOLD", "Sold");
            chkPurchasePrice.Text = CLocale.GetTextByName("SHOW_PURCHASE_PRICE", "Show Purchase Price");
            chkSalePrice.Text = CLocale.GetTextByName("SHOW_SALE_PRICE", "Show Sale Price");
            chkInHand.Checked = ShowPPEInHand;
            chkSold.Checked = ShowPPESold;
            chkPurchasePrice.Checked = ShowPPEPurchasePrice;
            chkSalePrice.Checked = ShowPPESoldPrice;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!chkInHand.Checked && !chkSold.Checked)
            {
                Msg.Err(CLocale.GetTextByName("ERR_SELECT_IN_HAND_OR_SOLD", "Select those in hand, those sold or both."), this);
                return;
            }
            ShowPPEInHand = chkInHand.Checked;
            ShowPPESold = chkSold.Checked;
            ShowPPEAll = ShowPPEInHand && ShowPPESold;
            ShowPPEPurchasePrice = chkPurchasePrice.Checked;
            ShowPPESoldPrice = chkSalePrice.Checked;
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
