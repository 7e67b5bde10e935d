#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.Common
{
    public static class CFormatHelper
    {
        public static string FormDateTime(DateTime _Date, string _DateFormat)
        {
            return _Date.ToString(_DateFormat, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The number with thousands separators and the given digits after the decimal point.
        /// </summary>
        public static string FormatNumber(this decimal _Value, int _DigitsAfterDecimal)
        {
            return _Value.ToString("N" + _DigitsAfterDecimal, CultureInfo.InvariantCulture);
        }

    }
}
