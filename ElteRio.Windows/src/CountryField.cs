#region

using System.ComponentModel;
using ElteRio.Common;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// A drop-down of countries: each item's Value is the country's ISO code, its Text the name.
    /// </summary>
    public class CountryField : ComboBoxStringValueField
    {
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CListBoxStringItem _SelectedCountry
        {
            get => _SelectedItem as CListBoxStringItem;
            set => _SelectedValue = value?.Value;
        }

        public string _SelectedCountryISO
        {
            get => _SelectedValue;
            set => _SelectedValue = value;
        }

        public string _SelectedCountryName
        {
            get => _SelectedText;
            set => _SelectedText = value;
        }
    }
}
