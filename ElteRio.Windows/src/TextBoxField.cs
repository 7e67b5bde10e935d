#region

using System.Drawing;
using System.Windows.Forms;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// A labelled text field. The characters it takes follow _ValueType, _AllowedCahracters (when
    /// set, only these) and _NotAllowedCahracters; _ValueMaxLength bounds the length.
    /// </summary>
    public class TextBoxField : FieldBase
    {
        protected readonly TextBox m_TextBox = new TextBox();

        public TextBoxField()
        {
            AddInput(m_TextBox);
            m_TextBox.KeyPress += (s, e) => e.Handled = !char.IsControl(e.KeyChar) && !IsAllowed(e.KeyChar);
        }

        public string _Value
        {
            get => m_TextBox.Text;
            set => m_TextBox.Text = value ?? "";
        }

        public override bool _ReadOnly
        {
            get => m_TextBox.ReadOnly;
            set => m_TextBox.ReadOnly = value;
        }

        public enTextBoxContentType _ValueType
        {
            get => m_ValueType;
            set
            {
                m_ValueType = value;
                m_TextBox.Multiline = (value == enTextBoxContentType.DescriptionText);
            }
        }

        private enTextBoxContentType m_ValueType = enTextBoxContentType.ANY;

        public string _AllowedCahracters { get; set; } = "";
        public string _NotAllowedCahracters { get; set; } = "";

        public int _ValueMaxLength
        {
            get => m_TextBox.MaxLength;
            set => m_TextBox.MaxLength = (value > 0) ? value : 32767;
        }

        public int _ValueMinLength { get; set; }

        public Color _ValueForeColor
        {
            get => m_TextBox.ForeColor;
            set => m_TextBox.ForeColor = value;
        }

        /// <summary>
        /// Whether the field takes the character as typed.
        /// </summary>
        public bool IsAllowed(char c)
        {
            if ((m_ValueType == enTextBoxContentType.AllPrintableCharacters) && char.IsControl(c))
            {
                return false;
            }
            if (!string.IsNullOrEmpty(_AllowedCahracters) && (_AllowedCahracters.IndexOf(c) < 0))
            {
                return false;
            }
            return string.IsNullOrEmpty(_NotAllowedCahracters) || (_NotAllowedCahracters.IndexOf(c) < 0);
        }

        public new bool Focus()
        {
            return m_TextBox.Focus();
        }
    }
}
