#region

using System.Windows.Forms;
using ElteRio.Common;

#endregion

namespace ElteRio.FenreTor
{
    /// <summary>
    /// The totals strip of a split payment: the order's total, what the guests have paid and the
    /// balance still to pay, each shown as it is set.
    /// </summary>
    public partial class SplittedOrderTotalControl : UserControl
    {
        private decimal m_TotalAmount;
        private decimal m_PaidAmount;
        private decimal m_BalanceAmount;

        public SplittedOrderTotalControl()
        {
            InitializeComponent();
            lblTotalCaption.Text = CLocale.GetTextByName("TOTAL", "Total");
            lblPaidCaption.Text = CLocale.GetTextByName("PAID", "Paid");
            lblBalanceCaption.Text = CLocale.GetTextByName("BALANCE", "Balance");
            ShowAmounts();
        }

        public decimal TotalAmount
        {
            get { return m_TotalAmount; }
            set { m_TotalAmount = value; ShowAmounts(); }
        }

        public decimal PaidAmount
        {
            get { return m_PaidAmount; }
            set { m_PaidAmount = value; ShowAmounts(); }
        }

        public decimal BalanceAmount
        {
            get { return m_BalanceAmount; }
            set { m_BalanceAmount = value; ShowAmounts(); }
        }

        private void ShowAmounts()
        {
            lblTotalValue.Text = m_TotalAmount.FormatNumber(CLocale.DigitsAfterDecimalInAmount);
            lblPaidValue.Text = m_PaidAmount.FormatNumber(CLocale.DigitsAfterDecimalInAmount);
            lblBalanceValue.Text = m_BalanceAmount.FormatNumber(CLocale.DigitsAfterDecimalInAmount);
        }
    }
}
