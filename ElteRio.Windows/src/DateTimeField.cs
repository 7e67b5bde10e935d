#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using ElteRio.Common;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// A labelled date (and time) picker shown in _CustomFormat. _Value is null until a date is
    /// set or picked; with _AutoSetToday it starts at today.
    /// </summary>
    public class DateTimeField : FieldBase
    {
        private readonly DateTimePicker m_Picker = new DateTimePicker();
        private bool m_HasValue;
        private bool m_AutoSetToday;
        private bool m_Setting;

        public DateTimeField()
        {
            m_Picker.Format = DateTimePickerFormat.Custom;
            m_Picker.CustomFormat = CLocale.DateFormat;
            m_Picker.ValueChanged += Picker_ValueChanged;
            AddInput(m_Picker);
        }

        /// <summary>
        /// Raised when the date changes, by the user or by _Value.
        /// </summary>
        public event EventHandler _OnValueChanged;

        public DateTime? _Value
        {
            get => m_HasValue ? m_Picker.Value : (DateTime?)null;
            set
            {
                m_Setting = true;
                try
                {
                    m_HasValue = value.HasValue;
                    m_Picker.Value = Clamp(value ?? DateTime.Today);
                }
                finally
                {
                    m_Setting = false;
                }
                _OnValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Starts the field at today when it has no date.
        /// </summary>
        [DefaultValue(false)]
        public bool _AutoSetToday
        {
            get => m_AutoSetToday;
            set
            {
                m_AutoSetToday = value;
                if (value && !m_HasValue)
                {
                    _Value = DateTime.Today;
                }
            }
        }

        /// <summary>
        /// The .NET format the date is shown in (e.g. "dd/MM/yyyy").
        /// </summary>
        public string _CustomFormat
        {
            get => m_Picker.CustomFormat;
            set => m_Picker.CustomFormat = string.IsNullOrEmpty(value) ? CLocale.DateFormat : value;
        }

        [DefaultValue(enDateTimeDisplayMode.CustomFormat)]
        public enDateTimeDisplayMode _DisplayMode { get; set; } = enDateTimeDisplayMode.CustomFormat;

        /// <summary>
        /// The date as the field shows it; empty when it has none.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string TextAfterChange
        {
            get => m_HasValue ? m_Picker.Text : "";
            set
            {
                // The text follows the date; setting it parses it as a date in the shown format.
                if (DateTime.TryParseExact(value, m_Picker.CustomFormat, null, System.Globalization.DateTimeStyles.None, out DateTime date))
                {
                    _Value = date;
                }
            }
        }

        public override bool _ReadOnly
        {
            get => !m_Picker.Enabled;
            set => m_Picker.Enabled = !value;
        }

        public new bool Focus()
        {
            return m_Picker.Focus();
        }

        private void Picker_ValueChanged(object sender, EventArgs e)
        {
            if (m_Setting)
            {
                return;
            }
            m_HasValue = true;
            _OnValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private static DateTime Clamp(DateTime _Value)
        {
            if (_Value < DateTimePicker.MinimumDateTime)
            {
                return DateTimePicker.MinimumDateTime;
            }
            return (_Value > DateTimePicker.MaximumDateTime) ? DateTimePicker.MaximumDateTime : _Value;
        }
    }
}
