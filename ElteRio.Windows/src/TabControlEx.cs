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
    public class TabControlEx : TabControl
    {
        public System.Drawing.Color _ActiveColor { get; set; }
        public System.Drawing.Color _BaseColor { get; set; }
    }
}
