#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ElteRio.Common;
using FastReport;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The party reports: the statements of a customer and of a supplier, plain and detailed,
    /// the property's sales with their payments, and the property, plant and equipment.
    /// </summary>
    public partial class CReportManagerEx
    {
        /// <summary>
        /// Prints the master rows and the detail rows with the template under the heading and
        /// the dates, with the parameters given, unless reports are set to "None".
        /// </summary>
        private static void PrintMasterDetailReport(string _Template, string _MasterName, object _Master, string _DetailName, object _Detail, string _Heading, IWin32Window _Owner, DateTime _FromDate, DateTime _ToDate, IDictionary<string, object> _Parameters)
        {
            if (string.Compare(CAppConfig.ReportsPrintOrPreview, "None", true) == 0)
            {
                return;
            }

            using (Report report = new Report())
            {
                report.Load(@".\Reports\" + _Template + ".frx");
                report.RegisterData(ReportTable(_Master, _MasterName), _MasterName);
                report.RegisterData(ReportTable(_Detail, _DetailName), _DetailName);
                foreach (FastReport.Data.DataSourceBase item in report.Dictionary.DataSources)
                {
                    item.Enabled = true;
                }
                SetReportHeaderOptions(report);

                report.SetParameterValue("lblHeading", _Heading);
                report.SetParameterValue("lblFromDate", CLocale.GetTextByName("FromDate", "From Date"));
                report.SetParameterValue("valFromDate", CFormatHelper.FormDateTime(_FromDate.Date, CLocale.DateFormat));
                report.SetParameterValue("lblToDate", CLocale.GetTextByName("ToDate", "To Date"));
                report.SetParameterValue("valToDate", CFormatHelper.FormDateTime(_ToDate.Date, CLocale.DateFormat));
                foreach (KeyValuePair<string, object> parameter in _Parameters)
                {
                    report.SetParameterValue(parameter.Key, parameter.Value);
                }

                PrintOrPreviewReport(report, _Heading, _Owner);
            }
        }

        private static Dictionary<string, object> PartyParameters(string _Label, string _DefaultLabel, string _Name)
        {
            return new Dictionary<string, object> { { "lblParty", CLocale.GetTextByName(_Label, _DefaultLabel) }, { "valParty", _Name } };
        }

        public static void CustomerStatement(System.DateTime _FromDate, System.DateTime _ToDate, string _CustomerName, DataTable _ReportData, System.Windows.Forms.Form _MainWindowInstance)
        {
            PrintListReport("CustomerStatement", "CustomerStatement", CLocale.GetTextByName("CUSTOMER_STATEMENT", "Customer Statement"), _ReportData, _MainWindowInstance, _FromDate, _ToDate,
                PartyParameters("CUSTOMER", "Customer", _CustomerName));
        }

        public static void CustomerDetailedStatement(System.DateTime _FromDate, System.DateTime _ToDate, string _CustomerName, object _DtCustomerMasterStatement, object _DtCustomerDetailStatement, System.Windows.Forms.Form _MainWindowInstance)
        {
            PrintMasterDetailReport("CustomerDetailedStatement", "CustomerStatementMaster", _DtCustomerMasterStatement, "CustomerStatement", _DtCustomerDetailStatement,
                CLocale.GetTextByName("CUSTOMER_DETAILED_STATEMENT", "Customer Detailed Statement"), _MainWindowInstance, _FromDate, _ToDate, PartyParameters("CUSTOMER", "Customer", _CustomerName));
        }

        public static void SupplierStatement(System.DateTime _FromDate, System.DateTime _ToDate, string _SupplierName, DataTable _ReportData, System.Windows.Forms.Form _MainWindowInstance)
        {
            PrintListReport("SupplierStatement", "SupplierStatement", CLocale.GetTextByName("SUPPLIER_STATEMENT", "Supplier Statement"), _ReportData, _MainWindowInstance, _FromDate, _ToDate,
                PartyParameters("SUPPLIER", "Supplier", _SupplierName));
        }

        public static void SupplierDetailedStatement(System.DateTime _FromDate, System.DateTime _ToDate, string _SupplierName, DataTable _DtSupplierMasterStatement, DataTable _DtSupplierDetailStatement, System.Windows.Forms.Form _MainWindowInstance)
        {
            PrintMasterDetailReport("SupplierDetailedStatement", "SupplierStatementMaster", _DtSupplierMasterStatement, "SupplierStatement", _DtSupplierDetailStatement,
                CLocale.GetTextByName("SUPPLIER_DETAILED_STATEMENT", "Supplier Detailed Statement"), _MainWindowInstance, _FromDate, _ToDate, PartyParameters("SUPPLIER", "Supplier", _SupplierName));
        }

        public static void PropertyOrdersListReport(System.DateTime _FromDate, System.DateTime _ToDate, DataTable _ReportData, DataTable _DtPayments, System.Windows.Forms.Form _MainWindowInstance)
        {
            PrintMasterDetailReport("PropertySaleOrdersList", "PropertySaleOrdersList", _ReportData, "PropertyPayments", _DtPayments,
                CLocale.GetTextByName("SALE_ORDERS_LIST", "Sale Orders List"), _MainWindowInstance, _FromDate, _ToDate, new Dictionary<string, object>());
        }

        /// <summary>
        /// Prints the property, plant and equipment, with their purchase and sale prices only
        /// when they are to be shown.
        /// </summary>
        public static void PrintPropertyPlantAndEquipmentReport(bool _ShowPPEPurchasePrice, bool _ShowPPESalePrice, DataTable _ReportData, System.Windows.Forms.Form _MainWindowInstance)
        {
            DataTable data = ReportTable(_ReportData, "PropertyPlantAndEquipment").Copy();
            if (!_ShowPPEPurchasePrice && data.Columns.Contains("PurchasePrice"))
            {
                data.Columns.Remove("PurchasePrice");
            }
            if (!_ShowPPESalePrice && data.Columns.Contains("SalePrice"))
            {
                data.Columns.Remove("SalePrice");
            }
            PrintListReport("PropertyPlantAndEquipment", "PropertyPlantAndEquipment", CLocale.GetTextByName("PROPERTY_OR_EQUIPMENT_REPORT", "Property, Plant Or Equipment Report"), data, _MainWindowInstance);
        }
    }
}
