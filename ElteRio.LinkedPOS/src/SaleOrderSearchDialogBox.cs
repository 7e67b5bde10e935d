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
    /// Asks for the number of a sale order (its invoice number); an empty number is refused.
    /// </summary>
    public partial class SaleOrderSearchDialogBox : ThemedForm
    {
        private readonly string m_Heading;
        private readonly string m_NoNumberMessage;

        public SaleOrderSearchDialogBox()
            : this(CLocale.GetTextByName("SALE_ORDER", "Sale Order"), "SALE_ORDER_NUMBER",
                CLocale.GetTextByName("ERR_SALE_ORDER_NUMBER_EMPTY", "Enter the number of the sale order."))
        {
        }

        /// <summary>
        /// The dialog with its heading, the label of its number and the message for no number.
        /// </summary>
        protected SaleOrderSearchDialogBox(string _Heading, string _NumberLabel, string _NoNumberMessage)
        {
            InitializeComponent();
            WL.Apply(this);
            m_Heading = _Heading;
            fldSaleOrderNumber._LabelText = _NumberLabel;
            m_NoNumberMessage = _NoNumberMessage;
        }

        public string SaleOrderNumber { get; private set; }

        private void SaleOrderSearchDialogBox_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = lblHeading.Text = m_Heading;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string number = (fldSaleOrderNumber._Value ?? "").Trim();
            if (number.Length == 0)
            {
                Msg.Err(m_NoNumberMessage, this);
                return;
            }
            SaleOrderNumber = number;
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
