#region

using System;
using System.Globalization;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    public static class CConvert
    {
        public static DateTime ToDateTime(object _Value)
        {
            return Convert.ToDateTime(_Value, CultureInfo.InvariantCulture);
        }
    }
}
