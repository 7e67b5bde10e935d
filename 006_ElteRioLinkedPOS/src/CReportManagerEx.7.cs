#region

using System;
using System.Collections.Generic;
using System.Data;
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
            PrintListReport("ItemsSalesAndReturnsReport", "ItemsSalesAndReturnsReport", CLocale.GetTextByName("RESTAURANT_ITEMS_SALES_AND_RETURNS", "Restaurant Items Sales And Sale Returns"), _ReportData, CClientGlobal.MainWindowInstance, _FromDate, _ToDate);
        }

        public static void PrintTipsReport(System.DateTime _FromDate, System.DateTime _ToDate, DataTable _ReportData, System.Windows.Forms.Form _MainWindowInstance)
        {
            PrintListReport("DefaultRptTemplate", "ReportData", CLocale.GetTextByName("TIPS", "Tips"), _ReportData, _MainWindowInstance, _FromDate, _ToDate);
        }
    }
}
