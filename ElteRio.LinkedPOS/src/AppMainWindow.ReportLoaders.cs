/*
 * Wraps each report or record fetch in its own small holder object. The caller fills the public
 * input fields, calls LoadData to run one query on CClientContext.Current.LinkedPOS, and then
 * reads the result from the field that the query fills through an out parameter. Where a holder
 * also has ShowReport, that method passes a table supplied by the caller, together with the
 * holder's own date, name or flag fields, to a CReportManagerEx print method owned by
 * CClientGlobal.MainWindowInstance. Most holders read the office selection from their mainWindow
 * field at the moment LoadData runs, while the lay-by holders use the current user's office and
 * sale desk instead. Some holders also keep the query's enReturnCode in retCode for the caller to
 * inspect.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using ElteRio.Common;
using ElteRio.Windows;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.Exceptions;

namespace ElteRio.LinkedPOS
{
    public partial class AppMainWindow : ThemedForm
    {
        private sealed partial class sz
        {
            /// <summary>
            /// Looks up the ERR_FAILED_EXPORTING_ITEMS text by name, with the English sentence
            /// given alongside the key, and shows it through Msg.Info with dcu as the second
            /// argument.
            /// </summary>
            internal void ShowFirstExportError()
            {
                ElteRio.Windows.Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_ITEMS", "Error occurred while exporting Items."), dcu);
            }

            /// <summary>
            /// Uses the same key, English text and dcu argument as ShowFirstExportError, so both
            /// calls show the same message.
            /// </summary>
            internal void ShowSecondExportError()
            {
                ElteRio.Windows.Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_ITEMS", "Error occurred while exporting Items."), dcu);
            }

            /// <summary>
            /// Has the same effect as the two methods above. Changing the key or text here alone
            /// would make this message differ from theirs.
            /// </summary>
            internal void ShowThirdExportError()
            {
                ElteRio.Windows.Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_ITEMS", "Error occurred while exporting Items."), dcu);
            }
        }

        /// <summary>
        /// Fetches the items list for the offices selected in the main window. There is no
        /// ShowReport, so after LoadData returns the caller reads itemsListReportData directly.
        /// </summary>
        private sealed class ItemsListReportLoader
        {
            public AppMainWindow mainWindow;

            public DataTable itemsListReportData;

            /// <summary>
            /// GetSelectedOffices runs now, not when the loader was built, so the selection in
            /// effect at this call is the one used. A null mainWindow throws NullReferenceException
            /// here, and the same applies to every loader that calls mainWindow.GetSelectedOffices.
            /// </summary>
            internal void LoadData()
            {
                // The null third argument is passed as is. Because the table comes back through an
                // out parameter, a normal return always overwrites whatever itemsListReportData
                // held before, so a second call refetches rather than appends.
                CClientContext.Current.LinkedPOS.GetItemsListReportData(mainWindow.GetSelectedOffices(), null, out itemsListReportData);
            }
        }

        /// <summary>
        /// Follows the same pattern as ItemsListReportLoader but calls the non-stock list query.
        /// The caller reads itemsNonStockListReportData, since this holder has no display method.
        /// </summary>
        private sealed class ItemsNonStockListReportLoader
        {
            public AppMainWindow mainWindow;

            public DataTable itemsNonStockListReportData;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.GetItemsNonStockListReportData(mainWindow.GetSelectedOffices(), null, out itemsNonStockListReportData);
            }
        }

        /// <summary>
        /// Holds the product list. Each LoadData call replaces productListReportData with the
        /// query's out table.
        /// </summary>
        private sealed class ProductListReportLoader
        {
            public AppMainWindow mainWindow;

            public DataTable productListReportData;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.GetProductsListReportData(mainWindow.GetSelectedOffices(), null, out productListReportData);
            }
        }

        /// <summary>
        /// Holds the stock list. GetItemsStockReportData fills dtItemStockListReportData for the
        /// offices selected when LoadData runs.
        /// </summary>
        private sealed class ItemStockListReportLoader
        {
            public AppMainWindow mainWindow;

            public DataTable dtItemStockListReportData;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.GetItemsStockReportData(mainWindow.GetSelectedOffices(), null, out dtItemStockListReportData);
            }
        }

        /// <summary>
        /// Holds the under-stock list. Which items count as under stock is decided inside
        /// GetItemsUnderStockReportData, not in this holder.
        /// </summary>
        private sealed class ItemsUnderStockReportLoader
        {
            public AppMainWindow mainWindow;

            public DataTable dtItemsUnderStockData;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.GetItemsUnderStockReportData(mainWindow.GetSelectedOffices(), null, out dtItemsUnderStockData);
            }
        }

        /// <summary>
        /// Builds the expiry list with no cut-off date, using the overload that takes only the
        /// offices, a null argument and the out table.
        /// </summary>
        private sealed class ItemsExpiryReportLoader
        {
            public AppMainWindow mainWindow;

            public DataTable dtItemsExpiryData;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.GetItemsExpiryReportData(mainWindow.GetSelectedOffices(), null, out dtItemsExpiryData);
            }
        }

        /// <summary>
        /// Works like ItemsExpiryReportLoader but passes expiryOnOrBeforeDate as an extra argument.
        /// If that field is never set, it is sent as default(DateTime), which is DateTime.MinValue.
        /// </summary>
        private sealed class ItemsExpiryByDateReportLoader
        {
            public AppMainWindow mainWindow;

            public DateTime expiryOnOrBeforeDate;

            public DataTable dtItemsExpiryData;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.GetItemsExpiryReportData(mainWindow.GetSelectedOffices(), expiryOnOrBeforeDate, null, out dtItemsExpiryData);
            }
        }

        /// <summary>
        /// Builds the movement report for a date range. StartDate and EndDate feed both the query
        /// and the print call, so set them before calling either method.
        /// </summary>
        private sealed class ItemsMovementReportLoader
        {
            public AppMainWindow mainWindow;

            public DateTime StartDate;

            public DateTime EndDate;

            public DataTable dtItemsMovementData;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.GetItemsMovementReportData(mainWindow.GetSelectedOffices(), StartDate, EndDate, null, out dtItemsMovementData);
            }

            /// <summary>
            /// Prints the _ReportData argument, not dtItemsMovementData, so the caller decides
            /// which table is shown. Only the dates come from this loader's fields.
            /// </summary>
            internal void ShowReport(DataTable _ReportData)
            {
                CReportManagerEx.ItemsMovementReport(StartDate, EndDate, _ReportData, CClientGlobal.MainWindowInstance);
            }
        }

        /// <summary>
        /// Builds the purchase order list. orderType is passed to the query unchanged as an int,
        /// and its meaning is defined inside PurchaseOrderListReportData.
        /// </summary>
        private sealed class PurchaseOrderListReportLoader
        {
            public AppMainWindow mainWindow;

            public int orderType;

            public DateTime fromDate;

            public DateTime toDate;

            public DataTable dtPurchaseOrderReportData;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.PurchaseOrderListReportData(mainWindow.GetSelectedOffices(), orderType, fromDate, toDate, out dtPurchaseOrderReportData);
            }

            /// <summary>
            /// Only the date range and the passed table go to PurchasesOrderListReport. orderType
            /// is not given to the print call.
            /// </summary>
            internal void ShowReport(DataTable _ReportData)
            {
                CReportManagerEx.PurchasesOrderListReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance);
            }
        }

        /// <summary>
        /// supplierId selects the data, while supplierName is used only when printing. The two are
        /// set separately, and nothing here checks that they name the same supplier.
        /// </summary>
        private sealed class SupplierPurchaseOrderReportLoader
        {
            public AppMainWindow mainWindow;

            public string supplierId;

            public DateTime fromDate;

            public DateTime toDate;

            public DataTable dtSupplierPurchaseOrderReportData;

            public string supplierName;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.SupplierPurchaseOrder(mainWindow.GetSelectedOffices(), supplierId, fromDate, toDate, out dtSupplierPurchaseOrderReportData);
            }

            internal void ShowReport(DataTable _ReportData)
            {
                CReportManagerEx.SupplierPurchaseOrdersReport(supplierName, fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance);
            }
        }

        /// <summary>
        /// Loads a single purchase order by number rather than a report table. retCode keeps the
        /// call's result, so the caller can check it before using purchaseOrder.
        /// </summary>
        private sealed class OfflinePurchaseOrderLoader
        {
            public enReturnCode retCode;

            public VMPurchaseOrders purchaseOrder;

            public string purchaseOrderNum;

            internal void LoadData()
            {
                // Here the out parameter comes first and the order number last. The report queries
                // in this file instead take the offices first and the out table last.
                retCode = CClientContext.Current.LinkedPOS.GetOfflinePurchaseOrder(out purchaseOrder, null, purchaseOrderNum);
            }
        }

        /// <summary>
        /// Builds the returned purchase orders list for the selected offices between fromDate and
        /// toDate. ShowReport prints the passed table with the same dates.
        /// </summary>
        private sealed class PurchaseOrdersReturnedReportLoader
        {
            public AppMainWindow mainWindow;

            public DateTime fromDate;

            public DateTime toDate;

            public DataTable dtPurchaseOrderList;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.PurchaseOrdersReturnedListReportData(mainWindow.GetSelectedOffices(), fromDate, toDate, out dtPurchaseOrderList);
            }

            internal void ShowReport(DataTable _ReportData)
            {
                CReportManagerEx.PurchasesOrderReturnedListReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance);
            }
        }

        /// <summary>
        /// Builds the item purchases report. bIsSummary chooses which of two queries fills
        /// dtItemsPurchasesReportData. Both queries take the same offices, dates, report type and
        /// two null arguments.
        /// </summary>
        private sealed class ItemsPurchasesReportLoader
        {
            public bool bIsSummary;

            public AppMainWindow mainWindow;

            public DateTime fromDate;

            public DateTime toDate;

            public enItemSalesReportType itemSalesReportType;

            public DataTable dtItemsPurchasesReportData;

            internal void LoadData()
            {
                // For example, bIsSummary = true calls only ItemsPurchasesSummaryReportData. The
                // return that follows stops the detail query from also running and overwriting the
                // table with detail rows.
                if (bIsSummary)
                {
                    CClientContext.Current.LinkedPOS.ItemsPurchasesSummaryReportData(mainWindow.GetSelectedOffices(), fromDate, toDate, null, itemSalesReportType, null, out dtItemsPurchasesReportData);
                    return;
                }

                CClientContext.Current.LinkedPOS.ItemsPurchasesDetailReportData(mainWindow.GetSelectedOffices(), fromDate, toDate, null, itemSalesReportType, null, out dtItemsPurchasesReportData);
            }

            /// <summary>
            /// The same print method is used whether the data is summary or detail. bIsSummary is
            /// not passed on to ItemsPurchasesReport.
            /// </summary>
            internal void ShowReport(DataTable _ReportData)
            {
                CReportManagerEx.ItemsPurchasesReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance);
            }
        }

        /// <summary>
        /// Builds the sale orders list. orderType, saleDeskId and userId go to
        /// SaleOrdersListReportData unchanged, and LoadData applies no check or default to them.
        /// </summary>
        private sealed class SaleOrdersListReportLoader
        {
            public AppMainWindow mainWindow;

            public int orderType;

            public int saleDeskId;

            public int userId;

            public DateTime fromDate;

            public DateTime toDate;

            public DataTable dtSaleOrdersList;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.SaleOrdersListReportData(mainWindow.GetSelectedOffices(), orderType, saleDeskId, userId, fromDate, toDate, out dtSaleOrdersList);
            }

            internal void ShowReport(DataTable _ReportData)
            {
                // The trailing 1 and null are fixed values. Only the dates and the table change
                // from call to call.
                CReportManagerEx.SaleOrdersListReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance, 1, null);
            }
        }

        /// <summary>
        /// Builds a customer's sale orders. customerId goes to both the query and the print call,
        /// whereas the supplier and statement loaders print a separate name field.
        /// </summary>
        private sealed class CustomerSaleOrdersReportLoader
        {
            public AppMainWindow mainWindow;

            public string customerId;

            public DateTime fromDate;

            public DateTime toDate;

            public DataTable dtCustomerSalesSummary;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.CustomerSaleOrdersReport(mainWindow.GetSelectedOffices(), customerId, fromDate, toDate, out dtCustomerSalesSummary);
            }

            internal void ShowReport(DataTable _ReportData)
            {
                CReportManagerEx.CustomerSaleOrdersReport(fromDate, toDate, customerId, _ReportData, CClientGlobal.MainWindowInstance);
            }
        }

        /// <summary>
        /// Fetches one sale order by saleOrderNo into saleOrder. Unlike OfflinePurchaseOrderLoader
        /// it keeps no return code, so the caller has only the out value to go on.
        /// </summary>
        private sealed class SaleOrderLoader
        {
            public VMSaleOrder saleOrder;

            public string saleOrderNo;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.GetSaleOrder(out saleOrder, null, saleOrderNo);
            }
        }

        /// <summary>
        /// Builds the returned sale orders list for the selected offices and date range. The same
        /// dates are reused when printing.
        /// </summary>
        private sealed class SaleReturnsListReportLoader
        {
            public AppMainWindow mainWindow;

            public DateTime fromDate;

            public DateTime toDate;

            public DataTable dtSaleReturnsList;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.SaleOrdersReturnedListReportData(mainWindow.GetSelectedOffices(), fromDate, toDate, out dtSaleReturnsList);
            }

            internal void ShowReport(DataTable _ReportData)
            {
                CReportManagerEx.SaleOrdersReturnedListReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance);
            }
        }

        /// <summary>
        /// Builds a combined list of sales and returned sale orders. It takes the same order type,
        /// sale desk, user and date arguments as SaleOrdersListReportLoader but calls a different
        /// query and print method.
        /// </summary>
        private sealed class SaleAndSaleOrdersReturnedReportLoader
        {
            public AppMainWindow mainWindow;

            public int orderType;

            public int saleDeskId;

            public int userId;

            public DateTime fromDate;

            public DateTime toDate;

            public DataTable dtSaleAndSaleOrdersReturnedList;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.SalesAndSaleOrdersReturnedListReportData(mainWindow.GetSelectedOffices(), orderType, saleDeskId, userId, fromDate, toDate, out dtSaleAndSaleOrdersReturnedList);
            }

            internal void ShowReport(DataTable _ReportData)
            {
                CReportManagerEx.SaleAndSaleOrdersReturnedListReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance);
            }
        }

        /// <summary>
        /// Builds the item sales report, with the same summary-or-detail choice as
        /// ItemsPurchasesReportLoader but using the sales queries.
        /// </summary>
        private sealed class ItemsSalesReportLoader
        {
            public bool bIsSummary;

            public AppMainWindow mainWindow;

            public DateTime fromDate;

            public DateTime toDate;

            public enItemSalesReportType itemSalesReportType;

            public DataTable dtItemsSalesReportData;

            internal void LoadData()
            {
                // Without the return after the summary call, both queries would run and
                // dtItemsSalesReportData would end up holding the detail table.
                if (bIsSummary)
                {
                    CClientContext.Current.LinkedPOS.ItemsSalesSummaryReportData(mainWindow.GetSelectedOffices(), fromDate, toDate, null, itemSalesReportType, null, out dtItemsSalesReportData);
                    return;
                }

                CClientContext.Current.LinkedPOS.ItemsSalesDetailsReportData(mainWindow.GetSelectedOffices(), fromDate, toDate, null, itemSalesReportType, null, out dtItemsSalesReportData);
            }

            /// <summary>
            /// ItemsSalesReport receives only the dates and the passed table, so summary and detail
            /// data go through the same print call.
            /// </summary>
            internal void ShowReport(DataTable _ReportData)
            {
                CReportManagerEx.ItemsSalesReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance);
            }
        }

        /// <summary>
        /// Builds items sales and returns. It has a single query and no summary switch, and
        /// itemSalesReportType is forwarded unchanged.
        /// </summary>
        private sealed class ItemsSalesAndReturnsReportLoader
        {
            public AppMainWindow mainWindow;

            public DateTime fromDate;

            public DateTime toDate;

            public enItemSalesReportType itemSalesReportType;

            public DataTable dtItemsSalesAndReturnsReportData;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.ItemsSalesAndReturnsReportData(mainWindow.GetSelectedOffices(), fromDate, toDate, null, itemSalesReportType, null, out dtItemsSalesAndReturnsReportData);
            }

            internal void ShowReport(DataTable _ReportData)
            {
                CReportManagerEx.ItemsSalesAndReturnsReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance);
            }
        }

        /// <summary>
        /// Queries for the logged-in user's office and sale desk instead of the main window's
        /// office selection. fromDate and toDate do not reach the query and are used only by
        /// ShowReport.
        /// </summary>
        private sealed class SaleOrdersOnLaybyReportLoader
        {
            public List<CFilter> filtersList;

            public DataTable dtSaleOrdersOnLaybyList;

            public DateTime fromDate;

            public DateTime toDate;

            internal void LoadData()
            {
                ILinkedPOS iLinkedPOS = CClientContext.Current.LinkedPOS;
                // An office id of zero or below falls back to 1: a CurrentOffice of 0 or -2
                // becomes 1, while 4 stays 4. The sale desk on the next line is passed as read,
                // with no fallback.
                int currentOffice = ((CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice > 0) ? CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice : 1);
                int currentSaleDesk = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk;
                // The list is copied to a local before the null check. A null filtersList sends
                // null to the query, and otherwise Transform's result is sent.
                List<CFilter> filters = filtersList;
                iLinkedPOS.GetSaleOrderOnLaybyList(currentOffice, currentSaleDesk, (filters == null) ? null : filters.Transform(), out dtSaleOrdersOnLaybyList);
            }

            internal void ShowReport(DataTable _ReportData)
            {
                // Uses the same fixed trailing 1 and null as SaleOrdersListReportLoader's print
                // call.
                CReportManagerEx.SaleOrdersOnLaybyListReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance, 1, null);
            }
        }

        /// <summary>
        /// Runs the same lay-by query as SaleOrdersOnLaybyReportLoader but has no date fields and
        /// no print step. It suits callers that only need dtSaleOrdersOnLaybyList.
        /// </summary>
        private sealed class SaleOrdersOnLaybyListLoader
        {
            public List<CFilter> filtersList;

            public DataTable dtSaleOrdersOnLaybyList;

            internal void LoadData()
            {
                ILinkedPOS iLinkedPOS = CClientContext.Current.LinkedPOS;
                int currentOffice = ((CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice > 0) ? CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice : 1);
                int currentSaleDesk = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk;
                List<CFilter> filters = filtersList;
                iLinkedPOS.GetSaleOrderOnLaybyList(currentOffice, currentSaleDesk, (filters == null) ? null : filters.Transform(), out dtSaleOrdersOnLaybyList);
            }
        }

        /// <summary>
        /// Applies the same office fallback as the lay-by list loaders, written inline in the call,
        /// so a CurrentOffice of 0 sends 1. The sale desk is again passed with no fallback.
        /// </summary>
        private sealed class LaybyItemsStockReportLoader
        {
            public DataTable dtLayItemsStock;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.GetLaybyItemsStockReportData((CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice > 0) ? CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice : 1, CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk, null, out dtLayItemsStock);
            }
        }

        /// <summary>
        /// Builds the restaurant-style sale orders list. It takes the same order type, sale desk,
        /// user and date arguments as SaleOrdersListReportLoader, but its print call has no
        /// trailing fixed arguments.
        /// </summary>
        private sealed class RestuSaleOrdersListReportLoader
        {
            public AppMainWindow mainWindow;

            public int orderType;

            public int saleDeskId;

            public int userId;

            public DateTime fromDate;

            public DateTime toDate;

            public DataTable dtRestuSaleOrderList;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.RestuSaleOrdersListReportData(mainWindow.GetSelectedOffices(), orderType, saleDeskId, userId, fromDate, toDate, out dtRestuSaleOrderList);
            }

            internal void ShowReport(DataTable _ReportData)
            {
                CReportManagerEx.RestuSaleOrdersListReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance);
            }
        }

        /// <summary>
        /// Builds a customer's orders through the Restu queries. customerId goes to both the query
        /// and the print call.
        /// </summary>
        private sealed class RestuCustomerSaleOrdersReportLoader
        {
            public AppMainWindow mainWindow;

            public string customerId;

            public DateTime fromDate;

            public DateTime toDate;

            public DataTable dtCustomerRestuSalesSummary;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.RestuCustomerSaleOrdersReport(mainWindow.GetSelectedOffices(), customerId, fromDate, toDate, out dtCustomerRestuSalesSummary);
            }

            internal void ShowReport(DataTable _ReportData)
            {
                CReportManagerEx.RestuCustomerSaleOrdersReport(fromDate, toDate, customerId, _ReportData, CClientGlobal.MainWindowInstance);
            }
        }

        /// <summary>
        /// Has no bIsSummary switch, so it always calls RestuItemsSalesReportData with the chosen
        /// itemSalesReportType.
        /// </summary>
        private sealed class RestuItemsSalesReportLoader
        {
            public AppMainWindow mainWindow;

            public DateTime fromDate;

            public DateTime toDate;

            public enItemSalesReportType itemSalesReportType;

            public DataTable dtItemsRestuSalesReportData;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.RestuItemsSalesReportData(mainWindow.GetSelectedOffices(), fromDate, toDate, null, itemSalesReportType, null, out dtItemsRestuSalesReportData);
            }

            internal void ShowReport(DataTable _ReportData)
            {
                CReportManagerEx.RestuItemsSalesReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance);
            }
        }

        /// <summary>
        /// Builds Restu item sales and returns. It mirrors ItemsSalesAndReturnsReportLoader but
        /// calls the Restu query and print method.
        /// </summary>
        private sealed class RestuItemsSalesAndReturnsReportLoader
        {
            public AppMainWindow mainWindow;

            public DateTime fromDate;

            public DateTime toDate;

            public enItemSalesReportType itemSalesReportType;

            public DataTable dtRestuItemsSalesAndReturnsReportData;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.RestuItemsSalesAndReturnsReportData(mainWindow.GetSelectedOffices(), fromDate, toDate, null, itemSalesReportType, null, out dtRestuItemsSalesAndReturnsReportData);
            }

            internal void ShowReport(DataTable _ReportData)
            {
                CReportManagerEx.RestuItemsSalesAndReturnsReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance);
            }
        }

        /// <summary>
        /// LoadData fills two tables at once: the order list in dtRestuSaleOrderList and the
        /// payments in dtPayments.
        /// </summary>
        private sealed class PropertyOrdersListReportLoader
        {
            public AppMainWindow mainWindow;

            public int orderType;

            public int saleDeskId;

            public int userId;

            public DateTime fromDate;

            public DateTime toDate;

            public DataTable dtRestuSaleOrderList;

            public DataTable dtPayments;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.PropertyOrdersListReportData(mainWindow.GetSelectedOffices(), orderType, saleDeskId, userId, fromDate, toDate, out dtRestuSaleOrderList, out dtPayments);
            }

            /// <summary>
            /// Reads dtPayments from this instance while taking the order rows from the argument.
            /// LoadData must therefore have run on the same loader first; otherwise dtPayments is
            /// still its default null when passed on.
            /// </summary>
            internal void ShowReport(DataTable _ReportData)
            {
                CReportManagerEx.PropertyOrdersListReport(fromDate, toDate, _ReportData, dtPayments, CClientGlobal.MainWindowInstance);
            }
        }

        /// <summary>
        /// CustomerId selects the statement rows, while CustomerName is used only in the print
        /// call.
        /// </summary>
        private sealed class CustomerStatementReportLoader
        {
            public AppMainWindow mainWindow;

            public string CustomerId;

            public DateTime fromDate;

            public DateTime toDate;

            public DataTable dtCustomerStatement;

            public string CustomerName;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.CustomerStatementReport(mainWindow.GetSelectedOffices(), CustomerId, fromDate, toDate, out dtCustomerStatement);
            }

            internal void ShowReport(DataTable _ReportData)
            {
                CReportManagerEx.CustomerStatement(fromDate, toDate, CustomerName, _ReportData, CClientGlobal.MainWindowInstance);
            }
        }

        /// <summary>
        /// Returns a master table and a detail table through two out parameters and has no print
        /// step. The caller works with both tables itself.
        /// </summary>
        private sealed class CustomerDetailedStatementReportLoader
        {
            public AppMainWindow mainWindow;

            public string CustomerId;

            public DateTime fromDate;

            public DateTime toDate;

            public DataTable dtCustomerMasterStatement;

            public DataTable dtCustomerDetailStatement;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.CustomerDetailedStatementReport(mainWindow.GetSelectedOffices(), CustomerId, fromDate, toDate, out dtCustomerMasterStatement, out dtCustomerDetailStatement);
            }
        }

        /// <summary>
        /// Takes only the offices, with no date range. retCode keeps the query's result next to
        /// dtCustomerCreditReportData.
        /// </summary>
        private sealed class CustomersCreditReportLoader
        {
            public enReturnCode retCode;

            public AppMainWindow mainWindow;

            public DataTable dtCustomerCreditReportData;

            internal void LoadData()
            {
                retCode = CClientContext.Current.LinkedPOS.CustomersCreditReport(mainWindow.GetSelectedOffices(), out dtCustomerCreditReportData);
            }
        }

        /// <summary>
        /// supplierId drives the query and supplierName only the print call, matching
        /// CustomerStatementReportLoader.
        /// </summary>
        private sealed class SupplierStatementReportLoader
        {
            public AppMainWindow mainWindow;

            public string supplierId;

            public DateTime fromDate;

            public DateTime toDate;

            public DataTable dtSupplierStatement;

            public string supplierName;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.SupplierStatementReport(mainWindow.GetSelectedOffices(), supplierId, fromDate, toDate, out dtSupplierStatement);
            }

            internal void ShowReport(DataTable _ReportData)
            {
                CReportManagerEx.SupplierStatement(fromDate, toDate, supplierName, _ReportData, CClientGlobal.MainWindowInstance);
            }
        }

        /// <summary>
        /// Fills a supplier master table and a detail table from a single call and leaves both to
        /// the caller.
        /// </summary>
        private sealed class SupplierDetailedStatementReportLoader
        {
            public AppMainWindow mainWindow;

            public string supplierId;

            public DateTime fromDate;

            public DateTime toDate;

            public DataTable dtSupplierMasterStatement;

            public DataTable dtSupplierDetailStatement;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.SupplierDetailedStatementReport(mainWindow.GetSelectedOffices(), supplierId, fromDate, toDate, out dtSupplierMasterStatement, out dtSupplierDetailStatement);
            }
        }

        /// <summary>
        /// Builds the suppliers credit report for the selected offices, with no dates. retCode
        /// holds the query result.
        /// </summary>
        private sealed class SuppliersCreditReportLoader
        {
            public enReturnCode retCode;

            public AppMainWindow mainWindow;

            public DataTable dtSuppliersCreditReportData;

            internal void LoadData()
            {
                retCode = CClientContext.Current.LinkedPOS.SuppliersCreditReport(mainWindow.GetSelectedOffices(), out dtSuppliersCreditReportData);
            }
        }

        /// <summary>
        /// Builds the property, plant and equipment report. The holder's flags split between the
        /// query, which receives all, in-hand and sold, and the print step, which receives purchase
        /// price and sale price.
        /// </summary>
        private sealed class PropertyPlantAndEquipmentReportLoader
        {
            public enReturnCode retCode;

            public AppMainWindow mainWindow;

            public bool showPPEAll;

            public bool showPPEInHand;

            public bool showPPESold;

            public DataTable dtPPEReportData;

            public bool showPPEPurchasePrice;

            public bool showPPESalePrice;

            internal void LoadData()
            {
                // The two arguments after the three show flags are always the literal true.
                // showPPEPurchasePrice and showPPESalePrice reach only ShowReport.
                retCode = CClientContext.Current.LinkedPOS.PropertyPlantAndEquipmentReport(mainWindow.GetSelectedOffices(), showPPEAll, showPPEInHand, showPPESold, true, true, out dtPPEReportData);
            }

            internal void ShowReport(DataTable _ReportData)
            {
                CReportManagerEx.PrintPropertyPlantAndEquipmentReport(showPPEPurchasePrice, showPPESalePrice, _ReportData, CClientGlobal.MainWindowInstance);
            }
        }

        /// <summary>
        /// Builds the expenses report for the selected offices between fromDate and toDate, and
        /// prints the passed table with the same dates.
        /// </summary>
        private sealed class ExpensesReportLoader
        {
            public AppMainWindow mainWindow;

            public DateTime fromDate;

            public DateTime toDate;

            public DataTable dtExpensesData;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.ExpensesReportData(mainWindow.GetSelectedOffices(), fromDate, toDate, out dtExpensesData);
            }

            internal void ShowReport(DataTable _ReportData)
            {
                CReportManagerEx.PrintExpenseReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance);
            }
        }

        /// <summary>
        /// Builds the discount report. dtDiscountDataList is filled by DiscountReportData, and
        /// ShowReport prints whichever table it is given.
        /// </summary>
        private sealed class DiscountReportLoader
        {
            public AppMainWindow mainWindow;

            public DateTime fromDate;

            public DateTime toDate;

            public DataTable dtDiscountDataList;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.DiscountReportData(mainWindow.GetSelectedOffices(), fromDate, toDate, out dtDiscountDataList);
            }

            internal void ShowReport(DataTable _ReportData)
            {
                CReportManagerEx.PrintDiscountReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance);
            }
        }

        /// <summary>
        /// Builds the sales tax on purchases report. The query method name
        /// SaleTaxOnPurchaseListReport differs from the print method
        /// PrintSalesTaxOnPurchasesReport, but both use the same date range fields.
        /// </summary>
        private sealed class SalesTaxOnPurchasesReportLoader
        {
            public AppMainWindow mainWindow;

            public DateTime fromDate;

            public DateTime toDate;

            public DataTable dtTaxData;

            internal void LoadData()
            {
                CClientContext.Current.LinkedPOS.SaleTaxOnPurchaseListReport(mainWindow.GetSelectedOffices(), fromDate, toDate, out dtTaxData);
            }

            internal void ShowReport(DataTable _ReportData)
            {
                CReportManagerEx.PrintSalesTaxOnPurchasesReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance);
            }
        }
    }
}
