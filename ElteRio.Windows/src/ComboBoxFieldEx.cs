#region

using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// A drop-down list whose items carry a Value beside their text; _SelectedValue selects and
    /// gives back the item by that value, null when none is selected.
    /// </summary>
    public class ComboBoxFieldEx : ComboBox
    {
        private const string VALUE_MEMBER = "Value";

        public ComboBoxFieldEx()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object _SelectedValue
        {
            get
            {
                return (SelectedItem == null) ? null : FilterItemOnProperty(SelectedItem, VALUE_MEMBER);
            }
            set
            {
                // A value that no item holds leaves nothing selected.
                int index = -1;
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Equals(FilterItemOnProperty(Items[i], VALUE_MEMBER), value))
                    {
                        index = i;
                        break;
                    }
                }
                SelectedIndex = index;
            }
        }
    }
}
