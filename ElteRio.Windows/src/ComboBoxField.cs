#region

using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// A labelled drop-down whose items carry a Value: _SelectedValue selects and gives back the
    /// item by that value (null for none).
    /// </summary>
    public class ComboBoxField : FieldBase
    {
        private readonly ComboBoxFieldEx m_ComboBox = new ComboBoxFieldEx();

        public ComboBoxField()
        {
            AddInput(m_ComboBox);
        }

        public void AddItem(object item)
        {
            m_ComboBox.Items.Add(item);
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object _SelectedValue
        {
            get => m_ComboBox._SelectedValue;
            set => m_ComboBox._SelectedValue = value;
        }

        protected object _SelectedItem => m_ComboBox.SelectedItem;

        public int _SelectedIndex
        {
            get => m_ComboBox.SelectedIndex;
            set => m_ComboBox.SelectedIndex = (value < m_ComboBox.Items.Count) ? value : -1;
        }

        /// <summary>
        /// The selected item's text; setting it selects the item of that text.
        /// </summary>
        public string _SelectedText
        {
            get => m_ComboBox.Text;
            set => m_ComboBox.SelectedIndex = m_ComboBox.FindStringExact(value ?? "");
        }

        /// <summary>
        /// Whether a value that is not in the list may be typed.
        /// </summary>
        public bool _AllowNewValues
        {
            get => m_ComboBox.DropDownStyle == ComboBoxStyle.DropDown;
            set => m_ComboBox.DropDownStyle = value ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
        }

        public bool _Sorted
        {
            get => m_ComboBox.Sorted;
            set => m_ComboBox.Sorted = value;
        }

        public int _ValueMaxLength
        {
            get => m_ComboBox.MaxLength;
            set => m_ComboBox.MaxLength = value;
        }

        public override bool _ReadOnly
        {
            get => !m_ComboBox.Enabled;
            set => m_ComboBox.Enabled = !value;
        }

        public new bool Focus()
        {
            return m_ComboBox.Focus();
        }
    }
}
