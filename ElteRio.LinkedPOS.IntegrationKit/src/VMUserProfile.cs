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
    /// A user of the program (a cashier, waiter, rider, ...) as its lists and editor show it.
    /// </summary>
    public class VMUserProfile
    {
        public ElteRio.Common.enAction Action { get; set; }
        public string FullName { get; set; }
        public int ProfileIdPK { get; set; }
        public string EmplymentNo { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string UserStatusName { get; set; }
        public int[] RoleIdList { get; set; }
        public int DesignationIdFK { get; set; }
    }
}
