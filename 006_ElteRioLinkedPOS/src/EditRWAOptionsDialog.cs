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
    /// Not working yet: it stands with just what its callers use until the issue that builds it.
    /// </summary>
    public class EditRWAOptionsDialog : ThemedForm
    {
        public PrintReceiptRestuWindArchOptions RestuOption { get; set; }
        public PrintReceiptRetailWindArchOptions RetailOption { get; set; }
    }
}
