#region

using System;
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
    /// <summary>
    /// What the program's windows share: the font they show while a long task runs.
    /// </summary>
    public class CForm : ThemedForm
    {
        /// <summary>
        /// The font a window takes while it waits for a long task: the program's usual font.
        /// </summary>
        public static System.Drawing.Font AppWaitFont { get; set; } = new System.Drawing.Font("Tahoma", 8.25f);
    }
}
