#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.Windows
{
    public class DateRangeDialog : ThemedForm
    {
        public System.DateTime EndDate { get; set; }
        public System.DateTime StartDate { get; set; }
    }
}
