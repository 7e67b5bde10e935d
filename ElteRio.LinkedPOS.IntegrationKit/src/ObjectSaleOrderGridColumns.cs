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
    public static class ObjectSaleOrderGridColumns
    {
        public static string CreatedDate { get; set; } = "CreatedDate";
        public static string OrderTypeIdFK { get; set; } = "OrderTypeIdFK";
    }
}
