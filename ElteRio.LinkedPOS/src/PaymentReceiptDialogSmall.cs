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
    /// Takes one receipt of money, such as the owner's investment: from whom (PaymentInfo's
    /// PaidToOrReceiptFromName), by which mode and how much. OK puts the mode and the amount in
    /// PaymentInfo; a zero amount is refused unless AllowZeroPaidAmount.
    /// </summary>
    public partial class PaymentReceiptDialogSmall : ThemedForm
    {
        public PaymentReceiptDialogSmall()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        public bool AllowZeroPaidAmount { get; set; }
        public enAllowedPaymentMode AllowedPaymentTypes { get; set; }
        public VMPaymentInfo PaymentInfo { get; } = new VMPaymentInfo();
        public enPaymentReceiptMode PaymentReceiptMode { get; set; }
        public enPaymentMode SelectedPaymentMode { get; set; } = enPaymentMode.Cash;

        private void PaymentReceiptDialogSmall_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            if (AllowedPaymentTypes == enAllowedPaymentMode.CASH_ONLY)
            {
                SelectedPaymentMode = enPaymentMode.Cash;
            }
            Text = CLocale.GetTextByName(PaymentReceiptMode.ToString(), "Owner Investment");
            lblHeading.Text = Text;
            fldReceivedFrom._LabelText = CLocale.GetTextByName("RECEIVED_FROM", "Received From");
            fldPaymentMode._LabelText = CLocale.GetTextByName("PAYMENT_MODE", "Payment Mode");
            fldAmount._LabelText = CLocale.GetTextByName("AMOUNT", "Amount");
            btnOK.Text = CLocale.GetTextByName("OK", "OK");
            btnCancel.Text = CLocale.GetTextByName("CANCEL", "Cancel");

            fldReceivedFrom._Value = PaymentInfo.PaidToOrReceiptFromName;
            fldPaymentMode._Value = CLocale.GetTextByName(SelectedPaymentMode.ToString());
            fldAmount._Value = PaymentInfo.SettledAmount;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if ((fldAmount._Value == decimal.Zero) && !AllowZeroPaidAmount)
            {
                Msg.Err(CLocale.GetTextByName("ERR_AMOUNT_ZERO", "Enter an amount greater than zero."), this);
                return;
            }

            PaymentInfo.PaymentMode = (int)SelectedPaymentMode;
            PaymentInfo.SettledAmount = fldAmount._Value;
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
