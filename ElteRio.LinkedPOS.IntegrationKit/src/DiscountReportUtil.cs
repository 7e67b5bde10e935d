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
    /// Readies the discounts report's rows for the report window.
    /// </summary>
    public class DiscountReportUtil
    {
        public object GetChildItembarcode { get; set; }

        /// <summary>
        /// Numbers the rows in their order (SerNo 1, 2, ...), when the table has that column.
        /// </summary>
        public void PrepareDataTableToDisplay(object _DtData2)
        {
            DataTable table = _DtData2 as DataTable;
            if ((table == null) || !table.Columns.Contains("SerNo"))
            {
                return;
            }
            table.Columns["SerNo"].ReadOnly = false;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                table.Rows[i]["SerNo"] = i + 1;
            }
            table.AcceptChanges();
        }
    }
}
