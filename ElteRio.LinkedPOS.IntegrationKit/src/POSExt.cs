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
    /// The reports that the program reads through the business API.
    /// </summary>
    public static class POSExt
    {
        /// <summary>
        /// The sales tax paid on purchases: the ledger lines of the sales tax receivable account
        /// made in the range.
        /// </summary>
        public static DataTable GetSalesTaxOnPurchasesReport(ILinkedPOS _LinkedPOS, System.DateTime _StartDate, System.DateTime _EndDate, out enReturnCode _Rc)
        {
            DataTable data = null;
            _Rc = _LinkedPOS.DBC.SaleTaxOnPurchasesListReport(null, _StartDate, _EndDate, ref data);
            return data;
        }
    }
}
