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
    /// A label drawn with a thin border, for values shown in a box. The border is drawn over the
    /// label's edge, not as a BorderStyle: Mono draws no text whose line is higher than the space
    /// a border leaves, as an 18 pt value in a 30 px box is.
    /// </summary>
    public class LabelBordered : Label
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.WindowFrame, ButtonBorderStyle.Solid);
        }
    }
}
