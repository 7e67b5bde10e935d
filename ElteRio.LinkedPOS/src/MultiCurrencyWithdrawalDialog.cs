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
    /// Takes the units of a foreign currency to withdraw and the rate they are exchanged at. The
    /// rate starts at the ExchangeRate the caller set; once the dialog returns OK, Amount,
    /// ExchangeRate and ExchangedAmount (their worth in the local currency) hold what was entered.
    /// </summary>
    public partial class MultiCurrencyWithdrawalDialog : ThemedForm
    {
        public MultiCurrencyWithdrawalDialog()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        public decimal Amount { get; set; }
        public decimal ExchangeRate { get; set; }
        public decimal ExchangedAmount { get; set; }
        public string ForeignCurrencyCode { get; set; }
        public string ForeignCurrencyName { get; set; }
        public string ForeignCurrencySymbol { get; set; }

        private void MultiCurrencyWithdrawalDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = CLocale.GetTextByName("FOREIGN_CURRENCY_WITHDRAWAL", "Foreign Currency Withdrawal");
            lblHeading.Text = string.Format("{0} - {1} ({2})", ForeignCurrencyCode, ForeignCurrencyName, ForeignCurrencySymbol);
            btnOK.Text = CLocale.GetTextByName("OK", "OK");
            btnCancel.Text = CLocale.GetTextByName("CANCEL", "Cancel");
            fldAmount._Value = Amount;
            fldExchangeRate._Value = ExchangeRate;
            ShowExchangedAmount();
        }

        private void fldAmountOrRate__OnValueChanged(object _NumericBox, decimal _NewValue)
        {
            ShowExchangedAmount();
        }

        private void ShowExchangedAmount()
        {
            fldExchangedAmount._Value = Math.Round(fldAmount._Value * fldExchangeRate._Value, CLocale.DigitsAfterDecimalInAmount);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (fldAmount._Value <= decimal.Zero)
            {
                Msg.Err(CLocale.GetTextByName("ENTER_AMOUNT_TO_WITHDRAW", "Enter the amount to withdraw."), this);
                fldAmount.Focus();
                return;
            }
            if (fldExchangeRate._Value <= decimal.Zero)
            {
                Msg.Err(CLocale.GetTextByName("ENTER_EXCHANGE_RATE", "Enter the exchange rate."), this);
                fldExchangeRate.Focus();
                return;
            }
            Amount = fldAmount._Value;
            ExchangeRate = fldExchangeRate._Value;
            ExchangedAmount = fldExchangedAmount._Value;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
