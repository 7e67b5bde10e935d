/*
 * Builds the back-office sales and layby reports that open from the main window's Reports menu.
 * Each handler checks permissions through CClientContext.Current.LinkedPOS, usually collects
 * options from a dialog, and fetches a DataTable inside WaitDialog.ShowWaitDialog. It then writes
 * a REPORT_PRINTED audit entry and shows the table in a ReportDataWindow. Every handler follows
 * the same order: permission check, options, fetch, audit, display. Printing is wired to the
 * window's OnPrintReportData event, which passes a report template path and a table to
 * CReportContext.Instance.GenerateReport.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.Windows;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;

namespace ElteRio.LinkedPOS
{
    partial class AppMainWindow
    {

        /// <summary>
        /// Shows the item sales report in summary or detail form. It asks for the summary choice
        /// first, then the report type and date range, fetches the rows and opens them in a report
        /// window. On print, summary mode fetches the rows again with the same arguments, while
        /// detail mode prints the table already shown.
        /// </summary>
        private void mnuReports_SaleOrderReports_ItemsSalesReport_Click(object sender, EventArgs e)
        {
            // Any result other than Success shows the localized access-denied message and stops
            // before any dialog opens. MsgMap supplies the fallback text for the current
            // language's two-letter code.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, 100) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.Err_AccessDenied.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.Err_AccessDenied]), this);
                return;
            }

            // The default is summary. If the user closes the first dialog without OK, this value
            // is kept and the handler still goes on to the next dialog.
            bool bIsSummary = true;
            // These bounds span the current day from the CDT clock, for example 00:00 to the end
            // of that day. They are set before the options dialog runs.
            DateTime fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            DateTime toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;
            using (SummaryOrDetailOptionDialog dlg = new SummaryOrDetailOptionDialog())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    bIsSummary = dlg.IsSummary;
                }
            }


            enItemSalesReportType itemSalesReportType = enItemSalesReportType.AllNonDeletedSaleOrders;
            // This dialog decides whether the report runs: OK copies the type and both dates, and
            // any other result leaves the handler with nothing fetched or audited.
            using (ItemSalesReportDialog dlg=new ItemSalesReportDialog())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    itemSalesReportType = dlg.ItemSalesReportType;
                    fromDate = dlg.FromDate;
                    toDate = dlg.ToDate;
                }
                else
                {
                    return;
                }
            }

            // Starts as null and is filled through the out parameter inside the wait-dialog
            // delegate. It is read after ShowWaitDialog returns.
            DataTable dtItemsSalesReportData = null;
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), () =>
                {
                    // The summary flag is passed through, so the shape of the returned table
                    // follows the first dialog's choice.
                    CClientContext.Current.LinkedPOS.GetItemSalesReport(itemSalesReportType, fromDate, toDate, out dtItemsSalesReportData, bIsSummary);                               
                }
            );

            // The audit uses the clicked menu item's text as the report name. When the sender is
            // not a ToolStripMenuItem, the name stays an empty string.
            string reportname = "";
            
            var senderMenuItem = sender as ToolStripMenuItem;
            
            if(senderMenuItem != null)
            {
                reportname = senderMenuItem.Text;
            }

            // The entry is written as soon as the data is fetched, before the window opens and
            // whether or not the user prints. Its description has the form "name - (from TO to)",
            // with both dates formatted using CLocale.DateFormat.
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = string.Format("{0} - ({1} TO {2})", reportname, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat)),
            });

            using (ReportDataWindow dlg = new ReportDataWindow())
            {
                dlg.ReportTitle = CLocale.GetTextByName("ITEMS_SALES", "Items Sales");
                dlg.ReportData = dtItemsSalesReportData;
                // Runs on each print request from the window. It captures the dialog choices and
                // the fetched table from this method, so later prints use the same options.
                dlg.OnPrintReportData += (sender1, eventData1) =>
                    {
                        DataTable dt;
                        // The template name is the enum member's name, so renaming either enum
                        // member changes which report file is loaded.
                        string reportFileName = bIsSummary ? enReportFileName.ItemSalesSummary.ToString() : enReportFileName.ItemsSalesReport.ToString();
                        // The path is a plain concatenation of location, name and extension, so
                        // ReportsLocation must already end with a path separator. For the summary
                        // case the result is location + "ItemSalesSummary" + extension.
                        string reportPath = CReportContext.Instance.ReportsLocation + reportFileName + CReportContext.Current.ReportsExtension;

                        if (bIsSummary)
                        {
                            // Summary mode fetches a fresh table with the same type, dates and
                            // flag instead of using the displayed one. The printed rows can
                            // therefore differ from the screen if data changed in between.
                            CClientContext.Current.LinkedPOS.GetItemSalesReport(itemSalesReportType, fromDate, toDate, out dt, bIsSummary);
                            CReportContext.Instance.GenerateReport(reportPath, reportFileName, dt);
                        }
                        else
                        {
                            // Detail mode prints exactly the table that was shown in the window.
                            dt = dtItemsSalesReportData;
                            CReportContext.Instance.GenerateReport(reportPath, reportFileName, dt);
                        }
                    };
                dlg.ShowDialog(this);
            }

        }

        /// <summary>
        /// Shows items sold together with sale returns for the chosen report type and date range.
        /// It has no summary choice, and it fetches again from the server each time the user
        /// prints.
        /// </summary>
        private void mnuReports_SaleOrderReports_ItemsSalesAndReturnsReport_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, 100) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.Err_AccessDenied.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.Err_AccessDenied]), this);
                return;
            }

            enItemSalesReportType itemSalesReportType = enItemSalesReportType.AllNonDeletedSaleOrders;
            DateTime fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            DateTime toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;
            // Cancelling this dialog returns before the fetch and before the audit entry, so
            // nothing is recorded.
            using (ItemSalesReportDialog dlg = new ItemSalesReportDialog())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    itemSalesReportType = dlg.ItemSalesReportType;
                    fromDate = dlg.FromDate;
                    toDate = dlg.ToDate;
                }
                else
                {
                    return;
                }
            }

            DataTable dtItemsSalesAndReturnsReportData = null;
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), () =>
            {
                // Fills the captured table through the out parameter. The report window displays
                // that table directly.
                CClientContext.Current.LinkedPOS.GetItemSalesAndReturnsReport(itemSalesReportType, fromDate, toDate, out dtItemsSalesAndReturnsReportData);
            }
            );

            string reportname = "";

            var senderMenuItem = sender as ToolStripMenuItem;

            if (senderMenuItem != null)
            {
                reportname = senderMenuItem.Text;
            }
            
            // Written before the window opens, so one entry is recorded per viewing, not per
            // print.
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = string.Format("{0} - ({1} TO {2})", reportname, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat)),
            });

            using (ReportDataWindow dlg = new ReportDataWindow())
            {
                dlg.ReportTitle = CLocale.GetTextByName("ITEMS_SALES_AND_RETURNS", "Items Sales And Sale Returns");
                dlg.ReportData = dtItemsSalesAndReturnsReportData;
                // The hidden names are key, foreign-key and type columns. They stay in the table
                // for printing and are only hidden from the grid, and each name must match a
                // column returned by GetItemSalesAndReturnsReport.
                dlg.HideColumns = new string[] { "OrderType", "CategoryIdFK", "SubCategoryIdFK", "BrandIdFK", "StatusIdFK", "ManufacturerIdFK", "UnitOfMeasureIdFK", "ItemType", "PriceInclusiveTaxes", "SaleOrderIdPK", "SaleOrderItemIdPK", "ItemIdFK" }; //For hiding columns              
                dlg.OnPrintReportData += (sender1, eventData1) =>
                {
                    DataTable dt;

                    string reportFileName = enReportFileName.ItemsSalesAndReturnsReport.ToString();
                    string reportPath = CReportContext.Instance.ReportsLocation + reportFileName + CReportContext.Current.ReportsExtension;

                    // Every print fetches a new table with the same captured arguments, so what
                    // prints can differ from what is shown.
                    CClientContext.Current.LinkedPOS.GetItemSalesAndReturnsReport(itemSalesReportType, fromDate, toDate, out dt);
                    CReportContext.Instance.GenerateReport(reportPath, reportFileName, dt);

                };
                dlg.ShowDialog(this);
                
            }

        }

        /// <summary>
        /// Lists sale orders on layby, filtered by sales desk, creating user and layby status
        /// chosen in a dialog. Each choice becomes an equality filter only when it is zero or
        /// greater, so -1 leaves that column unfiltered.
        /// </summary>
        private void mnuReports_LaybyReports_LaybyListReport_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, 100) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.Err_AccessDenied.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.Err_AccessDenied]), this);
                return;
            }
            
            // -1 stands for "no filter" in the checks below. Any dialog value below zero has the
            // same effect.
            int salesDeskId = -1;
            int userId = -1;
            int laybyStatus = -1;
            DateTime fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            DateTime toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;

            // OK copies all five choices. Any other result returns before the fetch and the audit.
            using (SaleOrdersOnLaybyReportDialog dlg = new SaleOrdersOnLaybyReportDialog())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    salesDeskId = dlg.SalesDeskId;
                    userId = dlg.UserId;
                    laybyStatus = dlg.LaybyStatus;
                    fromDate = dlg.FromDate;
                    toDate = dlg.ToDate;
                }
                else
                {
                    return;
                }
            }

            DataTable dtSaleOrdersOnLaybyList = null;
            // This one variable is reassigned to a new CFilter in each branch, so every list entry
            // is a separate object.
            CFilter filter = null;
            
            // When no choice is zero or greater, this list goes to GetSaleOrdersOnLaybyList empty.
            List<CFilter> filtersList = new List<CFilter>();

            // For example, a desk id of 3 adds a filter of SalesDeskIdFK EqualTo with values "3"
            // and "3".
            if (salesDeskId >= 0)
            {
                filter = new CFilter();
                filter.CLRDataType = typeof(int).ToString();
                filter.ColumnName = "SalesDeskIdFK";
                filter.ContentType = enGridColumnContentType.Integer;
                filter.Operator = CFilterOperators.EqualTo;
                // Both value slots get the same text, so the EqualTo filter carries a matching
                // pair, the same as the other filters here.
                filter.Values.Add(salesDeskId.ToString());
                filter.Values.Add(salesDeskId.ToString());
                filtersList.Add(filter);
            }
            
            // The user choice filters on the CreatedBy column, not on a user id column.
            if (userId >= 0)
            {
                filter = new CFilter();
                filter.CLRDataType = typeof(int).ToString();
                filter.ColumnName = "CreatedBy";
                filter.ContentType = enGridColumnContentType.Integer;
                filter.Operator = CFilterOperators.EqualTo;
                filter.Values.Add(userId.ToString());
                filter.Values.Add(userId.ToString());
                filtersList.Add(filter);
            }

            // Status is compared against LaybyStatusIdPK. Zero passes the check, so a status of 0
            // is a valid filter value.
            if (laybyStatus >= 0)
            {
                filter = new CFilter();
                filter.CLRDataType = typeof(int).ToString();
                filter.ColumnName = "LaybyStatusIdPK";
                filter.ContentType = enGridColumnContentType.Integer;
                filter.Operator = CFilterOperators.EqualTo;
                filter.Values.Add(laybyStatus.ToString());
                filter.Values.Add(laybyStatus.ToString());
                filtersList.Add(filter);
            }

            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), () =>
            {
                // The chosen dates do not go into this call. Only the filter list built above
                // shapes the rows, and the dates appear only in the audit description.
                CClientContext.Current.LinkedPOS.GetSaleOrdersOnLaybyList(filtersList, out dtSaleOrdersOnLaybyList);
            }
            );
            
            string reportname = "";

            var senderMenuItem = sender as ToolStripMenuItem;

            if (senderMenuItem != null)
            {
                reportname = senderMenuItem.Text;
            }
            
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = string.Format("{0} - ({1} TO {2})", reportname, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat)),
            });

            using (ReportDataWindow dlg = new ReportDataWindow())
            {
                dlg.ReportTitle = CLocale.GetTextByName("LAYBY_LIST", "Layby List");
                dlg.ReportData = dtSaleOrdersOnLaybyList;
                // The hidden columns are the identifier and key fields. They remain in the table
                // that is printed.
                dlg.HideColumns = new string[] { "SaleOrderOnLaybyIdPK", "LaybyStatusIdPK", "AccountIdFK", "SalesDeskIdFK", "OfficeIdFK" }; //For hiding columns
                dlg.OnPrintReportData += (sender1, eventData1) =>
                {
                    string reportFileName = enReportFileName.SaleOrderOnLaybyList.ToString();
                    string reportPath = CReportContext.Instance.ReportsLocation + reportFileName + CReportContext.Current.ReportsExtension;
                    // Prints the same table that is displayed, with no second fetch.
                    CReportContext.Instance.GenerateReport(reportPath, reportFileName, dtSaleOrdersOnLaybyList);
                };
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Lists layby orders whose expiry date has already arrived, using fixed filters with no
        /// options dialog. Status must equal 0, and LaybyExpiryDate must lie between the start of
        /// the day ten years ago and the start of today.
        /// </summary>
        private void mnuReports_LaybyReports_SaleOrderOnLaybyOverdueListReport_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, 100) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.Err_AccessDenied.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.Err_AccessDenied]), this);
                return;
            }
            DateTime fromDate = CTypeHelper.ToStartOfDay(DateTime.Today.AddYears(-10)).Value;
            DateTime toDate = CTypeHelper.ToEndOfDay(DateTime.Today.AddDays(-1)).Value; ;
            
            DataTable dtSaleOrdersOnLaybyList = null;
            CFilter filter = null;
            
            List<CFilter> filtersList = new List<CFilter>();

            // The first fixed filter matches LaybyStatusIdPK to 0, with the value written into
            // both slots like the equality filters in the layby list report.
            filter = new CFilter();
            filter.CLRDataType = typeof(int).ToString();
            filter.ColumnName = "LaybyStatusIdPK";
            filter.ContentType = enGridColumnContentType.Integer;
            filter.Operator = CFilterOperators.EqualTo;
            filter.Values.Add(0.ToString());
            filter.Values.Add(0.ToString());
            filtersList.Add(filter);

            // If today is day D, the Between range runs from 00:00 on D minus ten years to 00:00
            // on D. A layby expiring later on D itself therefore falls outside the range.
            filter = new CFilter();
            // The CLR type and the content type both say DateTime, unlike the integer filters
            // above.
            filter.CLRDataType = typeof(DateTime).ToString();
            filter.ColumnName = "LaybyExpiryDate";
            filter.ContentType = enGridColumnContentType.DateTime;
            filter.Operator = CFilterOperators.Between;
            // These bounds come straight from ToStartOfDay without .Value, unlike the fromDate and
            // toDate locals above.
            filter.Values.Add(CTypeHelper.ToStartOfDay(DateTime.Today.AddYears(-10)));
            filter.Values.Add(CTypeHelper.ToStartOfDay(DateTime.Today));
            filtersList.Add(filter);

            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), () =>
            {
                CClientContext.Current.LinkedPOS.GetSaleOrdersOnLaybyList(filtersList, out dtSaleOrdersOnLaybyList);
            }
            );

            string reportname = "";

            var senderMenuItem = sender as ToolStripMenuItem;

            if (senderMenuItem != null)
            {
                reportname = senderMenuItem.Text;
            }

            // With no chosen range, the description is only the menu item text.
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = string.Format("{0}", reportname),
            });

            using (ReportDataWindow dlg = new ReportDataWindow())
            {
                // Uses the same title key and hidden columns as the layby list report, so only the
                // menu text and the template distinguish the two on screen.
                dlg.ReportTitle = CLocale.GetTextByName("LAYBY_LIST", "Layby List");
                dlg.ReportData = dtSaleOrdersOnLaybyList;
                dlg.HideColumns = new string[] { "SaleOrderOnLaybyIdPK", "LaybyStatusIdPK", "AccountIdFK", "SalesDeskIdFK", "OfficeIdFK" }; //For hiding columns
                dlg.OnPrintReportData += (sender1, eventData1) =>
                {
                    // The template name is a literal here rather than an enum member, so it must
                    // match the report file on disk exactly.
                    string reportFileName = "SaleOrderOnLaybyOverdueList";
                    string reportPath = CReportContext.Instance.ReportsLocation + reportFileName + CReportContext.Current.ReportsExtension;
                    CReportContext.Instance.GenerateReport(reportPath, reportFileName, dtSaleOrdersOnLaybyList);
                };
                dlg.ShowDialog(this);
            }
        }
        /// <summary>
        /// Shows stock figures for items on layby. It first runs two quantity updates so the
        /// fetched table reflects them, then fetches with no filter.
        /// </summary>
        private void mnuReports_LaybyReports_SaleOrderOnLaybyItemsStockReport_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, 100) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.Err_AccessDenied.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.Err_AccessDenied]), this);
                return;
            }
            
            // Both updates run on the UI thread before the wait dialog appears, and in this order:
            // in-stock quantity first, then outstanding layby quantity. The fetch below depends on
            // them having finished.
            CClientContext.Current.LinkedPOS.UpdateInStockQuantity();
            CClientContext.Current.LinkedPOS.UpdateOutstandingLaybyQuantity();


            DataTable dtLayItemsStock = null;

            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), () =>
            {
                // The second argument is null, so no filter list narrows the items.
                CClientContext.Current.LinkedPOS.GetSaleOrderOnLaybyItemsStock(out dtLayItemsStock, null);
            }
            );
            
            string reportname = "";

            var senderMenuItem = sender as ToolStripMenuItem;

            if (senderMenuItem != null)
            {
                reportname = senderMenuItem.Text;
            }

            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = string.Format("{0}", reportname),
            });

            using (ReportDataWindow dlg = new ReportDataWindow())
            {
                dlg.ReportTitle = CLocale.GetTextByName("LAYBY_ITEMS_STOCK", "Layby Items Stock");
                dlg.ReportData = dtLayItemsStock;
                // Only ItemIdPK is hidden. It stays in the printed table.
                dlg.HideColumns = new string[] { "ItemIdPK"}; //For hiding columns
                dlg.OnPrintReportData += (sender1, eventData1) =>
                {
                    string reportFileName = "SaleOrderOnLaybyItemsStockList";
                    string reportPath = CReportContext.Instance.ReportsLocation + reportFileName + CReportContext.Current.ReportsExtension;
                    // Prints the displayed table through the literal template name
                    // "SaleOrderOnLaybyItemsStockList".
                    CReportContext.Instance.GenerateReport(reportPath, reportFileName, dtLayItemsStock);
                };
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Lists sale orders for a date range, narrowed by order type, sales desk and user from a
        /// dialog. All three values and the range go straight to GetSaleOrdersByDate with
        /// enSaleOrderStatus.Any.
        /// </summary>
        private void mnuReports_RestuSaleOrderReports_SaleOrderListReport_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, 100) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.Err_AccessDenied.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.Err_AccessDenied]), this);
                return;
            }
            
            // These -1 defaults are replaced by the dialog values on OK. Cancel returns, so they
            // never reach the query.
            int orderType = -1;
            int saleDeskId = -1;
            int userId = -1;
            DateTime fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            DateTime toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;

            using (SaleOrdersReportDialog dlg = new SaleOrdersReportDialog())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    orderType = dlg.OrderType;
                    saleDeskId = dlg.SalesDeskId;
                    userId = dlg.UserId;
                    fromDate = dlg.FromDate;
                    toDate = dlg.ToDate;
                }
                else
                {
                    return;
                }
            }

            DataTable dtRestuSaleOrderList = null;

            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), () =>
            {
                // Passing enSaleOrderStatus.Any means no status is picked here; any status
                // handling is left to GetSaleOrdersByDate. The order type, desk and user arrive
                // exactly as the dialog returned them.
                CClientContext.Current.LinkedPOS.GetSaleOrdersByDate(fromDate, toDate, out dtRestuSaleOrderList, orderType, saleDeskId, userId, enSaleOrderStatus.Any);
            }
            );

            string reportname = "";

            var senderMenuItem = sender as ToolStripMenuItem;

            if (senderMenuItem != null)
            {
                reportname = senderMenuItem.Text;
            }

            // The description records the chosen range but not the order type, desk or user
            // choices.
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = string.Format("{0} - ({1} TO {2})", reportname, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat)),
            });

            using (ReportDataWindow dlg = new ReportDataWindow())
            {
                dlg.ReportTitle = CLocale.GetTextByName("SALE_ORDERS_LIST", "Sale Orders List");
                dlg.ReportData = dtRestuSaleOrderList;
                // SerNo is hidden from the grid but remains in the table that is printed.
                dlg.HideColumns = new string[] { "SerNo"}; //For hiding columns
                dlg.OnPrintReportData += (sender1, eventData1) =>
                {
                    string reportFileName = enReportFileName.SaleOrderList.ToString();
                    string reportPath = CReportContext.Instance.ReportsLocation + reportFileName + CReportContext.Current.ReportsExtension;
                    // Prints the displayed table using the template named after
                    // enReportFileName.SaleOrderList.
                    CReportContext.Instance.GenerateReport(reportPath, reportFileName, dtRestuSaleOrderList);
                };
                dlg.ShowDialog(this);
            }
        }
    }
}
