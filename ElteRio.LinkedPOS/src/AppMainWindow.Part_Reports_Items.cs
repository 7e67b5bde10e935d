/*
 * Report menu handlers on the main window for stock items and purchase orders. Most handlers
 * follow one path: an optional permission check, a modal filter dialog that ends the handler
 * unless it returns OK, a data fetch through CClientContext.Current.LinkedPOS inside a wait
 * dialog, a BACKOFFICE/REPORT_PRINTED audit entry, and then a modal ReportDataWindow whose print
 * event forwards to PrintReport with a print method and the same filter values. The single
 * purchase order handler differs: it loads one order and its items and hands the order to
 * CReportManagerEx.PrintPurchaseOrder without a preview window. Values pass between steps only
 * through locals captured by anonymous delegates, so the order of steps in each handler matters.
 */
using ElteRio.Common;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.Windows;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ElteRio.LinkedPOS
{
    partial class AppMainWindow : ThemedForm
    {
        /// <summary>
        /// Shows the items-under-stock report. It has no filter dialog and no permission check, so
        /// it goes straight from the fetch to the audit entry and the preview window.
        /// </summary>
        void mnuReports_ItemsReports_ItemsUnderStockReports_Click(object sender, EventArgs e)
        {
            // Starts as null because the table is assigned only inside the wait-dialog delegate;
            // if the fetch leaves it unset, the preview window receives null as its ReportData.
            DataTable dtItemsUnderStockData = null;
            // The delegate writes the captured local through the out parameter, and the code after
            // this call reads that local, so it relies on the delegate having run by the time
            // ShowWaitDialog returns.
            WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                delegate ()
                {
                    #region Load Items Under Stock Report Data
                    IResultArgs resultOfGetReportData = CClientContext.Current.LinkedPOS.GetItemsUnderStockReportData(
                                                            out dtItemsUnderStockData
                                                            );
                    #endregion Load Items Under Stock Report Data
                }
            );

            // The audit description is the clicked menu item's text; any other sender leaves it as
            // the empty string.
            string auditDesc = "";
            if (sender is ToolStripMenuItem sItem) auditDesc = sItem.Text;
            // One audit entry is written each time the report is opened, before the window appears
            // and whether or not the user prints or emails from it. It carries a fresh GUID string
            // as its key and the current user's office, sales desk and login.
            CClientContext.Current.LinkedPOS.AddAuditEntry(
                new VMAuditEntry()
                {
                    AuditIdPK = Guid.NewGuid().ToString(),
                    ActionDate = CDT.GetCurrentDateTime(),
                    OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                    SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                    ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                    AuditEntity = "BACKOFFICE",
                    Actions = "REPORT_PRINTED",
                    Description = auditDesc
                }
            );

            // The using block disposes the window once the modal ShowDialog below returns. The
            // title is looked up by locale key, with the English text as the fallback.
            using (ReportDataWindow frm = new ReportDataWindow() { ReportTitle = CLocale.GetTextByName("ITEMS_UNDER_STOCK", "Items Under Stock"), ReportData = dtItemsUnderStockData })
            {
                // Subscribed before ShowDialog so that print requests raised while the modal
                // window is open reach PrintReport; the anonymous delegate is tied to this window
                // instance and goes away with it.
                frm.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
                {
                    // The email address and the PDF flag come from the window's event arguments
                    // and are passed unchanged to PrintReport.
                    string emailAddress = e1.EmailAddress;
                    bool isPdf = e1.IsPdf;
                    // The argument array is null because this report takes no filter values.
                    PrintReport(emailAddress, isPdf,
                                        CClientContext.Current.LinkedPOS.PrintItemsUnderStockReport,
                                        null);
                };

                // Opened modally with the main window as owner, so the handler blocks here until
                // the user closes the preview.
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Shows the items-expiry report with no date cut-off, following the same fetch, audit and
        /// preview steps as the items-under-stock handler.
        /// </summary>
        void mnuReports_ItemsReports_ItemsExpiry_Click(object sender, EventArgs e)
        {
            DataTable dtItemsExpiryData = null;
            WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                delegate ()
                {
                    #region Load Items Expiry Report Data
                    // Uses the GetItemsExpiryReportData overload that takes only the out table;
                    // the date-filtered handler below calls the overload that also takes a date.
                    IResultArgs resultOfGetReportData = CClientContext.Current.LinkedPOS.GetItemsExpiryReportData(
                                                            out dtItemsExpiryData
                                                            );
                    #endregion Load Items Expiry Report Data
                }
            );

            string auditDesc = "";
            if (sender is ToolStripMenuItem sItem) auditDesc = sItem.Text;
            CClientContext.Current.LinkedPOS.AddAuditEntry(
                new VMAuditEntry()
                {
                    AuditIdPK = Guid.NewGuid().ToString(),
                    ActionDate = CDT.GetCurrentDateTime(),
                    OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                    SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                    ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                    AuditEntity = "BACKOFFICE",
                    Actions = "REPORT_PRINTED",
                    Description = auditDesc
                }
            );

            // The same locale key and fallback title are used by the date-filtered expiry handler,
            // so both previews show the same heading.
            using (ReportDataWindow frm = new ReportDataWindow() { ReportTitle = CLocale.GetTextByName("ITEMS_EXPRY", "Items Expiry"), ReportData = dtItemsExpiryData })
            {
                frm.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
                {
                    string emailAddress = e1.EmailAddress;
                    bool isPdf = e1.IsPdf;
                    // A null argument array matches the unfiltered fetch above.
                    PrintReport(emailAddress, isPdf,
                                        CClientContext.Current.LinkedPOS.PrintItemsExpiryReport,
                                        null);
                };

                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Shows the items-expiry report limited to a cut-off date the user picks.
        /// </summary>
        void mnuReports_ItemsReports_ItemsExpiryByDate_Click(object sender, EventArgs e)
        {
            // DateTime.Today has no time part, so the proposed cut-off is midnight thirty days
            // ahead; it only pre-fills the dialog.
            DateTime expiryOnOrBeforeDate = DateTime.Today.AddDays(30);
            using (SingleDateDialog frm = new SingleDateDialog() { SelectedDate = expiryOnOrBeforeDate })
            {
                // Cancelling ends the handler before any fetch or audit entry is made.
                if (frm.ShowDialog(this) != DialogResult.OK) return;

                // Read inside the using block, while the dialog still exists; after the block the
                // dialog is disposed.
                expiryOnOrBeforeDate = frm.SelectedDate;
            }

            DataTable dtItemsExpiryData = null;
            WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                delegate ()
                {
                    #region Load Items Expiry Report Data
                    // The chosen date is captured by the delegate and passed to the date-taking
                    // overload.
                    IResultArgs resultOfGetReportData = CClientContext.Current.LinkedPOS.GetItemsExpiryReportData(
                                                            expiryOnOrBeforeDate,
                                                            out dtItemsExpiryData
                                                            );
                    #endregion Load Items Expiry Report Data
                }
            );

            string auditDesc = "";
            if (sender is ToolStripMenuItem sItem) auditDesc = sItem.Text;
            CClientContext.Current.LinkedPOS.AddAuditEntry(
                new VMAuditEntry()
                {
                    AuditIdPK = Guid.NewGuid().ToString(),
                    ActionDate = CDT.GetCurrentDateTime(),
                    OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                    SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                    ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                    AuditEntity = "BACKOFFICE",
                    Actions = "REPORT_PRINTED",
                    Description = auditDesc
                }
            );

            using (ReportDataWindow frm = new ReportDataWindow() { ReportTitle = CLocale.GetTextByName("ITEMS_EXPRY", "Items Expiry"), ReportData = dtItemsExpiryData })
            {
                frm.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
                {
                    string emailAddress = e1.EmailAddress;
                    bool isPdf = e1.IsPdf;
                    // The same cut-off is sent as a one-element argument array, so a printed or
                    // emailed copy uses the same date as the on-screen table.
                    PrintReport(emailAddress, isPdf,
                                        CClientContext.Current.LinkedPOS.PrintItemsExpiryReport,
                                        new object[] { expiryOnOrBeforeDate });
                };

                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Shows the items-movement report for a start and end date chosen in DateRangeDialog.
        /// </summary>
        void mnuReports_ItemsReports_ItemsMovement_Click(object sender, EventArgs e)
        {
            // AddMonths clamps to the last valid day, so on the 31st of a month that follows a
            // 30-day month, StartDate becomes the 30th of the previous month.
            DateTime StartDate = DateTime.Today.AddMonths(-1);
            DateTime EndDate = DateTime.Today;
            using (DateRangeDialog frm = new DateRangeDialog())
            {
                // Any result other than OK ends the handler with no fetch and no audit entry.
                if (frm.ShowDialog(this) != DialogResult.OK) return;

                // Both bounds are taken from the dialog as it returns them.
                StartDate = frm.StartDate;
                EndDate = frm.EndDate;
            }

            DataTable dtItemsMovementData = null;
            WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                delegate ()
                {
                    #region Load Items Movement Report Data
                    // Both range bounds are passed in the order start, then end, with the table
                    // returned through the out parameter.
                    IResultArgs resultOfGetReportData = CClientContext.Current.LinkedPOS.GetItemsMovementReportData(
                                                            StartDate,
                                                            EndDate,
                                                            out dtItemsMovementData
                                                            );
                    #endregion Load Items Movement Report Data
                }
            );

            string auditDesc = "";
            if (sender is ToolStripMenuItem sItem) auditDesc = sItem.Text;
            CClientContext.Current.LinkedPOS.AddAuditEntry(
                new VMAuditEntry()
                {
                    AuditIdPK = Guid.NewGuid().ToString(),
                    ActionDate = CDT.GetCurrentDateTime(),
                    OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                    SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                    ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                    AuditEntity = "BACKOFFICE",
                    Actions = "REPORT_PRINTED",
                    Description = auditDesc
                }
            );

            // Only the title and data differ from the other previews; the range itself is not
            // shown in the title.
            using (ReportDataWindow frm = new ReportDataWindow() { ReportTitle = CLocale.GetTextByName("ITEMS_MOVEMENT", "Items Movement"), ReportData = dtItemsMovementData })
            {
                frm.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
                {
                    string emailAddress = e1.EmailAddress;
                    bool isPdf = e1.IsPdf;
                    // The argument array holds StartDate then EndDate, the same order the fetch
                    // above received them in.
                    PrintReport(emailAddress, isPdf,
                                        CClientContext.Current.LinkedPOS.PrintItemsMovementReport,
                                        new object[] { StartDate, EndDate });
                };

                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Shows the purchase order list filtered by order type and date range, behind a permission
        /// check.
        /// </summary>
        void mnuReports_PurchaseReports_PurchaseOrderListReport_Click(object sender, EventArgs e)
        {
            // Either the general or the own-office purchase order view permission is enough; any
            // return code other than INFO_PERMISSION_GRANTED refuses access.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(enPermission.SALE_CAN_VIEW_PURCHASE_ORDERS, enPermission.SALE_CAN_VIEW_OWN_OFFICE_PURCHASE_ORDERS) != enReturnCode.INFO_PERMISSION_GRANTED)
            {
                // The error text is looked up by the return code's name, with a fallback from
                // MsgMap indexed by the current language's two-letter ISO code and the same code.
                Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_NO_PERMISSION.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_NO_PERMISSION]), this);
                // Returning here means no dialog, fetch or audit entry happens for a user without
                // permission.
                return;
            }

            // These starting values, type -1 and the whole of the current day, are replaced by the
            // dialog's values once it returns OK; cancelling returns before they are used.
            int orderType = -1;
            // ToStartOfDay and ToEndOfDay return nullable values, and .Value unwraps them.
            DateTime fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            DateTime toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;
            using (SalePurchaseOrdersReportDialog frm = new SalePurchaseOrdersReportDialog())
            {
                if (frm.ShowDialog(this) != DialogResult.OK) return;

                orderType = frm.OrderType;
                fromDate = frm.FromDate;
                toDate = frm.ToDate;
            }

            DataTable dtPurchaseOrderReportData = null;
            WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                delegate ()
                {
                    #region Load PurchaseOrder Report Data
                    // Order type, start and end are captured by the delegate and passed in that
                    // order.
                    IResultArgs resultOfGetReportData = CClientContext.Current.LinkedPOS.GetPurchaseOrderReportData(
                                                            orderType,
                                                            fromDate,
                                                            toDate,
                                                            out dtPurchaseOrderReportData
                                                            );
                    #endregion Load PurchaseOrder Report Data
                }
            );

            string auditDesc = "";
            if (sender is ToolStripMenuItem sItem) auditDesc = sItem.Text;
            // Unlike the item reports, this audit entry appends the range to the menu text,
            // formatted with CLocale.DateFormat, giving text of the form "<menu text> - (<from> TO
            // <to>)".
            CClientContext.Current.LinkedPOS.AddAuditEntry(
                new VMAuditEntry()
                {
                    AuditIdPK = Guid.NewGuid().ToString(),
                    ActionDate = CDT.GetCurrentDateTime(),
                    OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                    SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                    ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                    AuditEntity = "BACKOFFICE",
                    Actions = "REPORT_PRINTED",
                    Description = $"{auditDesc} - ({fromDate.ToString(CLocale.DateFormat)} TO {toDate.ToString(CLocale.DateFormat)})"
                }
            );

            // The preview shows whatever table the fetch produced, under the purchase orders list
            // title.
            using (ReportDataWindow frm = new ReportDataWindow() { ReportTitle = CLocale.GetTextByName("PURCHASE_ORDERS_LIST", "Purchase Orders List"), ReportData = dtPurchaseOrderReportData })
            {
                frm.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
                {
                    string emailAddress = e1.EmailAddress;
                    bool isPdf = e1.IsPdf;
                    // The argument array is order type, from date and to date, matching the order
                    // the fetch used.
                    PrintReport(emailAddress, isPdf,
                                        CClientContext.Current.LinkedPOS.PrintPurchaseOrderReport,
                                        new object[] { orderType, fromDate, toDate });
                };

                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Shows purchase orders for one supplier over a date range, behind the same permission
        /// check as the purchase order list.
        /// </summary>
        void mnuReports_PurchsesReports_SupplierPurchaseOrders_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(enPermission.SALE_CAN_VIEW_PURCHASE_ORDERS, enPermission.SALE_CAN_VIEW_OWN_OFFICE_PURCHASE_ORDERS) != enReturnCode.INFO_PERMISSION_GRANTED)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_NO_PERMISSION.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_NO_PERMISSION]), this);
                return;
            }

            string supplierId = string.Empty;
            string supplierName = string.Empty;
            // new DateTime() is DateTime.MinValue; both dates hold that value only until the
            // dialog returns OK.
            DateTime fromDate = new DateTime();
            DateTime toDate = new DateTime();
            using (SupplierStatementReportDialog frm = new SupplierStatementReportDialog())
            {
                if (frm.ShowDialog(this) != DialogResult.OK) return;

                // The supplier id drives both the fetch and the print; the supplier name is also
                // read from the dialog.
                supplierId = frm.SupplierId;
                supplierName = frm.SupplierName;
                fromDate = frm.FromDate;
                toDate = frm.ToDate;
            }


            DataTable dtSupplierPurchaseOrderReportData = null;
            WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                delegate ()
                {
                    #region Load SupplierPurchaseOrder Report Data
                    // Supplier id and the date range are captured by the delegate and passed in
                    // that order.
                    IResultArgs resultOfGetReportData = CClientContext.Current.LinkedPOS.GetSupplierPurchaseOrderReportData(
                                                            supplierId,
                                                            fromDate,
                                                            toDate,
                                                            out dtSupplierPurchaseOrderReportData
                                                            );
                    #endregion Load SupplierPurchaseOrder Report Data
                }
            );

            string auditDesc = "";
            if (sender is ToolStripMenuItem sItem) auditDesc = sItem.Text;
            // The audit description appends the date range in the same "<menu text> - (<from> TO
            // <to>)" form as the purchase order list.
            CClientContext.Current.LinkedPOS.AddAuditEntry(
                new VMAuditEntry()
                {
                    AuditIdPK = Guid.NewGuid().ToString(),
                    ActionDate = CDT.GetCurrentDateTime(),
                    OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                    SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                    ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                    AuditEntity = "BACKOFFICE",
                    Actions = "REPORT_PRINTED",
                    Description = $"{auditDesc} - ({fromDate.ToString(CLocale.DateFormat)} TO {toDate.ToString(CLocale.DateFormat)})"
                }
            );

            // Uses the same title key and fallback as the general purchase order list.
            using (ReportDataWindow frm = new ReportDataWindow() { ReportTitle = CLocale.GetTextByName("PURCHASE_ORDERS_LIST", "Purchase Orders List"), ReportData = dtSupplierPurchaseOrderReportData })
            {
                frm.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
                {
                    string emailAddress = e1.EmailAddress;
                    bool isPdf = e1.IsPdf;
                    // The argument array is supplier id, from date and to date.
                    PrintReport(emailAddress, isPdf,
                                        CClientContext.Current.LinkedPOS.PrintSupplierPurchaseOrderReport,
                                        new object[] { supplierId, fromDate, toDate });
                };

                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Prints a single purchase order chosen by number, loading the order and then its items
        /// before printing.
        /// </summary>
        void mnuRepoets_PurchaseReports_SinglePurchseOrderReport_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(enPermission.SALE_CAN_VIEW_PURCHASE_ORDERS, enPermission.SALE_CAN_VIEW_OWN_OFFICE_PURCHASE_ORDERS) != enReturnCode.INFO_PERMISSION_GRANTED)
            {
                // Same permission message and lookup as the other purchase handlers.
                Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_NO_PERMISSION.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_NO_PERMISSION]), this);
                return;
            }

            // Starts empty and is filled from the dialog only when it returns OK.
            string purchaseOrderNum = string.Empty;
            using (SinglePurchaseDialog frm = new SinglePurchaseDialog())
            {
                if (frm.ShowDialog(this) != DialogResult.OK) return;

                purchaseOrderNum = frm.PurchaseOrderNum;
            }


            // retCode starts as SUCCESS and is overwritten by the lookup inside the delegate;
            // purchaseOrder stays null unless the lookup returns one.
            enReturnCode retCode = enReturnCode.SUCCESS;
            VMPurchaseOrders purchaseOrder = null;
            WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                delegate ()
                {
                    #region Load Offline Purchase Order Report Data
                    // The first argument is null and the order is located by the number typed in
                    // the dialog.
                    IRespOfPurchaseOrderList resultOfGetReportData = CClientContext.Current.LinkedPOS.GetOfflinePurchaseOrder(null, purchaseOrderNum);
                    retCode = resultOfGetReportData.ReturnCode;
                    purchaseOrder = resultOfGetReportData.PurchaseOrderList;
                    #endregion Load Offline Purchase Order Report Data
                }
            );

            // The audit entry and the print happen only when the lookup succeeded and returned an
            // order; otherwise the handler ends with no message, audit entry or print.
            if (retCode == enReturnCode.SUCCESS && purchaseOrder != null)
            {
                // The items are loaded after the wait dialog has closed, using the primary key of
                // the order just found.
                IRespOfPurchaseOrderItemsPurchasedList resultOfGetItemsData = CClientContext.Current.LinkedPOS.GetPuchaseOrderItems(purchaseOrder.PurchaseOrderIdPK);
                retCode = resultOfGetItemsData.ReturnCode;

                // If loading the items does not return SUCCESS, OrderItems keeps whatever the
                // fetched order already held, and printing still goes ahead below.
                if (retCode == enReturnCode.SUCCESS)
                {
                    purchaseOrder.OrderItems = resultOfGetItemsData.PurchaseOrderItemsList;
                }

                // This audit description appends the order number rather than a date range, as
                // "<menu text> - (<order number>)".
                string auditDesc = "";
                if (sender is ToolStripMenuItem sItem) auditDesc = sItem.Text;
                CClientContext.Current.LinkedPOS.AddAuditEntry(
                    new VMAuditEntry()
                    {
                        AuditIdPK = Guid.NewGuid().ToString(),
                        ActionDate = CDT.GetCurrentDateTime(),
                        OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                        SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                        ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                        AuditEntity = "BACKOFFICE",
                        Actions = "REPORT_PRINTED",
                        Description = $"{auditDesc} - ({purchaseOrderNum})"
                    }
                );

                // The order goes straight to the report manager with
                // CClientGlobal.MainWindowInstance as the owner, instead of through a
                // ReportDataWindow preview.
                CReportManagerEx.PrintPurchaseOrder(purchaseOrder, CClientGlobal.MainWindowInstance);
            }
        }

        /// <summary>
        /// Shows purchase returns for a date range chosen in DateRangeDialog, behind the purchase
        /// order permission check.
        /// </summary>
        void mnuRepoets_PurchaseReports_PurchaseReturnsReport_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(enPermission.SALE_CAN_VIEW_PURCHASE_ORDERS, enPermission.SALE_CAN_VIEW_OWN_OFFICE_PURCHASE_ORDERS) != enReturnCode.INFO_PERMISSION_GRANTED)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_NO_PERMISSION.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_NO_PERMISSION]), this);
                return;
            }

            // The current-day bounds are replaced by the dialog's StartDate and EndDate once it
            // returns OK.
            DateTime fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            DateTime toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;
            using (DateRangeDialog frm = new DateRangeDialog())
            {
                if (frm.ShowDialog(this) != DialogResult.OK) return;

                fromDate = frm.StartDate;
                toDate = frm.EndDate;
            }

            DataTable dtPurchaseOrderList = null;
            WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                delegate ()
                {
                    #region Load PurchaseOrder Report Data
                    // Only the range is passed; the returned table fills the captured local used
                    // as the preview's data.
                    IResultArgs resultOfGetReturnsData = CClientContext.Current.LinkedPOS.GetPurchaseReturnsReportData(
                                                            fromDate,
                                                            toDate,
                                                            out dtPurchaseOrderList
                                                            );
                    #endregion Load PurchaseOrder Report Data
                }
            );

            string auditDesc = "";
            if (sender is ToolStripMenuItem sItem) auditDesc = sItem.Text;
            // The audit description appends the chosen range in the "<menu text> - (<from> TO
            // <to>)" form.
            CClientContext.Current.LinkedPOS.AddAuditEntry(
                new VMAuditEntry()
                {
                    AuditIdPK = Guid.NewGuid().ToString(),
                    ActionDate = CDT.GetCurrentDateTime(),
                    OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                    SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                    ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                    AuditEntity = "BACKOFFICE",
                    Actions = "REPORT_PRINTED",
                    Description = $"{auditDesc} - ({fromDate.ToString(CLocale.DateFormat)} TO {toDate.ToString(CLocale.DateFormat)})"
                }
            );

            // The title is looked up by its own locale key, distinct from the purchase orders
            // list.
            using (ReportDataWindow frm = new ReportDataWindow() { ReportTitle = CLocale.GetTextByName("PURCHASE_ORDERS_RETURNED_LIST", "Purchase Orders Returned List"), ReportData = dtPurchaseOrderList })
            {
                frm.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
                {
                    string emailAddress = e1.EmailAddress;
                    bool isPdf = e1.IsPdf;
                    // The argument array holds from date then to date, matching the fetch.
                    PrintReport(emailAddress, isPdf,
                                        CClientContext.Current.LinkedPOS.PrintPurchaseReturnsReport,
                                        new object[] { fromDate, toDate });
                };

                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Shows item purchases by report type and date range, with a summary or detail choice that
        /// applies to printing.
        /// </summary>
        void mnuRepoets_PurchaseReports_ItemsPurchasesReport_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(enPermission.SALE_CAN_VIEW_PURCHASE_ORDERS, enPermission.SALE_CAN_VIEW_OWN_OFFICE_PURCHASE_ORDERS) != enReturnCode.INFO_PERMISSION_GRANTED)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_NO_PERMISSION.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_NO_PERMISSION]), this);
                return;
            }


            // Defaults to summary; unlike every other dialog in these handlers, cancelling this
            // one does not end the handler and keeps the summary default.
            bool bIsSummary = true;
            using (SummaryOrDetailOptionDialog frm = new SummaryOrDetailOptionDialog())
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    bIsSummary = frm.IsSummary;
                }
            }

            // Report type TOP_ITEMS_ALL and the current day's bounds are used only as starting
            // values and are replaced when the second dialog returns OK.
            enItemSalesReportType itemSalesReportType = enItemSalesReportType.TOP_ITEMS_ALL;
            DateTime fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            DateTime toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;
            using (ItemPurchasesReportDialog frm = new ItemPurchasesReportDialog())
            {
                // Cancelling this second dialog ends the handler, discarding the summary choice
                // made above.
                if (frm.ShowDialog(this) != DialogResult.OK) return;

                itemSalesReportType = frm.ItemSalesReportType;
                fromDate = frm.FromDate;
                toDate = frm.ToDate;
            }

            DataTable dtItemsPurchasesReportData = null;
            WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                delegate ()
                {
                    #region Load ItemsPurchases Report Data
                    // Report type and range are passed to the fetch; the summary flag is not among
                    // its arguments, so the on-screen table is the same for either choice.
                    IResultArgs resultOfGetReportData = CClientContext.Current.LinkedPOS.GetItemsPurchasesReportData(
                                                            itemSalesReportType,
                                                            fromDate,
                                                            toDate,
                                                            out dtItemsPurchasesReportData
                                                            );
                    #endregion Load ItemsPurchases Report Data
                }
            );

            string auditDesc = "";
            if (sender is ToolStripMenuItem sItem) auditDesc = sItem.Text;
            // The audit entry records the range in the "<menu text> - (<from> TO <to>)" form, not
            // the report type or the summary choice.
            CClientContext.Current.LinkedPOS.AddAuditEntry(
                new VMAuditEntry()
                {
                    AuditIdPK = Guid.NewGuid().ToString(),
                    ActionDate = CDT.GetCurrentDateTime(),
                    OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                    SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                    ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                    AuditEntity = "BACKOFFICE",
                    Actions = "REPORT_PRINTED",
                    Description = $"{auditDesc} - ({fromDate.ToString(CLocale.DateFormat)} TO {toDate.ToString(CLocale.DateFormat)})"
                }
            );

            using (ReportDataWindow frm = new ReportDataWindow() { ReportTitle = CLocale.GetTextByName("ITEMS_PURCHASES", "Items Purchases"), ReportData = dtItemsPurchasesReportData })
            {
                frm.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
                {
                    string emailAddress = e1.EmailAddress;
                    bool isPdf = e1.IsPdf;
                    // The four-element argument array is report type, from date, to date and the
                    // summary flag, which is where the summary or detail choice takes effect.
                    PrintReport(emailAddress, isPdf,
                                        CClientContext.Current.LinkedPOS.PrintItemsPurchasesReport,
                                        new object[] { itemSalesReportType, fromDate, toDate, bIsSummary });
                };

                frm.ShowDialog(this);
            }
        }
    }
}
