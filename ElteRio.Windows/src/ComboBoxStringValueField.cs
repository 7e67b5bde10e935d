#region

using System.ComponentModel;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// A labelled drop-down of text values; no selection gives empty text.
    /// </summary>
    public class ComboBoxStringValueField : ComboBoxField
    {
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new string _SelectedValue
        {
            get => (base._SelectedValue as string) ?? "";
            set => base._SelectedValue = value;
        }
    }
}
