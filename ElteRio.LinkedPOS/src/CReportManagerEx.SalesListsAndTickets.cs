#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.WhiteLabel.Reports;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The sales reports: the lists of the sale orders and of a customer's sale orders, the
    /// restaurant customer's orders and the tips.
    /// </summary>
    public partial class CReportManagerEx
    {
        /// <summary>
        /// The receipt printer's prints of the report windows (CLabelPrinter calls them with the
        /// rows shown, their columns, the printer's options and the report's header).
        /// </summary>
        public static object PrintRetailItemSalesReport { get; } = new Action<DataTable, RPTColumnSettings[], PrintReceiptRetailWindArchOptions, VMRetailItemSalesReportInfo>(
            (_Data, _Columns, _Option, _Info) => PrintListReport("ItemsSalesReport", "ItemsSalesReport", CLocale.GetTextByName("ITEMS_SALES", "Items Sales"), _Data, null, _Info.FromDate, _Info.ToDate));

        public static object PrintRestuItemSalesReport { get; } = new Action<List<DataRow>, List<RPTColumnSettings>, PrintReceiptRestuWindArchOptions, VMRestuItemSalesReportInfo>(
            (_Rows, _Columns, _Option, _Info) => PrintListReport("RestuItemsSaleReport", "ItemsSalesList", CLocale.GetTextByName("RESTAURANT_ITEMS_SALES", "Restaurant Items Sales"), RowsTable(_Rows), null, _Info.FromDate, _Info.ToDate));

        public static object PrintRestuOrdersListReceipt { get; } = new Action<List<DataRow>, List<RPTColumnSettings>, PrintReceiptRestuWindArchOptions, object>(
            (_Rows, _Columns, _Option, _Info) =>
            {
                CustomerOrderListReportInfo customer = _Info as CustomerOrderListReportInfo;
                VMCustomerOrderReportInfo orders = _Info as VMCustomerOrderReportInfo;
                PrintListReport("RestuSaleOrdersList", "SaleOrdersList", CLocale.GetTextByName((customer != null) ? "CUSTOMER_SALE_ORDERS_LIST" : "SALE_ORDERS_LIST", (customer != null) ? "Customer Sale Orders List" : "Sale Orders List"),
                    RowsTable(_Rows), null, customer?.FromDate ?? orders?.FromDate, customer?.ToDate ?? orders?.ToDate,
                    new Dictionary<string, object> { { "valCustomer", customer?.CustomerName } });
            });

        public static object PrintLaybyOrdersListReceipt { get; } = new Action<List<DataRow>, List<RPTColumnSettings>, PrintReceiptRetailWindArchOptions, VMCustomerOrderReportInfo>(
            (_Rows, _Columns, _Option, _Info) => SaleOrdersOnLaybyListReport(_Info.FromDate, _Info.ToDate, RowsTable(_Rows), null, 1, null));

        /// <summary>
        /// The table the rows belong to (the rows shown), or an empty one.
        /// </summary>
        private static DataTable RowsTable(List<DataRow> _Rows)
        {
            return _Rows?.FirstOrDefault()?.Table ?? new DataTable();
        }

        /// <summary>
        /// Prints a ticket (Reports\RetailSaleDepartmentTicket.frx) for each department of the
        /// items the sale sold, with the lines of its items; items of no department get none. No
        /// sale prints nothing.
        /// </summary>
        public static void PrintRetailSaleDepartmentTickets(VMSaleOrder saleOrder, Form parentWindow = null)
        {
            if (saleOrder == null)
            {
                return;
            }

            DataTable departments = null;
            CClientContext.Current.LinkedPOS.GetItemDepartmentsList(ref departments, null);
            foreach (IGrouping<int, VMSaleOrderItemSold> department in saleOrder.SoldItems.Where(i => (i.Item?.DepartmentIdFK ?? 0) > 0).GroupBy(i => i.Item.DepartmentIdFK))
            {
                DataTable items = new DataTable("SaleOrderItems");
                items.Columns.Add("SerialNumber", typeof(int));
                items.Columns.Add("ItemCode", typeof(string));
                items.Columns.Add("ItemName", typeof(string));
                items.Columns.Add("QuantitySold", typeof(decimal));
                foreach (VMSaleOrderItemSold line in department)
                {
                    items.Rows.Add(line.SerialNumber, line.Item.ItemCode, line.Item.ItemName, line.QuantitySold);
                }
                DataRow departmentRow = departments?.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToInt32(r["DepartmentIdPK"]) == department.Key);

                PrintListReport("RetailSaleDepartmentTicket", "SaleOrderItems", CLocale.GetTextByName("DEPARTMENT_TICKET", "Department Ticket"), items, parentWindow, null, null,
                    new Dictionary<string, object>
                    {
                        { "valDepartment", (departmentRow == null) ? null : Convert.ToString(departmentRow["DepartmentName"]) },
                        { "valInvoiceNumber", saleOrder.InvoiceNumber },
                        { "valDate", CFormatHelper.FormDateTime(saleOrder.CreatedDate, CLocale.DateTimeFormat) },
                    });
            }
        }

        public static void SaleOrdersListReport(Types.RetailSaleOrdersListReportParams _Args, Form _Owner)
        {
            PrintListReport("SaleOrderList", "SaleOrderList", CLocale.GetTextByName("SALE_ORDERS_LIST", "Sale Orders List"), _Args.ReportData, _Owner, _Args.FromDate, _Args.ToDate);
        }

        public static void CustomerSaleOrdersListReport(Types.RetailCustomerSaleOrdersListReportParams _Args, Form _Owner)
        {
            PrintListReport("CustomerSaleOrderList", "CustomerSaleOrderList", CLocale.GetTextByName("CUSTOMER_SALE_ORDERS_LIST", "Customer Sale Orders List"), _Args.ReportData, _Owner, _Args.FromDate, _Args.ToDate,
                new Dictionary<string, object> { { "valCustomerId", _Args.CustomerId } });
        }

        public static void CustomerRestuSaleOrderSummaryReport(string _CustName, System.DateTime _FromDate, System.DateTime _ToDate, DataTable _ReportData)
        {
            PrintListReport("CustomerSaleOrdersList", "CustomerSaleOrdersList", CLocale.GetTextByName("CUSTOMER_SALE_ORDERS_LIST", "Customer Sale Orders List"), _ReportData, CClientGlobal.MainWindowInstance, _FromDate, _ToDate,
                new Dictionary<string, object> { { "lblCustomer", CLocale.GetTextByName("CUSTOMER", "Customer") }, { "valCustomer", _CustName } });
        }

        public static void RestuItemsSalesAndReturnsReport(enItemSalesReportType _ItemSalesReportType, System.DateTime _FromDate, System.DateTime _ToDate, DataTable _ReportData)
        {
            RestuItemsSalesAndReturnsReport(_FromDate, _ToDate, _ReportData, CClientGlobal.MainWindowInstance);
        }

        public static void PrintTipsReport(System.DateTime _FromDate, System.DateTime _ToDate, DataTable _ReportData, System.Windows.Forms.Form _MainWindowInstance)
        {
            PrintListReport("DefaultRptTemplate", "ReportData", CLocale.GetTextByName("TIPS", "Tips"), _ReportData, _MainWindowInstance, _FromDate, _ToDate);
        }
    }
}
