/*
 * Typed wrappers over combo box fields: each class hides the base _SelectedValue with a fixed-type
 * property that converts the stored object on read and passes the value straight to the base on
 * write. An empty selection reads as a sentinel rather than null: MinValue for the integer types
 * and an empty string for text.
 */
#region References

using System;
using System.ComponentModel;
using ElteRio.Common;
using System.Windows.Forms;
using ElteRio.Windows.Devices.Model;

#endregion
namespace ElteRio.Windows
{
    public class ComboBoxInt32ValueFieldEx : ComboBoxFieldEx
    {
        [Browsable(true)]
        [ReadOnly(false)]
        public int _SelectedValue
        {
            get
            {
                // A null selection returns Int32.MinValue at once; any other value goes through
                // CTypeHelper with Int32.MinValue as the fallback.
                return (base._SelectedValue == null) ? Int32.MinValue : CTypeHelper.ToInt32(base._SelectedValue, Int32.MinValue).Value;
            }
            set
            {
                base._SelectedValue = value;
            }
        }

    }
    public class ComboBoxInt64ValueFieldEx : ComboBoxFieldEx
    {
        [Browsable(true)]
        [ReadOnly(false)]
        public Int64 _SelectedValue
        {
            get
            {
                return (base._SelectedValue == null) ? Int64.MinValue : CTypeHelper.ToInt64(base._SelectedValue, Int64.MinValue).Value;
            }
            set
            {
                base._SelectedValue = value;
            }
        }
    }
    /// <summary>
    /// Same as the Int64 wrapper above but built on ComboBoxField instead of ComboBoxFieldEx.
    /// </summary>
    public class ComboBoxInt64ValueField : ComboBoxField
    {
        [Browsable(true)]
        [ReadOnly(false)]
        public long _SelectedValue
        {
            get
            {
                return (base._SelectedValue == null) ? Int64.MinValue : CTypeHelper.ToInt64(base._SelectedValue, Int64.MinValue).Value;
            }
            set
            {
                base._SelectedValue = value;
            }
        }
    }
    public class ComboBoxStringValueFieldEx : ComboBoxFieldEx
    {
        [Browsable(true)]
        [ReadOnly(false)]
        public String _SelectedValue
        {
            get
            {
                // The as cast yields null, not an exception, for a non-string value, so only a
                // null selection becomes an empty string.
                return (base._SelectedValue == null) ? "" : base._SelectedValue as String;
            }
            set
            {
                base._SelectedValue = value;
            }
        }
    }
}
