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
        public static void PrintOnBackgroundThread(object _PrintRetailItemSalesReport, System.Data.DataTable _DtItemsSalesReportData, ElteRio.LinkedPOS.IntegrationKit.RPTColumnSettings[] _ColumnSettings, ElteRio.LinkedPOS.IntegrationKit.PrintReceiptRetailWindArchOptions _RetailOption, ElteRio.LinkedPOS.IntegrationKit.VMRetailItemSalesReportInfo _ReportInfo, bool _p5)
        {
        }

        public static void PrintOnBackgroundThread(object _PrintLaybyOrdersListReceipt, object _p1, System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.RPTColumnSettings> _p2, ElteRio.LinkedPOS.IntegrationKit.PrintReceiptRetailWindArchOptions _RetailOption, ElteRio.LinkedPOS.IntegrationKit.VMCustomerOrderReportInfo _ReportInfo, bool _p5)
        {
        }

        public static void PrintOnBackgroundThread(object _PrintRestuOrdersListReceipt, object _p1, System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.RPTColumnSettings> _p2, ElteRio.LinkedPOS.IntegrationKit.PrintReceiptRestuWindArchOptions _RestuOption, ElteRio.LinkedPOS.IntegrationKit.VMCustomerOrderReportInfo _ReportInfo, bool _p5)
        {
        }

        public static void PrintOnBackgroundThread(object _PrintRestuOrdersListReceipt, object _p1, System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.RPTColumnSettings> _p2, ElteRio.LinkedPOS.IntegrationKit.PrintReceiptRestuWindArchOptions _RestuOption, ElteRio.LinkedPOS.IntegrationKit.CustomerOrderListReportInfo _ReportInfo, bool _p5)
        {
        }

        public static void PrintOnBackgroundThread(object _PrintRestuItemSalesReport, object _p1, System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.RPTColumnSettings> _p2, ElteRio.LinkedPOS.IntegrationKit.PrintReceiptRestuWindArchOptions _RestuOption, ElteRio.LinkedPOS.IntegrationKit.VMRestuItemSalesReportInfo _SalesReportInfo, bool _p5)
        {
        }
    }
}
