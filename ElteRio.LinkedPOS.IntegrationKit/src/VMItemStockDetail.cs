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
    /// Why an item (or an ingredient of it) cannot be sold in the quantity asked: what is
    /// needed and what is in stock.
    /// </summary>
    public class VMItemStockDetail
    {
        public string ItemIdPK { get; set; }
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public decimal RequiredQuantity { get; set; }
        public decimal AvailableQuantity { get; set; }
    }
}
