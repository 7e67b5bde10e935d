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
    /// Not working yet: it stands with just what its callers use until the issue that builds it.
    /// </summary>
    public static class POSExt
    {
        public static DataTable GetSalesTaxOnPurchasesReport(ILinkedPOS _LinkedPOS, System.DateTime _StartDate, System.DateTime _EndDate, out enReturnCode _Rc)
        {
            _Rc = default;
            return default;
        }
    }
}
