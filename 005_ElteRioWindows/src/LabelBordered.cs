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
    /// <summary>
    /// A label drawn with a thin border, for values shown in a box.
    /// </summary>
    public class LabelBordered : Label
    {
        public LabelBordered()
        {
            BorderStyle = BorderStyle.FixedSingle;
        }
    }
}
