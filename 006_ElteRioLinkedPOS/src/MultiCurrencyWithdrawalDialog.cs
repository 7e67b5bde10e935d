#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Not working yet: it stands with just what its callers use until the issue that builds it.
    /// </summary>
    public class MultiCurrencyWithdrawalDialog : ThemedForm
    {
        public decimal Amount { get; set; }
        public decimal ExchangeRate { get; set; }
        public decimal ExchangedAmount { get; set; }
        public string ForeignCurrencyCode { get; set; }
        public string ForeignCurrencyName { get; set; }
        public string ForeignCurrencySymbol { get; set; }
    }
}
