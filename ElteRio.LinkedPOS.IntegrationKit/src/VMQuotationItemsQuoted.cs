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
    public class VMQuotationItemsQuoted
    {
        public List<VMDiscountDefinitionQuoted> AppliedDiscountRuleList { get; set; }
        public int? HasCustomizedDiscountRules { get; set; }
        public int? ItemSpecialSaleType { get; set; }
        public decimal ItemSubTotal { get; set; }
        public decimal ItemTaxableSubTotal { get; set; }
        public decimal ItemTotalDiscount { get; set; }
    }
}
