#region Using Directives
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.Windows;
#endregion

namespace ElteRio.LinkedPOS
{
    public partial class AppMainWindow : ThemedForm
    {
        #region Report Data

        // The tables that the report handlers of AppMainWindowReports.cs fetch into and show.
        private DataTable dtPayments = null;
        private DataTable dtRestuSaleOrderList = null;
        private DataTable dtCustomerStatement = null;
        private DataTable dtCustomerMasterStatement = null;
        private DataTable dtCustomerDetailStatement = null;
        private DataTable dtCustomerCreditReportData = null;
        private DataTable dtSupplierStatement = null;
        private DataTable dtSupplierMasterStatement = null;
        private DataTable dtSupplierDetailStatement = null;
        private DataTable dtSuppliersCreditReportData = null;
        private DataTable dtPPEReportData = null;

        #endregion

        private sealed partial class sz
        {
            /// <summary>
            /// The window that owns the export error messages.
            /// </summary>
            internal AppMainWindow dcu;
        }

        #region Window

        /// <summary>
        /// The user screens are open in every edition except Express, where they open only once
        /// security has been turned on for it.
        /// </summary>
        private bool IsSecurityEnabledForExpress()
        {
            return (CLicenseInfo.INSTANCE.Edition != enEdition.eExpress) || CRuntimeSettings.IsSecurityEnabledForExpress;
        }

        private void MaximizeWindow(bool _Maximize)
        {
            WindowState = _Maximize ? FormWindowState.Maximized : FormWindowState.Normal;
        }

        /// <summary>
        /// Runs on its own background thread from Load: once an hour, for as long as
        /// m_ContinueAcitivityMonitoring stays set, it has the licence in use confirmed again by the
        /// licence server. It touches no control.
        /// </summary>
        private void ActivityMonitorThreadProc()
        {
            DateTime lastLicenseCheck = CDT.GetCurrentDateTime();

            while (m_ContinueAcitivityMonitoring)
            {
                Thread.Sleep(1000);

                if ((CDT.GetCurrentDateTime() - lastLicenseCheck).TotalHours < 1)
                {
                    continue;
                }

                lastLicenseCheck = CDT.GetCurrentDateTime();

                lock (LicenseSyncLocker)
                {
                    ViewLicenseDialog.CheckLicenseValidityOnline();
                }
            }
        }

        #endregion

        #region Report Printing

        /// <summary>
        /// Enables the registered data sources and applies the report header options, as the
        /// reports of CReportManagerEx do before they print.
        /// </summary>
        private void PrepareReport(FastReport.Report _Report)
        {
            foreach (FastReport.Data.DataSourceBase dataSource in _Report.Dictionary.DataSources)
            {
                dataSource.Enabled = true;
            }

            CReportManagerEx.SetReportHeaderOptions(_Report);
        }

        /// <summary>
        /// Prints the rows of the report window as a plain list under the heading, with the report
        /// file the window names or else the default report template.
        /// </summary>
        private void PrintReportDataList(string _ReportTitle, ReportDataWindow.PrintReportDataEventArgs _PrintArgs)
        {
            using (FastReport.Report report = new FastReport.Report())
            {
                report.Load(string.IsNullOrWhiteSpace(_PrintArgs.RptFile) ? "Reports/DefaultRptTemplate.frx" : _PrintArgs.RptFile);
                report.RegisterData(_PrintArgs.ReportData, "ReportData");
                PrepareReport(report);
                report.SetParameterValue("lblHeading", _ReportTitle);

                CReportManagerEx.PrintOrPreviewReport(report, _ReportTitle, this);
            }
        }

        /// <summary>
        /// Has the business core print (or, with an e-mail address, mail) a report, and shows why
        /// when it can't.
        /// </summary>
        private IResultArgs PrintReport(string _EmailAddress, bool _IsPdf, Func<string, bool, object[], IResultArgs> _PrintReport, object[] _Args)
        {
            IResultArgs result = _PrintReport(_EmailAddress, _IsPdf, _Args);
            if ((result == null) || (result.ReturnCode != enReturnCode.Success))
            {
                Msg.Err(CLocale.GetErrMsg(result?.ReturnCode ?? enReturnCode.Fail), this);
            }
            return result;
        }

        private void Form1_OnPrintReportData_ItemsReports_ItemList(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            CReportManagerEx.ItemsListReport(e.ReportData, CClientGlobal.MainWindowInstance);
        }

        /// <summary>
        /// Non-stock items print with the layout of the items list.
        /// </summary>
        private void Form1_OnPrintReportData_ItemsReports_ItemNonStockList(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            CReportManagerEx.ItemsListReport(e.ReportData, CClientGlobal.MainWindowInstance);
        }

        private void Form1_OnPrintReportData_ItemsReports_ProductList(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            CReportManagerEx.ProductsListReport(e.ReportData, CClientGlobal.MainWindowInstance);
        }

        private void Form1_OnPrintReportData_ItemsReports_ItemsStock(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            CReportManagerEx.ItemsStockReport(e.ReportData, CClientGlobal.MainWindowInstance);
        }

        private void dtRestuSaleOrderList_PrintReportData(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            PrintReportDataList(CLocale.GetTextByName("SALE_ORDERS_LIST", "Sale Orders List"), e);
        }

        private void dtCustomerStatement_PrintReportData(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            PrintReportDataList(CLocale.GetTextByName("CUSTOMER_STATEMENT", "Customer Statement"), e);
        }

        private void dtCustomerCreditReportData_PrintReportData(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            PrintReportDataList(CLocale.GetTextByName("CUSTOMERS_CREDIT_REPORT", "Customers Credit Report"), e);
        }

        private void dtSupplierStatement_PrintReportData(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            PrintReportDataList(CLocale.GetTextByName("SUPPLIER_STATEMENT", "Supplier Statement"), e);
        }

        private void dtSuppliersCreditReportData_PrintReportData(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            PrintReportDataList(CLocale.GetTextByName("SUPPLIERS_CREDIT_REPORT", "Suppliers Credit Report"), e);
        }

        private void dtPPEReportData_PrintReportData(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            PrintReportDataList(CLocale.GetTextByName("PROPERTY_OR_EQUIPMENT_REPORT", "Property, Plant Or Equipment Report"), e);
        }

        #endregion
    }
}
