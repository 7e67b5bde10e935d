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
    public static class CLabelPrinter
    {
        public static void PrintOnBackgroundThread(object _PrintRetailItemSalesReport, DataTable _DtItemsSalesReportData, RPTColumnSettings[] _ColumnSettings, PrintReceiptRetailWindArchOptions _RetailOption, VMRetailItemSalesReportInfo _ReportInfo, bool _p5)
        {
        }

        public static void PrintOnBackgroundThread(object _PrintLaybyOrdersListReceipt, object _p1, List<RPTColumnSettings> _p2, PrintReceiptRetailWindArchOptions _RetailOption, VMCustomerOrderReportInfo _ReportInfo, bool _p5)
        {
        }

        public static void PrintOnBackgroundThread(object _PrintRestuOrdersListReceipt, object _p1, List<RPTColumnSettings> _p2, PrintReceiptRestuWindArchOptions _RestuOption, VMCustomerOrderReportInfo _ReportInfo, bool _p5)
        {
        }

        public static void PrintOnBackgroundThread(object _PrintRestuOrdersListReceipt, object _p1, List<RPTColumnSettings> _p2, PrintReceiptRestuWindArchOptions _RestuOption, CustomerOrderListReportInfo _ReportInfo, bool _p5)
        {
        }

        public static void PrintOnBackgroundThread(object _PrintRestuItemSalesReport, object _p1, List<RPTColumnSettings> _p2, PrintReceiptRestuWindArchOptions _RestuOption, VMRestuItemSalesReportInfo _SalesReportInfo, bool _p5)
        {
        }
    }
}
