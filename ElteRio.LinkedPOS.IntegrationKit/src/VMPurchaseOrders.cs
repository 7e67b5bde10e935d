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
    public class VMPurchaseOrders
    {
        public List<VMPurchaseOrderItemsPurchased> OrderItems { get; set; }
        public object PurchaseOrderIdPK { get; set; }
        public string PurchaseOrderNumber { get; set; }
        public DateTime OrderDate { get; set; }
        public string SupplierName { get; set; }
        public string OfficeName { get; set; }
        public decimal OrderTotal { get; set; }
    }
}
