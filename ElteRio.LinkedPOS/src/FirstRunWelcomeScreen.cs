#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The welcome screen of the first run, as the white label draws it.
    /// </summary>
    public class FirstRunWelcomeScreen : ElteRio.LinkedPOS.WhiteLabel.FirstRunWelcomeScreenBase
    {
    }
}
