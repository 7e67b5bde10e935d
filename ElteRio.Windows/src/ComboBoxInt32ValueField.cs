#region

using System.ComponentModel;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// A labelled drop-down of numbered items (CListBoxInt32Item); no selection gives
    /// int.MinValue.
    /// </summary>
    public class ComboBoxInt32ValueField : ComboBoxField
    {
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new int _SelectedValue
        {
            get => (base._SelectedValue is int value) ? value : int.MinValue;
            set => base._SelectedValue = value;
        }
    }
}
