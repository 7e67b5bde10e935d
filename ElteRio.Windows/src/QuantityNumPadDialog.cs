#region

using System;
using System.Globalization;
using System.Windows.Forms;
using ElteRio.Common;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// Asks for a quantity on a touch keypad: it starts with _Quantity, takes at most
    /// _DecimalPlaces decimals, and on OK holds the quantity entered.
    /// </summary>
    public partial class QuantityNumPadDialog : ThemedForm
    {
        private string m_Entry = "0";

        public int _DecimalPlaces { get; set; }
        public decimal _Quantity { get; set; }

        public QuantityNumPadDialog()
        {
            InitializeComponent();
        }

        private void QuantityNumPadDialog_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }

            this.TranslateControls();
            m_Entry = Math.Round(_Quantity, Math.Max(_DecimalPlaces, 0)).ToString(CultureInfo.InvariantCulture);
            lblQuantity.Text = m_Entry;
        }

        /// <summary>
        /// A digit replaces the starting "0"; a second point, or a decimal beyond _DecimalPlaces,
        /// is ignored.
        /// </summary>
        private void btnKey_Click(object sender, EventArgs e)
        {
            string key = (sender as Control)?.Tag as string;
            if (string.IsNullOrEmpty(key))
            {
                return;
            }

            int dot = m_Entry.IndexOf('.');
            if (key == ".")
            {
                if (dot < 0 && _DecimalPlaces > 0)
                {
                    m_Entry += ".";
                }
            }
            else if (dot < 0 || (m_Entry.Length - dot - 1) < _DecimalPlaces)
            {
                m_Entry = (m_Entry == "0") ? key : m_Entry + key;
            }
            lblQuantity.Text = m_Entry;
        }

        private void btnBackspace_Click(object sender, EventArgs e)
        {
            m_Entry = m_Entry.Length > 1 ? m_Entry.Substring(0, m_Entry.Length - 1) : "0";
            lblQuantity.Text = m_Entry;
        }

        /// <summary>
        /// A quantity of zero is not taken.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal quantity;
            if (!decimal.TryParse(m_Entry, NumberStyles.Number, CultureInfo.InvariantCulture, out quantity) || quantity <= decimal.Zero)
            {
                Msg.Err(CLocale.GetTextByName("INVALID_QUANTITY", "Please enter a quantity more than zero."), this);
                return;
            }

            _Quantity = quantity;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
