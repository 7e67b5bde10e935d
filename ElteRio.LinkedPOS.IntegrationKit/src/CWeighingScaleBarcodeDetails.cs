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
    /// What a weighing scale's printed barcode holds: the barcode, what it carries, and the weight
    /// and price of the goods.
    /// </summary>
    public class CWeighingScaleBarcodeDetails
    {
        public int BarcodeContains { get; set; }
        public decimal Price { get; set; }
        public decimal Quantity { get; set; }
        public string WeighingScaleBarCode { get; set; }
    }
}
