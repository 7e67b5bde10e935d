#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Prints on a thread of its own, so that the window that asked goes on: the print method
    /// (a delegate of the report manager) is called there with the rows, the settings of their
    /// columns, the printer's options and the report's header. A print that fails is logged.
    /// </summary>
    public static class CLabelPrinter
    {
        private static void Print(object _PrintMethod, params object[] _Args)
        {
            Delegate print = _PrintMethod as Delegate;
            if (print == null)
            {
                CClientGlobal.Log("CLabelPrinter: nothing to print with.");
                return;
            }
            Thread thread = new Thread(() =>
            {
                try
                {
                    print.DynamicInvoke(_Args);
                }
                catch (Exception ex)
                {
                    CClientGlobal.Log("CLabelPrinter: " + (ex.InnerException ?? ex));
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        public static void PrintOnBackgroundThread(object _PrintRetailItemSalesReport, DataTable _DtItemsSalesReportData, RPTColumnSettings[] _ColumnSettings, PrintReceiptRetailWindArchOptions _RetailOption, VMRetailItemSalesReportInfo _ReportInfo, bool _p5)
        {
            Print(_PrintRetailItemSalesReport, _DtItemsSalesReportData, _ColumnSettings, _RetailOption, _ReportInfo);
        }

        public static void PrintOnBackgroundThread(object _PrintLaybyOrdersListReceipt, object _p1, List<RPTColumnSettings> _p2, PrintReceiptRetailWindArchOptions _RetailOption, VMCustomerOrderReportInfo _ReportInfo, bool _p5)
        {
            Print(_PrintLaybyOrdersListReceipt, _p1, _p2, _RetailOption, _ReportInfo);
        }

        public static void PrintOnBackgroundThread(object _PrintRestuOrdersListReceipt, object _p1, List<RPTColumnSettings> _p2, PrintReceiptRestuWindArchOptions _RestuOption, VMCustomerOrderReportInfo _ReportInfo, bool _p5)
        {
            Print(_PrintRestuOrdersListReceipt, _p1, _p2, _RestuOption, _ReportInfo);
        }

        public static void PrintOnBackgroundThread(object _PrintRestuOrdersListReceipt, object _p1, List<RPTColumnSettings> _p2, PrintReceiptRestuWindArchOptions _RestuOption, CustomerOrderListReportInfo _ReportInfo, bool _p5)
        {
            Print(_PrintRestuOrdersListReceipt, _p1, _p2, _RestuOption, _ReportInfo);
        }

        public static void PrintOnBackgroundThread(object _PrintRestuItemSalesReport, object _p1, List<RPTColumnSettings> _p2, PrintReceiptRestuWindArchOptions _RestuOption, VMRestuItemSalesReportInfo _SalesReportInfo, bool _p5)
        {
            Print(_PrintRestuItemSalesReport, _p1, _p2, _RestuOption, _SalesReportInfo);
        }
    }
}
