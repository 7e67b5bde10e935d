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
    public class VMDataTaxDefinition
    {
        public string AccountIdFK { get; set; }
        public int LocationIdFK { get; set; }
    }
}
