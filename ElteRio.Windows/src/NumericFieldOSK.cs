#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// A labelled number field bounded by _MinimumValue and _MaximumValue, stepped by _Increment
    /// and shown with _DecimalPlaces. With _ShowOnScreenNumPad a button beside it opens a number
    /// pad for touch screens. Every change of the value, by the user or by _Value, raises
    /// _OnValueChanged.
    /// </summary>
    public class NumericFieldOSK : FieldBase
    {
        private readonly Panel m_InputPanel = new Panel();
        private readonly NumericUpDown m_Input = new NumericUpDown();
        private readonly Button m_PadButton = new Button();
        private ToolStripDropDown m_Pad;
        private TextBox m_PadDisplay;
        private bool m_PadFresh;

        public NumericFieldOSK()
        {
            m_Input.Dock = DockStyle.Fill;
            m_Input.TextAlign = HorizontalAlignment.Right;
            m_Input.Maximum = int.MaxValue;
            m_Input.ValueChanged += (s, e) => _OnValueChanged?.Invoke(this, m_Input.Value);
            m_PadButton.Dock = DockStyle.Right;
            m_PadButton.Width = 32;
            m_PadButton.Text = "...";
            m_PadButton.Visible = false;
            m_PadButton.Click += PadButton_Click;
            m_InputPanel.Height = m_Input.PreferredHeight;
            m_InputPanel.Controls.Add(m_Input);
            m_InputPanel.Controls.Add(m_PadButton);
            AddInput(m_InputPanel);
        }

        public event NumericValueChanged _OnValueChanged;

        /// <summary>
        /// The value, kept within the bounds.
        /// </summary>
        public decimal _Value
        {
            get => m_Input.Value;
            set => m_Input.Value = Math.Min(Math.Max(value, m_Input.Minimum), m_Input.Maximum);
        }

        public decimal _MinimumValue
        {
            get => m_Input.Minimum;
            set => m_Input.Minimum = value;
        }

        public decimal _MaximumValue
        {
            get => m_Input.Maximum;
            set => m_Input.Maximum = value;
        }

        public decimal _Increment
        {
            get => m_Input.Increment;
            set => m_Input.Increment = value;
        }

        public int _DecimalPlaces
        {
            get => m_Input.DecimalPlaces;
            set => m_Input.DecimalPlaces = Math.Max(0, Math.Min(value, 28));
        }

        /// <summary>
        /// Whether the value is a percentage or an amount; it is shown the same either way.
        /// </summary>
        public enDecimalContentType _NumericContentType { get; set; }

        /// <summary>
        /// The label stands above the value here, so its width is only kept.
        /// </summary>
        public int _LabelWidth { get; set; }

        public Color _ValueForeColor
        {
            get => m_Input.ForeColor;
            set => m_Input.ForeColor = value;
        }

        [DefaultValue(false)]
        public bool _ShowOnScreenNumPad
        {
            get => m_PadButton.Visible;
            set => m_PadButton.Visible = value;
        }

        public override bool _ReadOnly
        {
            get => !m_Input.Enabled;
            set
            {
                m_Input.Enabled = !value;
                m_PadButton.Enabled = !value;
            }
        }

        public new bool Focus()
        {
            return m_Input.Focus();
        }

        /// <summary>
        /// Opens the number pad under the field, starting from the value.
        /// </summary>
        private void PadButton_Click(object sender, EventArgs e)
        {
            if (m_Pad == null)
            {
                m_Pad = CreatePad();
            }
            m_PadDisplay.Text = m_Input.Value.ToString(CultureInfo.CurrentCulture);
            // The first key typed starts a new number in place of the value shown.
            m_PadFresh = true;
            m_Pad.Show(m_InputPanel, new Point(0, m_InputPanel.Height));
        }

        private ToolStripDropDown CreatePad()
        {
            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string[] keys = { "7", "8", "9", "4", "5", "6", "1", "2", "3", "0", separator, "<", "C", "OK" };
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 3, RowCount = 6, Size = new Size(180, 240), Margin = Padding.Empty };
            m_PadDisplay = new TextBox { ReadOnly = true, TextAlign = HorizontalAlignment.Right, Dock = DockStyle.Fill };
            table.Controls.Add(m_PadDisplay, 0, 0);
            table.SetColumnSpan(m_PadDisplay, 3);
            for (int i = 0; i < keys.Length; i++)
            {
                Button key = new Button { Text = keys[i], Dock = DockStyle.Fill, Margin = new Padding(1) };
                key.Click += PadKey_Click;
                table.Controls.Add(key, i % 3, 1 + i / 3);
            }
            ToolStripDropDown pad = new ToolStripDropDown { Padding = Padding.Empty };
            pad.Items.Add(new ToolStripControlHost(table) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = table.Size });
            return pad;
        }

        private void PadKey_Click(object sender, EventArgs e)
        {
            string key = ((Button)sender).Text;
            if (m_PadFresh && key != "OK" && key != "<")
            {
                m_PadDisplay.Text = "";
            }
            m_PadFresh = false;
            switch (key)
            {
                case "<":
                    if (m_PadDisplay.Text.Length > 0)
                    {
                        m_PadDisplay.Text = m_PadDisplay.Text.Substring(0, m_PadDisplay.Text.Length - 1);
                    }
                    break;
                case "C":
                    m_PadDisplay.Text = "";
                    break;
                case "OK":
                    if (decimal.TryParse(m_PadDisplay.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal value))
                    {
                        _Value = value;
                    }
                    m_Pad.Close();
                    break;
                default:
                    m_PadDisplay.Text += key;
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_Pad?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
