/*
 * Menu handlers for the branch and restaurant reports, each run from a back-office menu item.
 * Every handler first checks permissions and stops with an access-denied message unless the check
 * returns C_OK. It then collects choices through modal dialogs (office, report type, date range)
 * and stores them in form fields such as filtersList, selectedOffice, fromDate and toDate. It
 * clears a result field and runs a fetch method through the wait dialog. Once the fetch returns,
 * it writes a REPORT_PRINTED audit entry and either hands the result to CReportManagerEx or shows
 * it in a ReportDataWindow whose print event calls back into this form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.Windows;
using ElteRio.Barcoder;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.IntegrationKit;
using ElteRio.LinkedPOS.Common;

using ElteRio.LinkedPOS.Exceptions;

namespace ElteRio.LinkedPOS
{
    public partial class AppMainWindowEx : ThemedForm
    {
        #region reports

        #region restaurant reports

        /// <summary>
        /// Restaurant sales summary over a chosen date range: builds a single CreatedDate Between
        /// filter, fetches into dtSaleAndReturnSummaryData, logs the audit entry, then prints
        /// through CReportManagerEx. Nothing happens after the permission check if the date dialog
        /// is not confirmed with OK.
        /// </summary>
        private void mnuReports_BRANCHES_RESTAURANT_SALES_SUMMARY_Click(object sender, EventArgs e)
        {
            // Any return code other than C_OK counts as denied; the ids passed here are handed
            // over as they stand.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                new ushort[] { 0, 26 }) != ElteRio.LinkedPOS.Exceptions.enReturnCode.C_OK)
            {
                // The message text is looked up by the enum's name, with the MsgMap entry for the
                // current language's ISO2 code as the fallback text.
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.C_ACCESS_DENIED.ToString(),
                    MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, ElteRio.LinkedPOS.Exceptions.enReturnCode.C_ACCESS_DENIED]));

                return;
            }

            // Start and end of today are computed here, but the dialog's dates replace them before
            // either is used.
            DateTime startDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            DateTime endDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;

            using (DateRangeDialog f = new DateRangeDialog())
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    startDate = f.StartDate;
                    endDate = f.EndDate;

                    // Date Range filters
                    this.filtersList = new List<CFilter>();
                    // Between takes exactly two values, added in order as lower then upper bound.
                    // Unlike the other filters in this file, this one names the column as a
                    // literal and sets no ObjectName.
                    CFilter filterDateRange = new CFilter() { CLRDataType = typeof(System.DateTime).ToString(), ColumnName = "CreatedDate", ContentType = enGridColumnContentType.ctDateTime, Operator = "Between" };
                    filterDateRange.Values.Add(startDate);
                    filterDateRange.Values.Add(endDate);
                    this.filtersList.Add(filterDateRange);

                    // The result field is cleared before fetching so that a table from an earlier
                    // report run cannot reach the printer if this fetch leaves it unset.
                    this.dtSaleAndReturnSummaryData = null;
                    // The report call below reads dtSaleAndReturnSummaryData straight after this,
                    // so the flow depends on ShowWaitDialog returning only once the fetch delegate
                    // has finished.
                    WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                        CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                        new UIMethodDelegate(this.FetchBranchRestuSalesSummary));

                    // The audit description starts from the clicked menu item's caption; if the
                    // sender is not a ToolStripMenuItem it stays empty.
                    string description = "";
                    ToolStripMenuItem tsItem = sender as ToolStripMenuItem;
                    if (tsItem != null)
                    {
                        description = ((ToolStripMenuItem)tsItem).Text;
                    }
                    // For a caption M and dates S and E, the description becomes "M - (S TO E)",
                    // with the dates formatted by CLocale.DateFormat. Office, desk and login come
                    // from the current user, not from any dialog choice.
                    CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
                    {
                        AuditIdPK = Guid.NewGuid().ToString(),
                        ActionDate = CDT.GetCurrentDateTime(),
                        OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                        SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                        ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                        AuditEntity = AuditEntities.BACKOFFICE,
                        Actions = ActionTypes.REPORT_PRINTED,
                        Description = string.Format("{0} - ({1} TO {2})", description,
                        startDate.ToString(CLocale.DateFormat), endDate.ToString(CLocale.DateFormat)),
                    });

                    // Now print the report
                    CReportManagerEx.BranchRestuSalesSummaryReport(startDate, endDate, this.dtSaleAndReturnSummaryData, CClientGlobal.MainWindowInstance);
                }
            }
        }

        /// <summary>
        /// Day-wise restaurant sales and returns for one chosen office. The dialogs run in order:
        /// office, then report type, then date range. Cancelling any of the first two returns at
        /// once, with nothing fetched or audited.
        /// </summary>
        private void mnuReports_BRANCHES_RESTAURANT_SALES_AND_RETURNS_DAY_WISE_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                new ushort[] { 0, 26 }) != ElteRio.LinkedPOS.Exceptions.enReturnCode.C_OK)
            {
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.C_ACCESS_DENIED.ToString(),
                    MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, ElteRio.LinkedPOS.Exceptions.enReturnCode.C_ACCESS_DENIED]));

                return;
            }

            // selectedOffice is reset first so that a cancelled lookup never leaves an office from
            // an earlier report in the field.
            this.selectedOffice = null;

            using (OfficeLookupDialog f = new OfficeLookupDialog())
            {
                if (f.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                this.selectedOffice = f._SelectedOffice;
            }

            // SalesAndReturnsSeparately is the default, but a cancelled type dialog returns before
            // it could be used, so the value printed always comes from the dialog.
            int selectedReportType = (int)enBranchSalesAndReturnsReportType.SalesAndReturnsSeparately;
            DateTime startDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            DateTime endDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;

            /* Start Display the Individual Sales And Returns Selection Window */
            using (SalesAndReturnsReportTypeDialog fSalesAndReturnsType =
                new SalesAndReturnsReportTypeDialog())
            {
                // The type dialog is owned by this.FindForm(), while the other dialogs are owned
                // by this directly.
                if (fSalesAndReturnsType.ShowDialog(this.FindForm()) != DialogResult.OK)
                {
                    return;
                }

                selectedReportType = fSalesAndReturnsType.ReportType;
            }
            /* End */

            /* Display the DateRange Selection Window */
            using (DateRangeDialog f = new DateRangeDialog())
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    startDate = f.StartDate;
                    endDate = f.EndDate;

                    // Date Range filters
                    this.filtersList = new List<CFilter>();
                    // ObjectName ties the CreatedDate column to RestuOrders, and the column name
                    // comes from ObjectRestuOrderGridColumns rather than a literal.
                    CFilter filterDateRange = new CFilter() { ObjectName = "RestuOrders", CLRDataType = typeof(System.DateTime).ToString(), ColumnName = ObjectRestuOrderGridColumns.CreatedDate, ContentType = enGridColumnContentType.ctDateTime, Operator = "Between" };
                    filterDateRange.Values.Add(startDate);
                    filterDateRange.Values.Add(endDate);
                    this.filtersList.Add(filterDateRange);

                    // The day-wise result lands in dtPurchaseOrderList, which is cleared here for
                    // the same stale-data reason as the other handlers.
                    this.dtPurchaseOrderList = null;
                    WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                        CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                        new UIMethodDelegate(this.FetchBranchRestuSalesAndReturns));

                    // Same audit description scheme as the summary handler: menu caption plus the
                    // formatted date range.
                    string description = "";
                    ToolStripMenuItem tsItem = sender as ToolStripMenuItem;
                    if (tsItem != null)
                    {
                        description = ((ToolStripMenuItem)tsItem).Text;
                    }
                    // The audit records the logged-in user's own office, not the office picked in
                    // the lookup.
                    CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
                    {
                        AuditIdPK = Guid.NewGuid().ToString(),
                        ActionDate = CDT.GetCurrentDateTime(),
                        OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                        SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                        ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                        AuditEntity = AuditEntities.BACKOFFICE,
                        Actions = ActionTypes.REPORT_PRINTED,
                        Description = string.Format("{0} - ({1} TO {2})", description,
                        startDate.ToString(CLocale.DateFormat), endDate.ToString(CLocale.DateFormat)),
                    });

                    // Now print the report
                    CReportManagerEx.BranchRestuSalesAndReturnsDayWiseListReport(startDate, endDate, selectedReportType, this.dtPurchaseOrderList, CClientGlobal.MainWindowInstance, this.selectedOffice.OfficeName);
                }
            }
        }

        /// <summary>
        /// Restaurant item sales for a chosen office, shown in a grid window instead of being sent
        /// straight to the report manager. Its flow matches the next handler, but it shows every
        /// column the fetch returns.
        /// </summary>
        private void mnuReports_BRANCHES_RESTAURANT_SALES_ITEMS_SALES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                new ushort[] { 0, 100 }) != ElteRio.LinkedPOS.Exceptions.enReturnCode.C_OK)
            {
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.C_ACCESS_DENIED.ToString(),
                    MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, ElteRio.LinkedPOS.Exceptions.enReturnCode.C_ACCESS_DENIED]));

                return;
            }

            // The lookup result is kept in selectedOffice for use after the dialogs close.
            this.selectedOffice = null;

            using (OfficeLookupDialog f = new OfficeLookupDialog())
            {
                if (f.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                this.selectedOffice = f._SelectedOffice;
            }

            // The type and range start as Restaurant and today; both are overwritten by the
            // dialog, since a cancel returns before they are used.
            this.itemSalesReportType = enItemSalesReportType.Restaurant;
            this.fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            this.toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;

            using (ItemSalesReportDialog f = new ItemSalesReportDialog())
            {
                if (f.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                // Unlike the date-range handlers, the chosen type and dates go into fields rather
                // than locals, and no CFilter list is built before this fetch.
                this.itemSalesReportType = f.ItemSalesReportType;
                this.fromDate = f.FromDate;
                this.toDate = f.ToDate;
            }

            // Cleared before the fetch so that the window below never shows a table from an
            // earlier run.
            this.dtItemsSalesReportData = null;
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                new UIMethodDelegate(this.FetchItemSalesReportData));

            string description = "";
            ToolStripMenuItem tsItem = sender as ToolStripMenuItem;
            if (tsItem != null)
            {
                description = ((ToolStripMenuItem)tsItem).Text;
            }
            // The audit entry is written before the data window opens, so it is logged even if the
            // user never presses print in that window.
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = AuditEntities.BACKOFFICE,
                Actions = ActionTypes.REPORT_PRINTED,
                Description = string.Format("{0} - ({1} TO {2})", description,
                this.fromDate.ToString(CLocale.DateFormat), this.toDate.ToString(CLocale.DateFormat)),
            });

            // The window is disposed when the using block ends, so the print handler attached
            // below only lives as long as this one ShowDialog call.
            using (ReportDataWindow rdw = new ReportDataWindow())
            {
                // Report Title
                rdw.ReportTitle = CLocale.GetTextByName("RESTAURANT_ITEMS_SALES", "Restaurant Items Sales");

                // Report Data
                rdw.ReportData = this.dtItemsSalesReportData;

                // Printing is delegated back to this form: the window raises OnPrintReportData and
                // PrintRestaurantItemsSales does the output.
                rdw.OnPrintReportData += new PrintReportData(this.PrintRestaurantItemsSales);

                // ShowDialog blocks until the user closes the window, and the using block disposes
                // it right after.
                rdw.ShowDialog(this);
            }
        }

        /// <summary>
        /// Restaurant item sales and sale returns for a chosen office. The flow is the same as the
        /// items sales handler, but the result goes into dtRestuItemsSalesAndReturnsReportData and
        /// some key columns are hidden from the grid.
        /// </summary>
        private void mnuReports_BRANCHES_RESTAURANT_SALES_ITEMS_SALES_ANDRETURNS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                new ushort[] { 0, 100 }) != ElteRio.LinkedPOS.Exceptions.enReturnCode.C_OK)
            {
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.C_ACCESS_DENIED.ToString(),
                    MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, ElteRio.LinkedPOS.Exceptions.enReturnCode.C_ACCESS_DENIED]));

                return;
            }

            // Reset so that a cancelled lookup leaves no office from an earlier run behind.
            this.selectedOffice = null;

            using (OfficeLookupDialog f = new OfficeLookupDialog())
            {
                if (f.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                this.selectedOffice = f._SelectedOffice;
            }

            // The defaults are replaced by the dialog's choices, or the method returns on cancel.
            this.itemSalesReportType = enItemSalesReportType.Restaurant;
            this.fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            this.toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;

            using (ItemSalesReportDialog f = new ItemSalesReportDialog())
            {
                if (f.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                this.itemSalesReportType = f.ItemSalesReportType;
                this.fromDate = f.FromDate;
                this.toDate = f.ToDate;
            }

            // The result field is cleared before the fetch fills it, so an earlier table is never
            // shown again.
            this.dtRestuItemsSalesAndReturnsReportData = null;
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                new UIMethodDelegate(this.FetchRestuItemsSalesAndReturnsReportData));

            // The audit caption falls back to empty when the sender is not a menu item.
            string description = "";
            ToolStripMenuItem tsItem = sender as ToolStripMenuItem;
            if(tsItem != null)
            {
                description = ((ToolStripMenuItem)tsItem).Text;
            }
            // The description has the form "caption - (from TO to)", built from the form-level
            // fromDate and toDate fields.
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
                {
                    AuditIdPK = Guid.NewGuid().ToString(),
                    ActionDate = CDT.GetCurrentDateTime(),
                    OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                    SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                    ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                    AuditEntity = AuditEntities.BACKOFFICE,
                    Actions = ActionTypes.REPORT_PRINTED,
                    Description = string.Format("{0} - ({1} TO {2})", description,
                    this.fromDate.ToString(CLocale.DateFormat), this.toDate.ToString(CLocale.DateFormat)),
                });

            // A fresh window per click; the print handler is attached to this instance only.
            using (ReportDataWindow rdw = new ReportDataWindow())
            {
                // Report Title
                rdw.ReportTitle = CLocale.GetTextByName("RESTAURANT_ITEMS_SALES_AND_RETURNS", "Restaurant Items Sales And Sale Returns");

                // Report Data
                rdw.ReportData = this.dtRestuItemsSalesAndReturnsReportData;

                // These are identifier and lookup-key columns; hiding them only affects what the
                // grid shows, and the data table passed in is unchanged.
                rdw.HideColumns = new string[]
                {
                    DataGridColumns.OrderType,
                    DataGridColumns.CategoryIdFK,
                    DataGridColumns.SubCategoryIdFK,
                    DataGridColumns.BrandIdFK,
                    DataGridColumns.StatusIdFK,
                    DataGridColumns.ManufacturerIdFK,
                    DataGridColumns.UnitOfMeasureIdFK,
                    DataGridColumns.ItemType,
                    DataGridColumns.PriceInclusiveTaxes,
                    DataGridColumns.SaleOrderIdPK,
                    DataGridColumns.SaleOrderItemIdPK,
                    DataGridColumns.ItemIdFK,
                };

                // Printing runs back in this form through PrintRestaurantItemsSalesAndReturns.
                rdw.OnPrintReportData += new PrintReportData(this.PrintRestaurantItemsSalesAndReturns);

                // The window is modal; the handler method ends only after the user closes it.
                rdw.ShowDialog(this);
            }
        }

        #endregion restaurant reports

        #region branch reports

        /// <summary>
        /// Branch sales summary over a date range, optionally narrowed to one order type picked in
        /// SalePurchaseOrdersReportDialog. It fetches into dtSaleAndReturnSummaryData, the same
        /// field the restaurant summary uses, and prints through CReportManagerEx.
        /// </summary>
        private void mnuReports_BRANCHES_SALES_SUMMARY_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                new ushort[] { 0, 26 }) != ElteRio.LinkedPOS.Exceptions.enReturnCode.C_OK)
            {
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.C_ACCESS_DENIED.ToString(),
                    MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, ElteRio.LinkedPOS.Exceptions.enReturnCode.C_ACCESS_DENIED]));

                return;
            }

            // -1 is the "no order type" value; it decides below whether an order-type filter is
            // added at all.
            int orderType = -1;
            DateTime startDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            DateTime endDate =  CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;

            using (SalePurchaseOrdersReportDialog f = new SalePurchaseOrdersReportDialog())
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    // The dialog supplies the order type and both dates together, so one dialog
                    // replaces the separate date-range dialog used elsewhere.
                    orderType = f.OrderType;
                    startDate = f.FromDate;
                    endDate = f.ToDate;

                    // Date Range & Order Type filters
                    this.filtersList = new List<CFilter>();
                    // The date filter is always present and comes first in the list.
                    CFilter filterDateRange = new CFilter() { CLRDataType = typeof(System.DateTime).ToString(), ColumnName = ObjectSaleOrderGridColumns.CreatedDate, ContentType = enGridColumnContentType.ctDateTime, Operator = "Between" };
                    filterDateRange.Values.Add(startDate);
                    filterDateRange.Values.Add(endDate);
                    this.filtersList.Add(filterDateRange);

                    // With orderType -1 only the date filter is sent. With orderType 3, for
                    // example, a second EqualTo filter on OrderTypeIdFK carrying the single value
                    // "3" is added.
                    if (orderType != -1)
                    {
                        CFilter filterOrderType = new CFilter() { CLRDataType = typeof(System.Int32).ToString(), ColumnName = ObjectSaleOrderGridColumns.OrderTypeIdFK, ContentType = enGridColumnContentType.ctInteger, Operator = "EqualTo" };
                        // The integer is stored as its string form, while the date filter above
                        // stores DateTime values.
                        filterOrderType.Values.Add(orderType.ToString());
                        this.filtersList.Add(filterOrderType);
                    }

                    // This field is shared with the restaurant summary handler and is cleared so
                    // that a table from that report cannot be printed here.
                    this.dtSaleAndReturnSummaryData = null;
                    WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                        CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                        new UIMethodDelegate(this.FetchBranchSalesSummary));

                    // Audit caption from the clicked menu item, or empty if the sender is
                    // something else.
                    string description = "";
                    ToolStripMenuItem tsItem = sender as ToolStripMenuItem;
                    if (tsItem != null)
                    {
                        description = ((ToolStripMenuItem)tsItem).Text;
                    }
                    // The chosen order type is not part of the audit description; only the caption
                    // and dates are recorded.
                    CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
                    {
                        AuditIdPK = Guid.NewGuid().ToString(),
                        ActionDate = CDT.GetCurrentDateTime(),
                        OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                        SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                        ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                        AuditEntity = AuditEntities.BACKOFFICE,
                        Actions = ActionTypes.REPORT_PRINTED,
                        Description = string.Format("{0} - ({1} TO {2})", description,
                        startDate.ToString(CLocale.DateFormat), endDate.ToString(CLocale.DateFormat)),
                    });

                    // Now, print the report
                    CReportManagerEx.BranchSalesSummaryReport(startDate, endDate, this.dtSaleAndReturnSummaryData, CClientGlobal.MainWindowInstance);
                }
            }
        }

        /// <summary>
        /// Inventory for one chosen office, shown in a ReportDataWindow. There is no date range:
        /// the office lookup is the only choice, and cancelling it returns with nothing fetched or
        /// audited.
        /// </summary>
        private void mnuReports_BRANCHES_INVENTORY_INVENTORY_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                new ushort[] { 0, 26 }) != ElteRio.LinkedPOS.Exceptions.enReturnCode.C_OK)
            {
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.C_ACCESS_DENIED.ToString(),
                    MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, ElteRio.LinkedPOS.Exceptions.enReturnCode.C_ACCESS_DENIED]));

                return;
            }

            // Cleared first so that a cancelled lookup cannot leave an office from an earlier
            // report for the fetch or the title.
            this.selectedOffice = null;

            using (OfficeLookupDialog f = new OfficeLookupDialog())
            {
                if (f.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                this.selectedOffice = f._SelectedOffice;
            }

            // The result field is reset before the fetch fills it.
            this.dtBranchInventoryData = null;
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                new UIMethodDelegate(this.FetchBranchInventoryData));

            // The caption is taken from the menu item when the sender is one.
            string description = "";
            ToolStripMenuItem tsItem = sender as ToolStripMenuItem;
            if (tsItem != null)
            {
                description = ((ToolStripMenuItem)tsItem).Text;
            }
            // Here the description is "caption - office name" instead of a date range, using the
            // office picked in the lookup.
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = AuditEntities.BACKOFFICE,
                Actions = ActionTypes.REPORT_PRINTED,
                Description = string.Format("{0} - {1}", description,
                this.selectedOffice.OfficeName),
            });

            // The window lives only for this call, and the print subscription goes with it.
            using (ReportDataWindow rdw = new ReportDataWindow())
            {
                // Report Title
                rdw.ReportTitle = this.selectedOffice.OfficeName + " - " + CLocale.GetTextByName("INVENTORY", "Inventory");

                // Report Data
                rdw.ReportData = this.dtBranchInventoryData;

                // Printing calls back into PrintBranchInventoryData on this form.
                rdw.OnPrintReportData += new PrintReportData(this.PrintBranchInventoryData);

                // Modal display; disposal follows as soon as the user closes the window.
                rdw.ShowDialog(this);
            }
        }

        #endregion branch reports

        #endregion reports
    }
}
