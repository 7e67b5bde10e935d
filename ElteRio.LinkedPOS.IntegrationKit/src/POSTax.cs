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
    /// A tax definition with the company it is registered to.
    /// </summary>
    public class POSTax : VMDataTaxDefinition
    {
        public string CompanyName { get; set; }
        public string RegistrationNo { get; set; }
    }
}
