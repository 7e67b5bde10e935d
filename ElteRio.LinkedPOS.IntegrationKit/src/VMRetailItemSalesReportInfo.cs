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
    public class VMRetailItemSalesReportInfo
    {
        public System.DateTime FromDate { get; set; }
        public enItemSalesReportType ItemSalesReportType { get; set; }
        public System.DateTime ToDate { get; set; }
    }
}
