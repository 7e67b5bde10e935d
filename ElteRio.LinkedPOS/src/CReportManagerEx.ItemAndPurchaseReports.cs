#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using FastReport;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The item and purchase reports, the purchase order, the plain printing of a table and the
    /// report header that every report shares.
    /// </summary>
    public partial class CReportManagerEx
    {
        /// <summary>
        /// The table of report data: a DataTable, or the first table of a DataSet.
        /// </summary>
        private static DataTable ReportTable(object _ReportData, string _TableName)
        {
            DataTable table = (_ReportData as DataSet)?.Tables.Cast<DataTable>().FirstOrDefault() ?? _ReportData as DataTable;
            return table ?? new DataTable(_TableName);
        }

        /// <summary>
        /// Prints the rows with the template under the heading, with the parameters given (and
        /// the dates of the report, when it has them), unless reports are set to "None".
        /// </summary>
        private static void PrintListReport(string _Template, string _DataSourceName, string _Heading, object _ReportData, IWin32Window _Owner, DateTime? _FromDate = null, DateTime? _ToDate = null, IDictionary<string, object> _Parameters = null)
        {
            if (string.Compare(CAppConfig.ReportsPrintOrPreview, "None", true) == 0)
            {
                return;
            }

            using (Report report = new Report())
            {
                report.Load(@".\Reports\" + _Template + ".frx");
                report.RegisterData(ReportTable(_ReportData, _DataSourceName), _DataSourceName);
                foreach (FastReport.Data.DataSourceBase item in report.Dictionary.DataSources)
                {
                    item.Enabled = true;
                }
                SetReportHeaderOptions(report);

                report.SetParameterValue("lblHeading", _Heading);
                if (_FromDate.HasValue)
                {
                    report.SetParameterValue("lblFromDate", CLocale.GetTextByName("FromDate", "From Date"));
                    report.SetParameterValue("valFromDate", CFormatHelper.FormDateTime(_FromDate.Value.Date, CLocale.DateFormat));
                }
                if (_ToDate.HasValue)
                {
                    report.SetParameterValue("lblToDate", CLocale.GetTextByName("ToDate", "To Date"));
                    report.SetParameterValue("valToDate", CFormatHelper.FormDateTime(_ToDate.Value.Date, CLocale.DateFormat));
                }
                foreach (KeyValuePair<string, object> parameter in _Parameters ?? new Dictionary<string, object>())
                {
                    report.SetParameterValue(parameter.Key, parameter.Value);
                }

                PrintOrPreviewReport(report, _Heading, _Owner);
            }
        }

        public static object ItemsListReport(object _ReportData, System.Windows.Forms.Form _MainWindowInstance)
        {
            PrintListReport("ItemsList", "ItemsList", CLocale.GetTextByName("ITEMS_LIST", "Items List"), _ReportData, _MainWindowInstance);
            return null;
        }

        public static object ProductsListReport(object _ReportData, System.Windows.Forms.Form _MainWindowInstance)
        {
            PrintListReport("ProductsList", "ProductsList", CLocale.GetTextByName("PRODUCTS_LIST", "Products List"), _ReportData, _MainWindowInstance);
            return null;
        }

        public static object ItemsStockReport(object _ReportData, System.Windows.Forms.Form _MainWindowInstance)
        {
            PrintListReport("ItemsStock", "ItemsStock", CLocale.GetTextByName("ITEMS_STOCK", "Items Stock"), _ReportData, _MainWindowInstance);
            return null;
        }

        public static object ItemsUnderStockReport(object _ReportData, System.Windows.Forms.Form _MainWindowInstance)
        {
            PrintListReport("ItemsUnderStock", "ItemsUnderStock", CLocale.GetTextByName("ITEMS_UNDER_STOCK", "Items Under Stock"), _ReportData, _MainWindowInstance);
            return null;
        }

        public static object ItemsExpiryReport(object _ReportData, System.Windows.Forms.Form _MainWindowInstance)
        {
            PrintListReport("ItemsExpiry", "ItemsExpiry", CLocale.GetTextByName("ITEMS_EXPRY", "Items Expiry"), _ReportData, _MainWindowInstance);
            return null;
        }

        public static void ItemsMovementReport(System.DateTime _StartDate, System.DateTime _EndDate, DataTable _ReportData, System.Windows.Forms.Form _MainWindowInstance)
        {
            PrintListReport("ItemsMovement", "ItemsMovement", CLocale.GetTextByName("ITEMS_MOVEMENT", "Items Movement"), _ReportData, _MainWindowInstance, _StartDate, _EndDate);
        }

        public static void PurchasesOrderListReport(System.DateTime _FromDate, System.DateTime _ToDate, DataTable _ReportData, System.Windows.Forms.Form _MainWindowInstance)
        {
            PrintListReport("PurchaseOrdersList", "PurchaseOrdersList", CLocale.GetTextByName("PURCHASE_ORDERS_LIST", "Purchase Orders List"), _ReportData, _MainWindowInstance, _FromDate, _ToDate);
        }

        public static void SupplierPurchaseOrdersReport(string _SupplierName, System.DateTime _FromDate, System.DateTime _ToDate, DataTable _ReportData, System.Windows.Forms.Form _MainWindowInstance)
        {
            PrintListReport("SupplierPurchaseOrders", "PurchaseOrdersList", CLocale.GetTextByName("SUPPLIER_PURCHASE_ORDERS", "Supplier Purchase Orders"), _ReportData, _MainWindowInstance, _FromDate, _ToDate,
                new Dictionary<string, object> { { "lblSupplier", CLocale.GetTextByName("SUPPLIER", "Supplier") }, { "valSupplier", _SupplierName } });
        }

        public static void PurchasesOrderReturnedListReport(System.DateTime _FromDate, System.DateTime _ToDate, DataTable _ReportData, System.Windows.Forms.Form _MainWindowInstance)
        {
            PrintListReport("PurchaseOrdersReturnedList", "PurchaseReturnsList", CLocale.GetTextByName("PURCHASE_ORDERS_RETURNED_LIST", "Purchase Orders Returned List"), _ReportData, _MainWindowInstance, _FromDate, _ToDate);
        }

        public static void ItemsPurchasesReport(System.DateTime _FromDate, System.DateTime _ToDate, DataTable _ReportData, System.Windows.Forms.Form _MainWindowInstance)
        {
            PrintListReport("ItemsPurchases", "ItemsPurchases", CLocale.GetTextByName("ITEMS_PURCHASES", "Items Purchases"), _ReportData, _MainWindowInstance, _FromDate, _ToDate);
        }

        /// <summary>
        /// Prints the purchase order: its number, date, supplier, office and total over the
        /// items it brought in.
        /// </summary>
        public static void PrintPurchaseOrder(VMPurchaseOrders _PurchaseOrder, System.Windows.Forms.Form _MainWindowInstance)
        {
            PrintListReport("PurchaseOrder", "PurchaseOrderItems", CLocale.GetTextByName("PURCHASE_ORDER", "Purchase Order"),
                (_PurchaseOrder.OrderItems ?? new List<VMPurchaseOrderItemsPurchased>()).ToDataTable(), _MainWindowInstance, null, null,
                new Dictionary<string, object>
                {
                    { "valPurchaseOrderNumber", _PurchaseOrder.PurchaseOrderNumber },
                    { "valOrderDate", CFormatHelper.FormDateTime(_PurchaseOrder.OrderDate, CLocale.DateFormat) },
                    { "valSupplier", _PurchaseOrder.SupplierName },
                    { "valOffice", _PurchaseOrder.OfficeName },
                    { "valOrderTotal", _PurchaseOrder.OrderTotal },
                });
        }

        public static object PODetailsReport(VMPurchaseOrders _PurchaseOrder, System.Windows.Forms.Form _MainWindowInstance)
        {
            PrintPurchaseOrder(_PurchaseOrder, _MainWindowInstance);
            return null;
        }

        /// <summary>
        /// Prints a table as a plain list under the title, with the office and the dates, and the
        /// captions of its columns in their order.
        /// </summary>
        public static void PrintDataTable(DataTable _Data, int _OfficeId, string _p2, string _p3, DateTime _FromDate, DateTime _ToDate, string _NoteId, string _ReportTitle, string _OK, int _p9, string[] _HeaderInfo, string _Items, params string[] _Captions)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            if (CClientContext.Current.LinkedPOS.GetOffice(_OfficeId, out VMOrgOffices office) == enReturnCode.Success)
            {
                parameters["valOffice"] = office?.OfficeName;
            }
            string[] captions = new[] { _Items }.Concat(_Captions ?? new string[0]).ToArray();
            for (int i = 0; i < captions.Length; i++)
            {
                parameters["hdrColumn" + (i + 1)] = CLocale.GetTextByName(captions[i], captions[i]);
            }
            PrintListReport("DefaultRptTemplate", "ReportData", _ReportTitle, _Data, CClientGlobal.MainWindowInstance, _FromDate, _ToDate, parameters);
        }

        /// <summary>
        /// Prints the rows as a plain list in the report given, under the heading and the two
        /// summary lines of the company, unless reports are set to "None".
        /// </summary>
        public static void ListReport(FastReport.Report _R, string _p1, string _p2, DataTable _Data, System.Windows.Forms.Form _MainWindowInstance, ElteRio.Windows.CFilter _DataFilter, AddedFieldFlags _AddedFields, string _p7, string _p8, string _p9)
        {
            using (_R)
            {
                if (string.Compare(CAppConfig.ReportsPrintOrPreview, "None", true) == 0)
                {
                    return;
                }

                _R.Load(@".\Reports\DefaultRptTemplate.frx");
                _R.RegisterData(_Data ?? new DataTable("ReportData"), "ReportData");
                foreach (FastReport.Data.DataSourceBase item in _R.Dictionary.DataSources)
                {
                    item.Enabled = true;
                }
                SetReportHeaderOptions(_R);

                _R.SetParameterValue("lblHeading", _p2);
                _R.SetParameterValue("lblSummaryLine1", _p8);
                _R.SetParameterValue("lblSummaryLine2", _p9);

                PrintOrPreviewReport(_R, _p1, _MainWindowInstance);
            }
        }

        /// <summary>
        /// The header of every report: the office that prints it and when.
        /// </summary>
        public static void SetReportHeaderOptions(FastReport.Report _Report)
        {
            VMOrgOffices office = null;
            if (CClientContext.Current.LinkedPOS.CurrentUser != null)
            {
                CClientContext.Current.LinkedPOS.GetOffice(CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice, out office);
            }
            _Report.SetParameterValue("lblOfficeName", office?.OfficeName);
            _Report.SetParameterValue("lblPrintedOn", CFormatHelper.FormDateTime(CDT.GetCurrentDateTime(), CLocale.DateFormat));
        }
    }
}
