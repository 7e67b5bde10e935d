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
    /// A discount rule as applied to one line of a quotation.
    /// </summary>
    public class VMDiscountDefinitionQuoted
    {
        public VMDiscountDefinitions DiscountDefinition { get; set; }
        public decimal UnitDiscountAmountCalculated { get; set; }

        public VMDiscountDefinitionQuoted()
        {
        }

        public VMDiscountDefinitionQuoted(VMDiscountDefinitions _DiscountDefinition)
        {
            DiscountDefinition = _DiscountDefinition;
        }
    }
}
