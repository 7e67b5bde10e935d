/*
 * Menu click handlers on the main window that produce the purchase and supplier reports. Every
 * handler first checks report permissions and, on failure, shows a localized access-denied message
 * and returns before doing anything else. Most then collect parameters from a modal dialog,
 * stopping if it is not confirmed with OK. They fetch data inside WaitDialog.ShowWaitDialog, write
 * a REPORT_PRINTED audit entry, and pass the result to a ReportDataWindow preview or directly to
 * CReportManagerEx. Parameters and fetched tables are locals captured by anonymous delegates, so
 * both the fetch and the print callbacks read the values set earlier in the same handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.Common;
using ElteRio.Windows;
using ElteRio.Common;
using Newtonsoft.Json;
using ElteRio.LinkedPOS.Exceptions;
using System.Data;
using System.Web;

namespace ElteRio.LinkedPOS
{
    public partial class AppMainWindowEx : ThemedForm
    {
        /// <summary>
        /// Lists purchase orders for one supplier over a date range in a preview window that can
        /// print them. Requires the REPORTS or REPORTS_SHOW permission check to return Success.
        /// </summary>
        private void mnuReports_PurchsesReports_SupplierPurchaseOrders_Click(object sender, EventArgs e)
        {

            // Any result other than Success stops the handler here, before any dialog, fetch or
            // audit entry. This happens for any failure code, not only AccessDenied.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enPermissions.REPORTS, (ushort)enPermissions.REPORTS_SHOW) != enReturnCode.Success)
            {
                // The message text is looked up by the return code's name. If that lookup fails,
                // the text falls back to MsgMap's entry for the current language's two-letter ISO
                // code.
                ElteRio.Windows.Msg.Err(
                    CLocale.GetTextByName(enReturnCode.AccessDenied.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AccessDenied])
                    , null);
                return;
            }

            string _supplierId = string.Empty;
            string _supplierName = string.Empty;
            // These are left unassigned here because the only path past the dialog assigns both.
            // Definite assignment therefore lets the delegates below capture them.
            DateTime _fromDate;
            DateTime _toDate;

            // The supplier statement dialog supplies the supplier id and date range. Cancelling it
            // ends the handler with nothing fetched or audited.
            using (SupplierStatementReportDialog _dlg = new SupplierStatementReportDialog())
            {
                if (_dlg.ShowDialog(this) != DialogResult.OK) return;
                _supplierId = _dlg.SupplierId;
                _supplierName = _dlg.SupplierName;
                _fromDate = _dlg.FromDate;
                _toDate = _dlg.ToDate;
            }

            DataTable dtSupplierPurchaseOrder = null;
            // The table is assigned inside the delegate and read after this call returns. The code
            // therefore relies on ShowWaitDialog having run the delegate by then. If the fetch
            // yields null, the preview is given null.
            WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                (delegate()
                {
                    dtSupplierPurchaseOrder = CClientContext.Current.LinkedPOS.GetSupplierPurchaseOrderList(_fromDate, _toDate, _supplierId);
                })
               );

            // The report name is the clicked menu item's caption, so the audit text matches what
            // the user chose. If the sender is not a ToolStripMenuItem, the name stays empty.
            string reportName = "";
            if (sender is ToolStripMenuItem menuItem)
                reportName = menuItem.Text;

            // The audit entry is written before the preview opens, so it is recorded even if the
            // user closes the window without printing. The description has the form "<menu
            // caption> - (<from> TO <to>)", with both dates formatted by CLocale.DateFormat.
            var audit = new VMAuditEntry()
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = $"{reportName} - ({_fromDate.ToString(CLocale.DateFormat)} TO {_toDate.ToString(CLocale.DateFormat)})"
            };
            CClientContext.Current.LinkedPOS.AddAuditEntry(audit);

            // The preview is modal, and the using block disposes it once ShowDialog returns.
            using (ReportDataWindow _dlgForm = new ReportDataWindow())
            {
                _dlgForm.ReportTitle = CLocale.GetTextByName("PURCHASE_ORDERS_LIST", "Purchase Orders List");
                _dlgForm.ReportData = dtSupplierPurchaseOrder;
                // The print handler runs while the preview is open. It prints the captured table
                // and dates rather than re-reading the window. The office comes from the current
                // user, and the remaining literal arguments and CIDPK captions are fixed for this
                // report.
                _dlgForm.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
                {
                    // The title is read from the window at print time, so the printout carries
                    // whatever title the window holds then.
                    ReportDataWindow dlg = (ReportDataWindow)s1;

                    CReportManagerEx.PrintDataTable(dtSupplierPurchaseOrder,
                        CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice, "", "", _fromDate, _toDate,
                        CIDPK._NoteId,
                        dlg.ReportTitle, CIDPK._OK, 0, null, CIDPK._Items, CIDPK._QtyText);
                };
                _dlgForm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Prints a single purchase order, found by its number, together with its line items. There
        /// is no preview step.
        /// </summary>
        private void mnuRepoets_PurchaseReports_SinglePurchseOrderReport_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enPermissions.REPORTS, (ushort)enPermissions.REPORTS_SHOW) != enReturnCode.Success)
            {
                ElteRio.Windows.Msg.Err(
                    CLocale.GetTextByName(enReturnCode.AccessDenied.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AccessDenied])
                    , null);
                return;
            }

            string purchaseOrderNum = String.Empty;

            // The dialog supplies only the purchase order number. Cancelling ends the handler.
            using (SinglePurchaseDialog _dlg = new SinglePurchaseDialog())
            {
                if (_dlg.ShowDialog(this) != DialogResult.OK) return;
                purchaseOrderNum = _dlg.PurchaseOrderNum;
            }

            // The initial Success value is overwritten inside the wait-dialog delegate by the
            // lookup's return code.
            enReturnCode retCode = enReturnCode.Success;
            VMPurchaseOrders purchaseOrder = null;
            WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                (delegate()
                {
                    // The out parameter assigns the captured purchaseOrder local, which is checked
                    // after the wait dialog returns.
                    retCode = CClientContext.Current.LinkedPOS.GetOfflinePurchaseOrder(out purchaseOrder, null, purchaseOrderNum);
                })
               );

            // If the lookup fails or returns no order, the handler ends silently. No message is
            // shown, no audit entry is written and nothing is printed.
            if (retCode == enReturnCode.Success && purchaseOrder != null)
            {
                // Items are loaded after the wait dialog closes, into a list passed by ref. If
                // this call fails, OrderItems is left as the order already had it, and printing
                // still goes ahead.
                List<VMPurchaseOrderItemsPurchased> LstpurchaseOrder = new List<VMPurchaseOrderItemsPurchased>();
                retCode = CClientContext.Current.LinkedPOS.GetPuchaseOrderItems(purchaseOrder.PurchaseOrderIdPK, ref LstpurchaseOrder);
                if (retCode == enReturnCode.Success)
                {
                    purchaseOrder.OrderItems = LstpurchaseOrder;
                }

                string reportName = "";
                if (sender is ToolStripMenuItem menuItem)
                    reportName = menuItem.Text;

                // For this report the description carries the purchase order number instead of a
                // date range, e.g. "<menu caption> - (<order number>)".
                var audit = new VMAuditEntry()
                {
                    AuditIdPK = Guid.NewGuid().ToString(),
                    ActionDate = CDT.GetCurrentDateTime(),
                    OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                    SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                    ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                    AuditEntity = "BACKOFFICE",
                    Actions = "REPORT_PRINTED",
                    Description = $"{reportName} - ({purchaseOrderNum})"
                };
                CClientContext.Current.LinkedPOS.AddAuditEntry(audit);

                // The order goes straight to the report manager, with the main window instance as
                // owner.
                CReportManagerEx.PrintPurchaseOrder(purchaseOrder, CClientGlobal.MainWindowInstance);
            }
        }

        /// <summary>
        /// Lists purchase order returns over a date range chosen by the user, in a preview window
        /// that can print them.
        /// </summary>
        private void mnuRepoets_PurchaseReports_PurchaseReturnsReport_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enPermissions.REPORTS, (ushort)enPermissions.REPORTS_SHOW) != enReturnCode.Success)
            {
                ElteRio.Windows.Msg.Err(
                    CLocale.GetTextByName(enReturnCode.AccessDenied.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AccessDenied])
                    , null);
                return;
            }

            // These defaults span today from start to end of day. The helpers return nullable
            // values, unwrapped here with .Value. Both defaults are replaced by the dialog's dates
            // whenever it returns OK.
            DateTime fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            DateTime toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;

            using (ElteRio.Windows.DateRangeDialog _dlg = new ElteRio.Windows.DateRangeDialog())
            {
                // Cancelling the date range dialog ends the handler before any fetch or audit
                // entry.
                if (_dlg.ShowDialog(this) != DialogResult.OK) return;
                fromDate = _dlg.StartDate;
                toDate = _dlg.EndDate;
            }

            DataTable DtPurchaseOrderList = null;
            WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                (delegate()
                {
                    // The returns list is filtered only by the date range. No supplier is
                    // involved.
                    DtPurchaseOrderList = CClientContext.Current.LinkedPOS.GetPurchaseOrderReturnsList(fromDate, toDate);
                })
               );

            string reportName = "";
            if (sender is ToolStripMenuItem menuItem)
                reportName = menuItem.Text;

            var audit = new VMAuditEntry()
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = $"{reportName} - ({fromDate.ToString(CLocale.DateFormat)} TO {toDate.ToString(CLocale.DateFormat)})"
            };
            CClientContext.Current.LinkedPOS.AddAuditEntry(audit);
            // This uses the same preview-and-print flow as the supplier purchase orders report,
            // with a different title and the returns table.
            using (ReportDataWindow _dlgForm = new ReportDataWindow())
            {
                _dlgForm.ReportTitle = CLocale.GetTextByName("PURCHASE_ORDERS_RETURNED_LIST", "Purchase Orders Returned List");
                _dlgForm.ReportData = DtPurchaseOrderList;
                // Only the dialog's title is read at print time. The rows come from the captured
                // table.
                _dlgForm.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
                {
                    ReportDataWindow dlg = (ReportDataWindow)s1;
                    CReportManagerEx.PrintDataTable(DtPurchaseOrderList,
                        CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice, "", "", fromDate, toDate,
                        CIDPK._NoteId,
                        dlg.ReportTitle, CIDPK._OK, 0, null, CIDPK._Items, CIDPK._QtyText);
                };
                _dlgForm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Lists item purchases over a date range in one of several layouts chosen by the user. The
        /// layout affects both the fetch and the printed column captions.
        /// </summary>
        private void mnuRepoets_PurchaseReports_ItemsPurchasesReport_Click(object sender, EventArgs e)
        {

            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enPermissions.REPORTS, (ushort)enPermissions.REPORTS_SHOW) != enReturnCode.Success)
            {
                ElteRio.Windows.Msg.Err(
                    CLocale.GetTextByName(enReturnCode.AccessDenied.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AccessDenied])
                    , null);
                return;
            }

            // The default layout and today's range are only initial values, since a confirmed
            // dialog replaces all three.
            enItemSalesReportType itemSalesReportType = enItemSalesReportType.ItemAndSupplier;
            DateTime fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            DateTime toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;

            using (ItemPurchasesReportDialog _dlg = new ItemPurchasesReportDialog())
            {
                if (_dlg.ShowDialog(this) != DialogResult.OK) return;
                itemSalesReportType = _dlg.ItemSalesReportType;
                fromDate = _dlg.FromDate;
                toDate = _dlg.ToDate;
            }

            DataTable dtItemsPurchasesReportData = null;
            WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                (delegate()
                {
                    // The chosen layout is passed to the fetch so that the returned table matches
                    // the caption list picked in the print handler below.
                    dtItemsPurchasesReportData = CClientContext.Current.LinkedPOS.GetItemPurchases(fromDate, toDate, "", itemSalesReportType);
                })
               );

            string reportName = "";
            if (sender is ToolStripMenuItem menuItem)
                reportName = menuItem.Text;

            var audit = new VMAuditEntry()
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = $"{reportName} - ({fromDate.ToString(CLocale.DateFormat)} TO {toDate.ToString(CLocale.DateFormat)})"
            };
            CClientContext.Current.LinkedPOS.AddAuditEntry(audit);

            using (ReportDataWindow _dlgForm = new ReportDataWindow())
            {
                _dlgForm.ReportTitle = CLocale.GetTextByName("ITEMS_PURCHASES", "Items Purchases");
                _dlgForm.ReportData = dtItemsPurchasesReportData;
                // The print handler selects the caption list by layout, and the three lists differ
                // only in the supplier caption. ItemAndSupplier puts the items caption before
                // supplier, GroupedBySupplier puts supplier first, and GroupedByItems has no
                // supplier caption.
                _dlgForm.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
                {
                    ReportDataWindow dlg = (ReportDataWindow)s1;
                    // The branches compare against three layouts. Any other report type value
                    // passes all three tests, and printing then does nothing.
                    if (itemSalesReportType == enItemSalesReportType.ItemAndSupplier)
                    {
                        CReportManagerEx.PrintDataTable(dtItemsPurchasesReportData,
                        CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice, "", "", fromDate, toDate,
                        CIDPK._NoteId,
                        dlg.ReportTitle, CIDPK._OK, 0, null, CIDPK._Items, CLocale.GetTextByName("SUPPLIER"), CLocale.GetTextByName("COST_PRICE"), CLocale.GetTextByName("TOTAL"), CLocale.GetTextByName("TOTAL_COST"), CIDPK._QtyText, CLocale.GetTextByName("SELL_PRICE"));
                    }
                    else if (itemSalesReportType == enItemSalesReportType.GroupedByItems)
                    {
                        // This list is the same as the ItemAndSupplier list minus the supplier
                        // caption.
                        CReportManagerEx.PrintDataTable(dtItemsPurchasesReportData,
                        CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice, "", "", fromDate, toDate,
                        CIDPK._NoteId,
                        dlg.ReportTitle, CIDPK._OK, 0, null, CIDPK._Items, CLocale.GetTextByName("COST_PRICE"), CLocale.GetTextByName("TOTAL"), CLocale.GetTextByName("TOTAL_COST"), CIDPK._QtyText, CLocale.GetTextByName("SELL_PRICE"));
                    }
                    else if (itemSalesReportType == enItemSalesReportType.GroupedBySupplier)
                    {
                        // The captions match the ItemAndSupplier list, but supplier comes before
                        // the items caption.
                        CReportManagerEx.PrintDataTable(dtItemsPurchasesReportData,
                        CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice, "", "", fromDate, toDate,
                        CIDPK._NoteId,
                        dlg.ReportTitle, CIDPK._OK, 0, null, CLocale.GetTextByName("SUPPLIER"), CIDPK._Items, CLocale.GetTextByName("COST_PRICE"), CLocale.GetTextByName("TOTAL"), CLocale.GetTextByName("TOTAL_COST"), CIDPK._QtyText, CLocale.GetTextByName("SELL_PRICE"));
                    }
                };
                _dlgForm.ShowDialog(this);
            }

        }

        /// <summary>
        /// Shows a statement for one supplier over a date range, with debit, credit and balance
        /// captions. This handler checks REPORTS_SUPPLIERS rather than REPORTS_SHOW.
        /// </summary>
        private void mnuReports_SupplierReports_SupplierStatement_Report_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enPermissions.REPORTS, (ushort)enPermissions.REPORTS_SUPPLIERS) != enReturnCode.Success)
            {
                ElteRio.Windows.Msg.Err(
                    CLocale.GetTextByName(enReturnCode.AccessDenied.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AccessDenied])
                    , null);
                return;
            }

            string supplierName = string.Empty;
            string supplierId = string.Empty;
            // These default DateTime values are placeholders only. A confirmed dialog overwrites
            // them before any use.
            DateTime fromDate = new DateTime();
            DateTime toDate = new DateTime();

            using (SupplierStatementReportDialog _dlg = new SupplierStatementReportDialog())
            {
                if (_dlg.ShowDialog(this) != DialogResult.OK) return;
                supplierName = _dlg.SupplierName;
                supplierId = _dlg.SupplierId;
                fromDate = _dlg.FromDate;
                toDate = _dlg.ToDate;
            }

            DataTable dtSupplierStatement = null;
            WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                (delegate()
                {
                    // The statement is fetched by supplier id and range. The supplier name is used
                    // only in the audit text and the printout.
                    dtSupplierStatement = CClientContext.Current.LinkedPOS.GetSupplierStatementReport(supplierId, fromDate, toDate);
                })
                );

            string reportName = "";
            if (sender is ToolStripMenuItem menuItem)
                reportName = menuItem.Text;

            // Unlike the purchase reports, the description also includes the supplier name, e.g.
            // "<menu caption> - <supplier name> (<from> TO <to>)".
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = $"{reportName} - {supplierName} ({fromDate.ToString(CLocale.DateFormat)} TO {toDate.ToString(CLocale.DateFormat)})"
            });

            using (ReportDataWindow _dlgForm = new ReportDataWindow())
            {
                // The preview window's title is the localized supplier statement caption.
                _dlgForm.ReportTitle = CLocale.GetTextByName("SUPPLIER_STATEMENT", "Supplier Statement");
                _dlgForm.ReportData = dtSupplierStatement;
                _dlgForm.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
                {
                    ReportDataWindow dlg = (ReportDataWindow)s1;
                    // The string array holds label/value pairs for the header: supplier name
                    // label, name, supplier id label, id. The opening balance caption is built by
                    // replacing "{0}" in CIDPK._AmtForm3 with the literal "0.000". That caption
                    // therefore shows a zero amount whatever the data holds.
                    CReportManagerEx.PrintDataTable(dtSupplierStatement,
                        CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice, "", "", fromDate, toDate,
                        CIDPK._NoteId,
                        dlg.ReportTitle, CIDPK._OK, 0, new String[] { CLocale.GetTextByName("SUPPLIER_NAME"), supplierName, CLocale.GetTextByName("SUPPLIER_ID"), supplierId }, CIDPK._Items, $"{CLocale.GetTextByName("OPENING_BALANCE")}: {CIDPK._AmtForm3.Replace("{0}", "0.000")}", CLocale.GetTextByName("DEBIT"), CLocale.GetTextByName("CREDIT"), CLocale.GetTextByName("BALANCE"), "", CLocale.GetTextByName("STATUS"));
                };
                _dlgForm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Produces a detailed supplier statement from a summary table and a detail table. Both are
        /// passed directly to the report manager without a preview window.
        /// </summary>
        private void mnuReports_SupplierReports_SupplierDetailedStatement_Report_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enPermissions.REPORTS, (ushort)enPermissions.REPORTS_SUPPLIERS) != enReturnCode.Success)
            {
                // Permission failure is handled as in the other handlers: a localized
                // access-denied message, then return.
                ElteRio.Windows.Msg.Err(CLocale.GetTextByName(enReturnCode.AccessDenied.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AccessDenied]), null);
                return;
            }

            string supplierName = string.Empty;
            string supplierId = string.Empty;
            DateTime fromDate = new DateTime();
            DateTime toDate = new DateTime();

            // This uses the same supplier statement dialog as the plain statement, giving supplier
            // id, name and date range.
            using (SupplierStatementReportDialog _dlg = new SupplierStatementReportDialog())
            {
                if (_dlg.ShowDialog(this) != DialogResult.OK) return;
                supplierName = _dlg.SupplierName;
                supplierId = _dlg.SupplierId;
                fromDate = _dlg.FromDate;
                toDate = _dlg.ToDate;
            }

            DataTable dtSupplierMasterStatement = null;
            DataTable dtSupplierDetailStatement = null;
            WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                (delegate()
                {
                    // Both tables are fetched one after the other inside a single wait dialog,
                    // using the same supplier id and range. Both must be set before the report
                    // call below.
                    dtSupplierMasterStatement = CClientContext.Current.LinkedPOS.GetSupplierMasterStatementReport(supplierId, fromDate, toDate);
                    dtSupplierDetailStatement = CClientContext.Current.LinkedPOS.GetSupplierDetailStatementReport(supplierId, fromDate, toDate);
                })
                );

            string reportName = "";
            if (sender is ToolStripMenuItem menuItem)
                reportName = menuItem.Text;

            // The audit entry is written before the report is produced, using the same description
            // format as the plain supplier statement.
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = $"{reportName} - {supplierName} ({fromDate.ToString(CLocale.DateFormat)} TO {toDate.ToString(CLocale.DateFormat)})"
            });

            // The date range, supplier name and both tables go to the report manager, owned by the
            // main window instance.
            CReportManagerEx.SupplierDetailedStatement(
                fromDate,
                toDate,
                supplierName,
                dtSupplierMasterStatement,
                dtSupplierDetailStatement,
                CClientGlobal.MainWindowInstance);
        }

        /// <summary>
        /// Shows a credit summary across all suppliers. This handler checks only the REPORTS
        /// permission and asks for no parameters.
        /// </summary>
        private void mnuReports_SupplierReports_SuppliersCreditReport_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enPermissions.REPORTS) != enReturnCode.Success)
            {
                ElteRio.Windows.Msg.Err(
                    CLocale.GetTextByName(enReturnCode.AccessDenied.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AccessDenied])
                    , null);
                return;
            }

            enReturnCode retCode = enReturnCode.Success;
            DataTable dtSuppliersCreditReportData = null;
            WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                (delegate()
                {
                    // The fetch takes no arguments, so the report covers every supplier the server
                    // returns.
                    dtSuppliersCreditReportData = CClientContext.Current.LinkedPOS.GetSuppliersCreditReport();
                })
                );

            using (ReportDataWindow _dlgForm = new ReportDataWindow())
            {
                _dlgForm.ReportTitle = CLocale.GetTextByName("SUPPLIERS_CREDIT_REPORT", "Suppliers Credit Report");
                _dlgForm.ReportData = dtSuppliersCreditReportData;
                // The AccountIdPK column stays in the data but is hidden from the preview grid.
                _dlgForm.HideColumns = new string[] { "AccountIdPK" };
                _dlgForm.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
                {
                    ReportDataWindow dlg = (ReportDataWindow)s1;
                    // This handler prints the table the window holds, cast back to DataTable,
                    // rather than a captured local. Both dates are default DateTime values because
                    // this report has no date range.
                    CReportManagerEx.PrintDataTable((DataTable)dlg.ReportData,
                        CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice, "", "", new DateTime(), new DateTime(),
                        CIDPK._NoteId,
                        dlg.ReportTitle, CIDPK._OK, 0, null, CIDPK._Items, CLocale.GetTextByName("TOTAL_PURCHASES_AMT"), CLocale.GetTextByName("TOTAL_PAID_AMT"), CLocale.GetTextByName("BALANCE"), CLocale.GetTextByName("STATUS"));
                };
                // The preview is modal and is disposed when the using block ends.
                _dlgForm.ShowDialog(this);
            }
        }
    }
}
