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
    public class VMOrgOfficeSalesDesks
    {
        public string MacAddress { get; set; }
        public string ProcessorID { get; set; }
        public int SalesDeskIdPK { get; set; }
        public string SalesDeskName { get; set; }
        public string SystemName { get; set; }
    }
}
