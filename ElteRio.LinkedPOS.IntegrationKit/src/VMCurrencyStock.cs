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
    /// An office's stock of a foreign currency: the units available, last moved on CreatedDate,
    /// each worth CostNetPerUnit at the currency's rate.
    /// </summary>
    public class VMCurrencyStock
    {
        public string CurrencyISOFK { get; set; }
        public string CurrencyName { get; set; }
        public string CurrencySymbol { get; set; }
        public DateTime? CreatedDate { get; set; }
        public decimal UnitsAvailable { get; set; }
        public decimal CostNetPerUnit { get; set; }
    }
}
