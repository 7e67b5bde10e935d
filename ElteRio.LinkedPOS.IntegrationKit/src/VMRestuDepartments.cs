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
    /// A restaurant department (kitchen, bar, ...) that menu items are sent to.
    /// </summary>
    public class VMRestuDepartments
    {
        public int RestuDepartmentIdPK { get; set; }
        public string RestuDepartmentName { get; set; }
    }
}
