/*
 * Handles the back-office report menu commands of the main window: sale orders, customer and
 * supplier statements, customer and supplier credit lists, and property, plant or equipment lists.
 * Each handler checks permissions, collects filters from a modal dialog where the report has one,
 * and clears the form's shared data table fields. It then fills those fields inside a wait dialog
 * delegate. Reports with a filter dialog log a REPORT_PRINTED audit entry built from the clicked
 * menu item's text. The tables then go either to a ReportDataWindow, whose print event is wired to
 * a matching print handler, or to CReportManagerEx for the master and detail statements.
 */
#region Using Directives
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using ElteRio.Common;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.Windows;

using LinkedPOSDataSyncAPI;
using ElteRio.LinkedPOS;
#endregion

namespace ElteRio.LinkedPOS
{
    public partial class AppMainWindow : ThemedForm
    {
        #region Property Sale Order Reports

        /// <summary>
        /// Shows sale orders filtered by order type, sales desk, user and date range. It needs the
        /// sale orders report right under property management. If that check fails, a localized
        /// error is shown and the method stops before any dialog opens.
        /// </summary>
        private void mnuReports_PropertySaleOrderReports_SaleOrderListReport_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enPermission.PropertyManagement, (ushort)enPMPermission.SaleOrdersReport) != enReturnCode.Success)
            {
                enReturnCode retCode = enReturnCode.PermissionDenied;
                // The message key is the return code's name. The second argument is the fallback
                // text, taken from MsgMap for the current language's two-letter code and the
                // PermissionDenied code.
                Msg.Err(CLocale.GetTextByName(retCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PermissionDenied]), this);
                return;
            }

            // The filters default to -1 and the dates to the whole of today. Cancelling the dialog
            // returns early, so every path that reaches the fetch has overwritten these with the
            // dialog's values.
            Int16 orderType = -1;
            int saleDeskId = -1;
            int userId = -1;
            // ToStartOfDay and ToEndOfDay return nullable values, read here with .Value; the
            // current time comes from CDT rather than DateTime.Now.
            DateTime fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            DateTime toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;

            using (SaleOrdersReportDialog result = new SaleOrdersReportDialog())
            {
                // Anything but OK, including closing the dialog, abandons the report with no
                // fetch, no audit entry and no window.
                if (result.ShowDialog(this) != DialogResult.OK)
                    return;

                orderType = result.OrderType;
                saleDeskId = result.SalesDeskId;
                userId = result.UserId;
                fromDate = result.FromDate;
                toDate = result.ToDate;
            }
 
            // Both tables are form fields, not locals, so they are reset before the fetch. If the
            // fetch throws before assigning them, the window then gets null rather than the tables
            // from an earlier run.
            dtPayments = null;
            dtRestuSaleOrderList = null;

            // The delegate writes straight into the fields through out arguments. The code below
            // reads those fields, so it relies on ShowWaitDialog returning only after the delegate
            // has run.
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), delegate()
            {
                enReturnCode retCode = enReturnCode.Failed;

                // Filters by every office of the current user, not just the current office.
                // dtPayments is filled alongside the order list but is not passed to the window
                // below.
                CClientContext.Current.LinkedPOS.PropertyOrdersListReportData(CClientContext.Current.LinkedPOS.CurrentUser.Offices, orderType, saleDeskId, userId, fromDate, toDate, out dtRestuSaleOrderList, out dtPayments);


            });

            // The menu item's text labels the audit entry. If the handler is raised by something
            // other than a ToolStripMenuItem, the label stays empty.
            string menuText = "";
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item != null)
            {
                menuText = item.Text;
            }

            // The entry is logged before the window opens, so it is written even if the user
            // closes the report without printing. With menu text T and dates D1 and D2, formatted
            // with CLocale.DateFormat, the description reads "T - (D1 TO D2)".
            var logResult = CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,

                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = string.Format("{0} - ({1} TO {2})", menuText, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat))
            });


                // The using block disposes the window once its modal ShowDialog returns. The
                // serial number and the two key and status id columns stay in the table but are
                // hidden from view.
                using (ReportDataWindow dataWindow = new ReportDataWindow())
                {
                    dataWindow.ReportTitle = CLocale.GetTextByName("SALE_ORDERS_LIST", "Sale Orders List");
                    dataWindow.ReportData = dtRestuSaleOrderList;
                    dataWindow.HideColumns = new string[] { "SerNo", "PropertyReservationPaymentIdPK", "PropertyReservationStatusIdFK" };
                    // A new window is created on every run, so the print handler is attached
                    // exactly once per window and never piles up on an old one.
                    dataWindow.OnPrintReportData += dtRestuSaleOrderList_PrintReportData;
                    dataWindow.ShowDialog(this);
                }
        }
        #endregion

        #region Customer Reports
        /// <summary>
        /// Shows one customer's statement for a date range. Unlike most fetches in this file, it
        /// checks the fetch result and stops with a localized error before auditing or display.
        /// </summary>
        private void mnuReports_CustomerReprots_CustomerStatement_Report_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enPermission.PropertyManagement, (ushort)enPMPermission.CustomerReports) != enReturnCode.Success)
            {
                enReturnCode retCode = enReturnCode.PermissionDenied;
                Msg.Err(CLocale.GetTextByName(retCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PermissionDenied]), this);
                return;
            }

            string customerId = string.Empty;
            string customerName = string.Empty;
            // The default dates are placeholders; cancelling returns before they are ever used.
            DateTime fromDate = default(DateTime);
            DateTime toDate = default(DateTime);

            using (CustomerStatementReportDialog result = new CustomerStatementReportDialog())
            {
                if (result.ShowDialog(this) != DialogResult.OK)
                    return;

                customerId = result.CustomerId;
                customerName = result.CustomerName;
                fromDate = result.FromDate;
                toDate = result.ToDate;
            }

            // The shared table is cleared before the fetch so a failed run cannot show the
            // previous customer's statement.
            dtCustomerStatement = null;
            // Declared outside the delegate so the result outlives the wait dialog. It starts as
            // Failed, so if the delegate never assigns it, the report is treated as failed.
            enReturnCode statementRetCode = enReturnCode.Failed;
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), delegate()
            {
                enReturnCode retCode = enReturnCode.Failed;

                retCode = CClientContext.Current.LinkedPOS.GetCustomerStatementForReport(customerId, fromDate, toDate, out dtCustomerStatement);
                statementRetCode = retCode;


            });

            string menuText = "";
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item != null)
            {
                menuText = item.Text;
            }

            if (statementRetCode != enReturnCode.Success)
            {
                // Same message lookup as the permission check, keyed by the actual failure code
                // instead of PermissionDenied.
                Msg.Err(CLocale.GetTextByName(statementRetCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, statementRetCode]), this);
                return;
            }

            // Written only after a successful fetch. With menu text T, customer N and dates D1 and
            // D2, the description reads "T - N (D1 TO D2)".
            var result1 = CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,

                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = string.Format("{0} - {1} ({2} TO {3})", menuText, customerName, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat))
            });

                using (ReportDataWindow dataWindow = new ReportDataWindow())
                {
                    // The title appends the customer name from the dialog, for example "Customer
                    // Statement - N" when the key has no localized text.
                    dataWindow.ReportTitle = CLocale.GetTextByName("CUSTOMER_STATEMENT", "Customer Statement") + " - " + customerName;
                    dataWindow.ReportData = dtCustomerStatement;
                    // The account key and the payment mode columns are hidden from view but remain
                    // in the table.
                    dataWindow.HideColumns = new string[] { "AccountIdPK", "PaymentMode" };
                    dataWindow.OnPrintReportData += dtCustomerStatement_PrintReportData;
                    dataWindow.ShowDialog(this);
                }
        }

        /// <summary>
        /// Uses the same customer dialog and permission as the plain statement. It fetches a master
        /// table and a detail table, then hands both to CReportManagerEx instead of a data window.
        /// </summary>
        private void mnuReports_CustomerReprots_CustomerDetailedStatement_Report_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enPermission.PropertyManagement, (ushort)enPMPermission.CustomerReports) != enReturnCode.Success)
            {
                enReturnCode retCode = enReturnCode.PermissionDenied;
                Msg.Err(CLocale.GetTextByName(retCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PermissionDenied]), this);
                return;
            }

            string customerId = string.Empty;
            string customerName = string.Empty;
            DateTime fromDate = default(DateTime);
            DateTime toDate = default(DateTime);

            using (CustomerStatementReportDialog result = new CustomerStatementReportDialog())
            {
                if (result.ShowDialog(this) != DialogResult.OK)
                    return;

                customerId = result.CustomerId;
                customerName = result.CustomerName;
                fromDate = result.FromDate;
                toDate = result.ToDate;
            }

            // Both fields are cleared so a fetch that throws cannot leave the previous customer's
            // tables for the report.
            dtCustomerMasterStatement = null;
            dtCustomerDetailStatement = null;
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), delegate()
            {
                enReturnCode retCode = enReturnCode.Failed;

                // Fills both fields in one call. The return code is kept only inside the delegate,
                // so the report runs whatever the call returns.
                retCode = CClientContext.Current.LinkedPOS.GetCustomerDetailedStatementForReport(customerId, fromDate, toDate, out dtCustomerMasterStatement, out dtCustomerDetailStatement);


            });


            string menuText = "";
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item != null)
            {
                menuText = item.Text;
            }
            var result1 = CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,

                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = string.Format("{0} - {1} ({2} TO {3})", menuText, customerName, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat))
            });

            // The dialog's date range and customer name travel with the tables. The owner passed
            // is the main window instance from CClientGlobal, not this.
            CReportManagerEx.CustomerDetailedStatement(
                    fromDate,
                    toDate,
                    customerName,
                    dtCustomerMasterStatement,
                    dtCustomerDetailStatement,
                    CClientGlobal.MainWindowInstance);
        }

        /// <summary>
        /// Lists customer credit with no filter dialog and no audit entry. It checks only the
        /// general property management permission, with no report-specific right.
        /// </summary>
        private void mnuReports_CustomerReprots_CustomerCreditReport_Click(object sender, EventArgs e)
        {
            enReturnCode retCode = enReturnCode.Success;
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enPermission.PropertyManagement) != enReturnCode.Success)
            {
                retCode = enReturnCode.PermissionDenied;
                Msg.Err(CLocale.GetTextByName(retCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PermissionDenied]), this);
                return;
            }

            // Reset before the fetch; the delegate captures this local and overwrites it with the
            // fetch result.
            retCode = enReturnCode.Success;

            // Cleared so that a fetch that throws leaves null rather than an earlier credit list.
            dtCustomerCreditReportData = null;

            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), delegate()
            {
                retCode = CClientContext.Current.LinkedPOS.GetCustomerCreditReportData(out dtCustomerCreditReportData);


            });

            using (ReportDataWindow dataWindow = new ReportDataWindow())
            {
                dataWindow.ReportTitle = CLocale.GetTextByName("CUSTOMERS_CREDIT_REPORT", "Customers Credit Report");
                dataWindow.ReportData = dtCustomerCreditReportData;
                // Only the account key column is hidden.
                dataWindow.HideColumns = new string[] { "AccountIdPK" };
                dataWindow.OnPrintReportData += dtCustomerCreditReportData_PrintReportData;
                dataWindow.ShowDialog(this);
            }
        }

        #endregion

        #region Supplier Reports

        /// <summary>
        /// Supplier counterpart of the customer statement, gated by the supplier reports right. The
        /// fetch result is not inspected here, so the window receives whatever table the call
        /// leaves in the field.
        /// </summary>
        private void mnuReports_SupplierReports_SupplierStatement_Report_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enPermission.PropertyManagement, (ushort)enPMPermission.SupplierReports) != enReturnCode.Success)
            {
                enReturnCode retCode = enReturnCode.PermissionDenied;
                Msg.Err(CLocale.GetTextByName(retCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PermissionDenied]), this);
                return;
            }

            string supplierName = string.Empty;
            string supplierId = string.Empty;
            DateTime fromDate = default(DateTime);
            DateTime toDate = default(DateTime);

            using (SupplierStatementReportDialog result = new SupplierStatementReportDialog())
            {
                if (result.ShowDialog(this) != DialogResult.OK)
                    return;

                supplierName = result.SupplierName;
                supplierId = result.SupplierId;
                fromDate = result.FromDate;
                toDate = result.ToDate;
            }

            // Cleared so a failed run cannot show the previous supplier's statement.
            dtSupplierStatement = null;
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), delegate()
            {
                enReturnCode retCode = enReturnCode.Failed;

                retCode = CClientContext.Current.LinkedPOS.GetSupplierStatementForReport(supplierId, fromDate, toDate, out dtSupplierStatement);


            });

            string menuText = "";
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item != null)
            {
                menuText = item.Text;
            }

            // With menu text T, supplier N and dates D1 and D2, the description reads "T - N (D1
            // TO D2)".
            var result1 = CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,

                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = string.Format("{0} - {1} ({2} TO {3})", menuText, supplierName, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat))
            });

            using (ReportDataWindow dataWindow = new ReportDataWindow())
            {
                // No HideColumns is set, so every column of the returned table is visible.
                dataWindow.ReportTitle = CLocale.GetTextByName("SUPPLIER_STATEMENT", "Supplier Statement") + " - " + supplierName;
                dataWindow.ReportData = dtSupplierStatement;
                dataWindow.OnPrintReportData += dtSupplierStatement_PrintReportData;
                dataWindow.ShowDialog(this);
            }
        }

        /// <summary>
        /// Supplier counterpart of the detailed customer statement. It uses the same dialog as the
        /// supplier statement, fetches master and detail tables, and renders them through
        /// CReportManagerEx.
        /// </summary>
        private void mnuReports_SupplierReports_SupplierDetailedStatement_Report_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enPermission.PropertyManagement, (ushort)enPMPermission.SupplierReports) != enReturnCode.Success)
            {
                enReturnCode retCode = enReturnCode.PermissionDenied;
                Msg.Err(CLocale.GetTextByName(retCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PermissionDenied]), this);
                return;
            }

            string supplierName = string.Empty;
            string supplierId = string.Empty;
            DateTime fromDate = default(DateTime);
            DateTime toDate = default(DateTime);

            using (SupplierStatementReportDialog result = new SupplierStatementReportDialog())
            {
                if (result.ShowDialog(this) != DialogResult.OK)
                    return;

                supplierName = result.SupplierName;
                supplierId = result.SupplierId;
                fromDate = result.FromDate;
                toDate = result.ToDate;
            }

            // Both tables are cleared together because they are fetched together and read together
            // by the report call below.
            dtSupplierMasterStatement = null;
            dtSupplierDetailStatement = null;
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), delegate()
            {
                enReturnCode retCode = enReturnCode.Failed;

                retCode = CClientContext.Current.LinkedPOS.GetSupplierDetailedStatementForReport(supplierId, fromDate, toDate, out dtSupplierMasterStatement, out dtSupplierDetailStatement);


            });

            string menuText = "";
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item != null)
            {
                menuText = item.Text;
            }
            var result1 = CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,

                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = string.Format("{0} - {1} ({2} TO {3})", menuText, supplierName, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat))
            });

            // The supplier name and date range from the dialog go along with both tables. The main
            // window instance from CClientGlobal is the owner.
            CReportManagerEx.SupplierDetailedStatement(
                    fromDate,
                    toDate,
                    supplierName,
                    dtSupplierMasterStatement,
                    dtSupplierDetailStatement,
                    CClientGlobal.MainWindowInstance);
        }

        /// <summary>
        /// Same shape as the customers credit report: the general property management permission,
        /// no filter dialog, no audit entry, and AccountIdPK hidden.
        /// </summary>
        private void mnuReports_SupplierReports_SuppliersCreditReport_Click(object sender, EventArgs e)
        {
            enReturnCode retCode = enReturnCode.Success;
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enPermission.PropertyManagement) != enReturnCode.Success)
            {
                retCode = enReturnCode.PermissionDenied;
                Msg.Err(CLocale.GetTextByName(retCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PermissionDenied]), this);
                return;
            }

            retCode = enReturnCode.Success;

            dtSuppliersCreditReportData = null;
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), delegate()
            {
                // The captured retCode receives the fetch result, but nothing after the wait
                // dialog reads it.
                retCode = CClientContext.Current.LinkedPOS.GetSuppliersCreditReportData(out dtSuppliersCreditReportData);


            });

            using (ReportDataWindow dataWindow = new ReportDataWindow())
            {
                dataWindow.ReportTitle = CLocale.GetTextByName("SUPPLIERS_CREDIT_REPORT", "Suppliers Credit Report");
                dataWindow.ReportData = dtSuppliersCreditReportData;
                dataWindow.HideColumns = new string[] { "AccountIdPK" };
                dataWindow.OnPrintReportData += dtSuppliersCreditReportData_PrintReportData;
                dataWindow.ShowDialog(this);
            }
        }

        #endregion

        #region PPE Reports

        /// <summary>
        /// Lists property, plant or equipment items using the status and price flags chosen in the
        /// filter dialog. It needs only the general property management permission.
        /// </summary>
        private void mnuReports_PPEReports_Click(object sender, EventArgs e)
        {
            enReturnCode retCode = enReturnCode.Success;
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enPermission.PropertyManagement) != enReturnCode.Success)
            {
                retCode = enReturnCode.PermissionDenied;
                Msg.Err(CLocale.GetTextByName(retCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PermissionDenied]), this);
                return;
            }

            // The defaults select in-hand items without prices. Cancelling returns early, so the
            // fetch always uses the dialog's values.
            bool showPPEAll = false;
            bool showPPEInHand = true;
            bool showPPESold = false;

            bool showPPEPurchasePrice = false;
            bool showPPESalePrice = false;

            using (PropertyOrEquipmentReportFilterDialog result = new PropertyOrEquipmentReportFilterDialog())
            {
                if (result.ShowDialog(this) != DialogResult.OK)
                    return;

                showPPEAll = result.ShowPPEAll;
                showPPEInHand = result.ShowPPEInHand;
                showPPESold = result.ShowPPESold;

                showPPEPurchasePrice = result.ShowPPEPurchasePrice;
                // The dialog's ShowPPESoldPrice property feeds the sale price flag.
                showPPESalePrice = result.ShowPPESoldPrice;
            }

            retCode = enReturnCode.Success;

            // Cleared so that a fetch that throws leaves null rather than a previous listing.
            dtPPEReportData = null;

            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), delegate()
            {
                // All five flags are passed as chosen; how ShowPPEAll combines with the in-hand
                // and sold flags is decided inside GetPPEReportData.
                retCode = CClientContext.Current.LinkedPOS.GetPPEReportData(showPPEAll, showPPEInHand, showPPESold, showPPEPurchasePrice, showPPESalePrice, out dtPPEReportData);


            });

            string menuText = "";
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item != null)
            {
                menuText = item.Text;
            }

            // This report has no date range or named party, so the description is just the menu
            // text.
            var result1 = CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,

                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = menuText
            });

            using (ReportDataWindow dataWindow = new ReportDataWindow())
            {
                dataWindow.ReportTitle = CLocale.GetTextByName("PROPERTY_OR_EQUIPMENT_REPORT", "Property, Plant Or Equipment Report");
                dataWindow.ReportData = dtPPEReportData;
                // Only the item key column is hidden; the price columns shown depend on what the
                // fetch returned.
                dataWindow.HideColumns = new string[] { "PropertiesAndEquipmentIdPK" };
                dataWindow.OnPrintReportData += dtPPEReportData_PrintReportData;
                dataWindow.ShowDialog(this);
            }
        }

        #endregion
    }
}
