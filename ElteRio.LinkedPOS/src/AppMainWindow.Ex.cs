/*
 * Back-office menu handlers that build branch sales reports for one office the user chooses. Each
 * handler gets a permission result and stops with a localized error unless it is SUCCESS. It then
 * asks for an office and report parameters through modal dialogs, and any cancel ends it without
 * fetching or auditing. The selections and the fetched DataTable live on a fresh CReportManagerEx,
 * whose print method is bound to the ReportDataWindow that shows the result; the day-wise handler
 * passes everything to a static report call instead. A REPORT_PRINTED audit entry is written
 * between the fetch and the display, and the category-wise handler pivots its rows into a
 * category-by-day table first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.Common;
using ElteRio.Windows;
using ElteRio.Common;
using System.Data;

namespace ElteRio.LinkedPOS
{
    public partial class AppMainWindowEx : ThemedForm
    {
        /// <summary>
        /// Item-wise branch sales: office, then date range and order type, then one fetch for that
        /// office with the CreatedDate filter and, if set, an OrderTypeIdFK filter, shown in a
        /// ReportDataWindow.
        /// </summary>
        private void mnuReports_BRANCHES_SALES_ITEM_WISE_Click(object sender, EventArgs e)
        {
            // One manager per click, so nothing set by an earlier report run carries over. The
            // same instance is later the target of the print event, which lets the fields set here
            // reach the printed output.
            CReportManagerEx reportManager = new CReportManagerEx();

            // The mask pair is passed as two ushort values; any return code other than SUCCESS is
            // treated as a denial and ends the handler before any dialog opens.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)SYS_PERMISSIONS.PERMMASK_REPORTS, (ushort)SYS_PERMISSIONS.PERMMASK_BRANCH_REPORTS) != enReturnCode.SUCCESS)
            {
                // The message is looked up by the return code's name, with the text from MsgMap
                // for the current language ISO code as the fallback.
                Msg.Err(CLocale.GetTextByName(enReturnCode.CLIENT_E_ACTION_UNAVAILABLE.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
                            enReturnCode.CLIENT_E_ACTION_UNAVAILABLE]), null);
                return;
            }

            // Cleared before the lookup; on a cancel the method returns here, so later steps only
            // run with an office picked in the dialog.
            reportManager.selectedOffice = null;
            using (OfficeLookupDialog dialog = new OfficeLookupDialog())
            {
                if (dialog.ShowDialog((IWin32Window)this) != DialogResult.OK)
                {
                    return;
                }
                else
                {
                    // Later steps read OfficeIdPK and OfficeName from this office, both for the
                    // fetch and for the window title.
                    reportManager.selectedOffice = dialog._SelectedOffice;
                }
            }

            // -1 stands for "no order type chosen": it is only replaced by the dialog value, and
            // the check further down adds the order type filter only when the value differs from
            // -1.
            int orderType = -1;
            // Start and end of the current day as defaults; on the OK path the dialog's FromDate
            // and ToDate replace both before anything uses them.
            reportManager.fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            reportManager.toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;

            using (SalePurchaseOrdersReportDialog salePurchaseOrdersReportDialog = new SalePurchaseOrdersReportDialog())
            {
                // A cancel here falls through to the end of the method, so no fetch, no audit
                // entry and no window.
                if (salePurchaseOrdersReportDialog.ShowDialog((IWin32Window)this) == DialogResult.OK)
                {
                    List<int> selectedOfficeIdList = new List<int>();
                    selectedOfficeIdList.Add(reportManager.selectedOffice.OfficeIdPK);
                    orderType = salePurchaseOrdersReportDialog.OrderType;
                    reportManager.fromDate = salePurchaseOrdersReportDialog.FromDate;
                    reportManager.toDate = salePurchaseOrdersReportDialog.ToDate;

                    List<CFilter> filtersList = new List<CFilter>();
                    // Date filter on TBL.SaleOrders.CreatedDate with the Between criterion; the
                    // CLR type string tells the filter to treat its values as DateTime.
                    CFilter filter = new CFilter()
                    {
                        ObjectName = TBL.SaleOrders,
                        CLRDataType = typeof(DateTime).ToString(),
                        ColumnName = "CreatedDate",
                        ContentType = enGridColumnContentType.IS_BETWEEN_DATE,
                        Operator = CRITERIA.Between
                    };
                    // The two values go in as lower bound then upper bound, which is the order a
                    // Between filter takes them in.
                    filter.Values.Add(reportManager.fromDate);
                    filter.Values.Add(reportManager.toDate);
                    filtersList.Add(filter);

                    // For example, OrderType 3 adds OrderTypeIdFK = "3" as a second filter, while
                    // -1 leaves only the date filter in the list.
                    if (orderType != -1)
                    {
                        filter = new CFilter()
                        {
                            ObjectName = TBL.SaleOrders,
                            CLRDataType = typeof(int).ToString(),
                            ColumnName = "OrderTypeIdFK",
                            ContentType = enGridColumnContentType.IS_EQUALTO_COMPLETE,
                            Operator = CRITERIA.EqualTo
                        };
                        // The value is stored as its string form although the filter's CLR type is
                        // declared as int.
                        filter.Values.Add(orderType.ToString());
                        filtersList.Add(filter);
                    }

                    // Reset before the fetch so the window below reads only what the delegate
                    // stores.
                    reportManager.dtBranchSalesItemWiseData = null;
                    WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                                    CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                                    delegate
                                    {
                                        // The fetch runs inside the wait dialog's delegate and
                                        // writes into the manager; it takes the office id,
                                        // enRetained.NO and the filter list built above.
                                        reportManager.dtBranchSalesItemWiseData = CClientContext.Current.LinkedPOS.GetBranchSalesItemWiseData(reportManager.selectedOffice.OfficeIdPK,
                                                                                                                                        ElteRio.LinkedPOS.IntegrationKit.enRetained.NO,
                                                                                                                                        filtersList);
                                    });

                    string menuItemText = "";
                    // Only a ToolStripMenuItem sender supplies text; any other sender leaves the
                    // description starting with an empty name.
                    if (sender is ToolStripMenuItem)
                    {
                        menuItemText = ((ToolStripMenuItem)sender).Text;
                    }
                    // The audit entry gets a new GUID key and the user's current office, sales
                    // desk and login. Its description has the form "menu text - (from TO to)",
                    // with both dates formatted by CLocale.DateFormat.
                    CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
                    {
                        AuditIdPK = Guid.NewGuid().ToString(),
                        ActionDate = CDT.GetCurrentDateTime(),
                        OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                        SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                        ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                        AuditEntity = "BACKOFFICE",
                        Actions = "REPORT_PRINTED",
                        Description = string.Format("{0} - ({1} TO {2})", menuItemText, reportManager.fromDate.ToString(CLocale.DateFormat), reportManager.toDate.ToString(CLocale.DateFormat))
                    });

                    // The window is modal and disposed when the using block ends; the title joins
                    // the office name to the localized list caption.
                    using (ReportDataWindow reportDataWindow = new ReportDataWindow())
                    {
                        reportDataWindow.ReportTitle = reportManager.selectedOffice.OfficeName + " - " + CLocale.GetTextByName("SALE_ORDERS_LIST", "Sale Orders List");
                        reportDataWindow.ReportData = reportManager.dtBranchSalesItemWiseData;
                        // Printing from the window calls the manager's
                        // BranchSalesItemWisListReport, so the data and dates set on reportManager
                        // are what that method finds.
                        reportDataWindow.OnPrintReportData += reportManager.BranchSalesItemWisListReport;
                        reportDataWindow.ShowDialog((IWin32Window)this);
                    }
                }
            }
        }

        /// <summary>
        /// Category-wise branch sales: office, item categories, date range and order type, then a
        /// fetch whose rows are pivoted into one row per category and one column per day before
        /// display.
        /// </summary>
        private void mnuReports_BRANCHES_SALES_CATEGORY_WISE_Click(object sender, EventArgs e)
        {
            CReportManagerEx reportManager = new CReportManagerEx();

            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)SYS_PERMISSIONS.PERMMASK_REPORTS, (ushort)SYS_PERMISSIONS.PERMMASK_BRANCH_REPORTS) != enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.CLIENT_E_ACTION_UNAVAILABLE.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
                            enReturnCode.CLIENT_E_ACTION_UNAVAILABLE]), null);
                return;
            }

            reportManager.selectedOffice = null;
            using (OfficeLookupDialog dialog = new OfficeLookupDialog())
            {
                if (dialog.ShowDialog((IWin32Window)this) != DialogResult.OK)
                {
                    return;
                }
                else
                {
                    reportManager.selectedOffice = dialog._SelectedOffice;
                }
            }

            // The list starts with -1 and gets the CategoryIdPK of each category chosen below; it
            // is the first argument to the category fetch, separate from the office id list passed
            // second.
            reportManager.selectedOfficeIdList = new List<int>() { -1 };
            using (ItemCategoryLookupDialog dialog = new ItemCategoryLookupDialog())
            {
                if (dialog.ShowDialog((IWin32Window)this) != DialogResult.OK)
                {
                    return;
                }
                else
                {
                    // With two categories chosen, say ids 7 and 12, the list becomes -1, 7, 12.
                    foreach (VMItemCategories itemCategory in dialog.SelectedItemCategories)
                    {
                        reportManager.selectedOfficeIdList.Add(itemCategory.CategoryIdPK);
                    }
                }
            }

            int orderType = -1;
            reportManager.fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            reportManager.toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;

            using (SalePurchaseOrdersReportDialog salePurchaseOrdersReportDialog = new SalePurchaseOrdersReportDialog())
            {
                if (salePurchaseOrdersReportDialog.ShowDialog((IWin32Window)this) == DialogResult.OK)
                {
                    // This list holds only the chosen office's id and is the second argument of
                    // the category fetch.
                    List<int> selectedOfficeIdList = new List<int>();
                    selectedOfficeIdList.Add(reportManager.selectedOffice.OfficeIdPK);
                    orderType = salePurchaseOrdersReportDialog.OrderType;
                    reportManager.fromDate = salePurchaseOrdersReportDialog.FromDate;
                    reportManager.toDate = salePurchaseOrdersReportDialog.ToDate;

                    List<CFilter> filtersList = new List<CFilter>();
                    CFilter filter = new CFilter()
                    {
                        ObjectName = TBL.SaleOrders,
                        CLRDataType = typeof(DateTime).ToString(),
                        ColumnName = "CreatedDate",
                        ContentType = enGridColumnContentType.IS_BETWEEN_DATE,
                        Operator = CRITERIA.Between
                    };
                    filter.Values.Add(reportManager.fromDate);
                    filter.Values.Add(reportManager.toDate);
                    filtersList.Add(filter);

                    if (orderType != -1)
                    {
                        filter = new CFilter()
                        {
                            ObjectName = TBL.SaleOrders,
                            CLRDataType = typeof(int).ToString(),
                            ColumnName = "OrderTypeIdFK",
                            ContentType = enGridColumnContentType.IS_EQUALTO_COMPLETE,
                            Operator = CRITERIA.EqualTo
                        };
                        filter.Values.Add(orderType.ToString());
                        filtersList.Add(filter);
                    }

                    reportManager.dtBranchSalesItemCategoryWiseData = null;
                    WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                                    CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                                    delegate
                                    {
                                        // The fetch takes the category id list, the office id list
                                        // and the same date and order type filters as the
                                        // item-wise report.
                                        reportManager.dtBranchSalesItemCategoryWiseData = CClientContext.Current.LinkedPOS.GetBranchSalesItemCategoryWiseData(reportManager.selectedOfficeIdList,
                                                                                                                                        selectedOfficeIdList,
                                                                                                                                        filtersList);
                                    });

                    // A null result becomes an empty table, so the Rows.Count check below can run;
                    // an empty table gives a report with only CategoryName and Total columns and
                    // no rows.
                    if (reportManager.dtBranchSalesItemCategoryWiseData == null)
                    {
                        reportManager.dtBranchSalesItemCategoryWiseData = new DataTable();
                    }

                    // Extract unique days from the data
                    SortedList<int, DateTime> uniqueDays = new SortedList<int, DateTime>();

                    // Dictionary to store category-wise date values
                    Dictionary<string, SortedList<int, Tuple<DateTime, decimal, decimal>>> categoryData = new Dictionary<string, SortedList<int, Tuple<DateTime, decimal, decimal>>>(StringComparer.OrdinalIgnoreCase);

                    // Populate the category-wise date data
                    if (reportManager.dtBranchSalesItemCategoryWiseData.Rows.Count > 0)
                    {
                        // Per-row scratch values, overwritten on each row that has a CreatedDate.
                        string categoryName = "";
                        decimal quantitySold = 0.0M;
                        DateTime createdDate = DateTime.Now;
                        int strDate = 0;

                        foreach (DataRow dr in reportManager.dtBranchSalesItemCategoryWiseData.Rows)
                        {
                            // Rows without a CreatedDate are skipped entirely: they add no day
                            // column and no quantity.
                            if (dr["CreatedDate"] != DBNull.Value)
                            {
                                // A null category name is grouped under the empty string. Keys
                                // compare ignoring case, so "Tea" and "TEA" merge under whichever
                                // spelling came first.
                                categoryName = dr["CategoryName"] as string ?? "";
                                createdDate = (DateTime)dr["CreatedDate"];
                                // The value is unboxed straight to decimal, so the QuantitySold
                                // column must hold decimal values.
                                quantitySold = (decimal)dr["QuantitySold"];
                                // yyyyMMdd read as an integer gives a key whose numeric order is
                                // calendar order; year Y, month 3, day 9 becomes Y*10000 + 309.
                                // Both sorted lists use it, so day columns and each category's
                                // days come out oldest first.
                                strDate = Convert.ToInt32(createdDate.ToString("yyyyMMdd"));
                                // The time of day is dropped for the column date; repeated rows
                                // for the same day just overwrite the same entry.
                                uniqueDays[strDate] = new DateTime(createdDate.Year, createdDate.Month, createdDate.Day);

                                // Each new category name gets its own sorted list of day totals.
                                if (!categoryData.ContainsKey(categoryName))
                                {
                                    categoryData.Add(categoryName, new SortedList<int, Tuple<DateTime, decimal, decimal>>());
                                }

                                // The first row for a category and day stores its quantity; later
                                // rows for that pair add to it.
                                if (!categoryData[categoryName].ContainsKey(strDate))
                                {
                                    categoryData[categoryName].Add(strDate, new Tuple<DateTime, decimal, decimal>(createdDate, quantitySold, 0.0M));
                                }
                                else
                                {
                                    // Tuples are immutable, so a new one replaces the old. For
                                    // quantities 3 and then 2 on the same day the stored sum is 5,
                                    // and Item1 becomes the later row's CreatedDate.
                                    var temp = categoryData[categoryName][strDate];
                                    categoryData[categoryName][strDate] = new Tuple<DateTime, decimal, decimal>(createdDate, temp.Item2 + quantitySold, 0.0M);
                                }
                            }
                        }
                    }

                    // Same audit entry as the other handlers, written after the fetch and grouping
                    // and before the window opens.
                    string menuItemText = "";
                    if (sender is ToolStripMenuItem)
                    {
                        menuItemText = ((ToolStripMenuItem)sender).Text;
                    }
                    CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
                    {
                        AuditIdPK = Guid.NewGuid().ToString(),
                        ActionDate = CDT.GetCurrentDateTime(),
                        OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                        SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                        ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                        AuditEntity = "BACKOFFICE",
                        Actions = "REPORT_PRINTED",
                        Description = string.Format("{0} - ({1} TO {2})", menuItemText, reportManager.fromDate.ToString(CLocale.DateFormat), reportManager.toDate.ToString(CLocale.DateFormat))
                    });

                    // Create DataTable
                    DataTable table = new DataTable();
                    // First column holds the category name as a string; each day column and Total
                    // are typed decimal.
                    table.Columns.Add("CategoryName");

                    // One column per distinct day, titled by formatting the date with
                    // CLocale.DateFormat and added in ascending key order.
                    foreach (var day in uniqueDays)
                    {
                        table.Columns.Add(CFormatHelper.FormDateTime(day.Value, CLocale.DateFormat), typeof(decimal));
                    }
                    // Total comes after every day column, so it is always the last column.
                    table.Columns.Add("Total", typeof(decimal));
                    table.AcceptChanges();

                    // Populate rows
                    DataRow newRow = null;
                    // One output row per category key; a category with no sales on some day keeps
                    // DBNull in that day's cell.
                    foreach (var category in categoryData.Keys)
                    {
                        newRow = table.NewRow();
                        newRow["CategoryName"] = category;

                        // The running total starts at zero for each category row.
                        decimal totalSales = 0;

                        foreach (var day in categoryData[category])
                        {
                            // The cell is found by formatting the stored CreatedDate with the same
                            // format the column titles used, so both have to produce the same text
                            // for the lookup to hit.
                            newRow[CFormatHelper.FormDateTime(day.Value.Item1, CLocale.DateFormat)] = day.Value.Item2;
                            totalSales += day.Value.Item2; // Add to total
                        }
                        // For a category with 5 on one day and 4 on another, the day cells hold 5
                        // and 4 and Total holds 9.
                        newRow["Total"] = totalSales;

                        table.Rows.Add(newRow);
                    }
                    // Marks the built rows as unchanged before the table is handed to the window.
                    table.AcceptChanges();

                    //Create the report with the item category wise list
                    using (ReportDataWindow reportDataWindow = new ReportDataWindow())
                    {
                        reportDataWindow.ReportTitle = reportManager.selectedOffice.OfficeName + " - " + CLocale.GetTextByName("SALE_ORDERS_LIST", "Sale Orders List");
                        // The window shows the pivoted table, not the raw rows from the fetch.
                        reportDataWindow.ReportData = table;
                        // Printing calls the manager's BranchSalesItemCategoryWiseListReport with
                        // the pivoted table the window holds.
                        reportDataWindow.OnPrintReportData += reportManager.BranchSalesItemCategoryWiseListReport;
                        reportDataWindow.ShowDialog((IWin32Window)this);
                    }
                }
            }
        }

        /// <summary>
        /// Day-wise sales and returns: office, report type, date range and order type, then a fetch
        /// and a direct call to the static report builder with no ReportDataWindow.
        /// </summary>
        private void mnuReports_BRANCHES_SALES_AND_RETURNS_DAY_WISE_Click(object sender, EventArgs e)
        {
            CReportManagerEx reportManager = new CReportManagerEx();

            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)SYS_PERMISSIONS.PERMMASK_REPORTS, (ushort)SYS_PERMISSIONS.PERMMASK_BRANCH_REPORTS) != enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.CLIENT_E_ACTION_UNAVAILABLE.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
                            enReturnCode.CLIENT_E_ACTION_UNAVAILABLE]), null);
                return;
            }

            reportManager.selectedOffice = null;
            using (OfficeLookupDialog dialog = new OfficeLookupDialog())
            {
                if (dialog.ShowDialog((IWin32Window)this) != DialogResult.OK)
                {
                    return;
                }
                else
                {
                    reportManager.selectedOffice = dialog._SelectedOffice;
                }
            }

            int orderType = -1;
            // Default report type 1; it is replaced by the dialog's choice before the report call
            // and is not used on a cancel.
            int reportType = 1;
            reportManager.fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            reportManager.toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;

            using (SalesAndReturnsReportTypeDialog salesAndReturnsReportTypeDialog = new SalesAndReturnsReportTypeDialog())
            {
                // This dialog's owner is the form that contains this control, found with FindForm;
                // a cancel returns before the date dialog opens.
                if (salesAndReturnsReportTypeDialog.ShowDialog((IWin32Window)this.FindForm()) != DialogResult.OK)
                {
                    return;
                }

                reportType = salesAndReturnsReportTypeDialog.ReportType;

            }

            using (SalePurchaseOrdersReportDialog salePurchaseOrdersReportDialog = new SalePurchaseOrdersReportDialog())
            {
                if (salePurchaseOrdersReportDialog.ShowDialog((IWin32Window)this) == DialogResult.OK)
                {
                    // The office id list is the first argument of the fetch below.
                    List<int> selectedOfficeIdList = new List<int>();
                    selectedOfficeIdList.Add(reportManager.selectedOffice.OfficeIdPK);
                    orderType = salePurchaseOrdersReportDialog.OrderType;
                    reportManager.fromDate = salePurchaseOrdersReportDialog.FromDate;
                    reportManager.toDate = salePurchaseOrdersReportDialog.ToDate;

                    List<CFilter> filtersList = new List<CFilter>();
                    CFilter filter = new CFilter()
                    {
                        ObjectName = TBL.SaleOrders,
                        CLRDataType = typeof(DateTime).ToString(),
                        ColumnName = "CreatedDate",
                        ContentType = enGridColumnContentType.IS_BETWEEN_DATE,
                        Operator = CRITERIA.Between
                    };
                    filter.Values.Add(reportManager.fromDate);
                    filter.Values.Add(reportManager.toDate);
                    filtersList.Add(filter);

                    if (orderType != -1)
                    {
                        filter = new CFilter()
                        {
                            ObjectName = TBL.SaleOrders,
                            CLRDataType = typeof(int).ToString(),
                            ColumnName = "OrderTypeIdFK",
                            ContentType = enGridColumnContentType.IS_EQUALTO_COMPLETE,
                            Operator = CRITERIA.EqualTo
                        };
                        filter.Values.Add(orderType.ToString());
                        filtersList.Add(filter);
                    }

                    // Cleared before the fetch so only the delegate's result reaches the report
                    // call.
                    reportManager.dtPurchaseOrderList = null;
                    WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                                    CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                                    delegate
                                    {
                                        // Fetches through GetPurchaseOrderList for the one office
                                        // with the date and order type filters; the result stays
                                        // in dtPurchaseOrderList.
                                        reportManager.dtPurchaseOrderList = CClientContext.Current.LinkedPOS.GetPurchaseOrderList(selectedOfficeIdList,
                                                                                                                                    filtersList);
                                    });

                    string menuItemText = "";
                    if (sender is ToolStripMenuItem)
                    {
                        menuItemText = ((ToolStripMenuItem)sender).Text;
                    }
                    CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
                    {
                        AuditIdPK = Guid.NewGuid().ToString(),
                        ActionDate = CDT.GetCurrentDateTime(),
                        OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                        SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                        ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                        AuditEntity = "BACKOFFICE",
                        Actions = "REPORT_PRINTED",
                        Description = string.Format("{0} - ({1} TO {2})", menuItemText, reportManager.fromDate.ToString(CLocale.DateFormat), reportManager.toDate.ToString(CLocale.DateFormat))
                    });

                    // The static report builder gets the dates, the chosen type, the fetched
                    // table, the main window instance and the office name, which takes the place
                    // of the window flow used by the other handlers.
                    CReportManagerEx.BranchSalesAndReturnsDayWiseListReport(reportManager.fromDate, reportManager.toDate, reportType, reportManager.dtPurchaseOrderList, CClientGlobal.MainWindowInstance, reportManager.selectedOffice.OfficeName);
                }
            }
        }        

        /// <summary>
        /// Item sales for one office: uses a separate permission mask and a dialog that sets a
        /// report type and date range, then fetches by office id and dates with no filter list.
        /// </summary>
        private void mnuReports_BRANCHES_SALES_ITEMS_SALES_Click(object sender, EventArgs e)
        {
            CReportManagerEx reportManager = new CReportManagerEx();

            // Unlike the branch reports this checks PERMMASK_ITEM_SALE_REPORT together with
            // PERMMASK_REPORTS.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)SYS_PERMISSIONS.PERMMASK_REPORTS, (ushort)SYS_PERMISSIONS.PERMMASK_ITEM_SALE_REPORT) != enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.CLIENT_E_ACTION_UNAVAILABLE.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
                            enReturnCode.CLIENT_E_ACTION_UNAVAILABLE]), null);
                return;
            }

            reportManager.selectedOffice = null;
            using (OfficeLookupDialog dialog = new OfficeLookupDialog())
            {
                if (dialog.ShowDialog((IWin32Window)this) != DialogResult.OK)
                {
                    return;
                }
                else
                {
                    reportManager.selectedOffice = dialog._SelectedOffice;
                }
            }

            // SUMMARY_GROUPWISE and today's bounds are defaults; the dialog replaces all three on
            // OK, and a cancel returns before any of them is used.
            reportManager.itemSalesReportType = enItemSalesReportType.SUMMARY_GROUPWISE;
            reportManager.fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            reportManager.toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;

            using (ItemSalesReportDialog itemSalesReportDialog = new ItemSalesReportDialog())
            {
                if (itemSalesReportDialog.ShowDialog((IWin32Window)this) != DialogResult.OK)
                {
                    return;
                }

                // The type is kept on the manager and not passed to the fetch; ItemsSalesReport,
                // bound to this same instance, is the one that can read it.
                reportManager.itemSalesReportType = itemSalesReportDialog.ItemSalesReportType;
                reportManager.fromDate = itemSalesReportDialog.FromDate;
                reportManager.toDate = itemSalesReportDialog.ToDate;
            }

            // Reset so the window gets the delegate's result and nothing else.
            reportManager.dtItemsSalesReportData = null;
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                            CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                            delegate
                            {
                                // Dates go straight to the fetch as arguments rather than as
                                // CFilter entries.
                                reportManager.dtItemsSalesReportData = CClientContext.Current.LinkedPOS.GetItemsSalesReportData(reportManager.selectedOffice.OfficeIdPK,
                                                                                                            reportManager.fromDate,
                                                                                                            reportManager.toDate);
                            });

            string menuItemText = "";
            if (sender is ToolStripMenuItem)
            {
                menuItemText = ((ToolStripMenuItem)sender).Text;
            }
            // The audit entry for this report shows the dates from the item sales dialog.
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = string.Format("{0} - ({1} TO {2})", menuItemText, reportManager.fromDate.ToString(CLocale.DateFormat), reportManager.toDate.ToString(CLocale.DateFormat))
            });

            // The title holds no office name here, only the localized caption.
            using (ReportDataWindow reportDataWindow = new ReportDataWindow())
            {
                reportDataWindow.ReportTitle = CLocale.GetTextByName("ITEMS_SALES", "Items Sales");
                reportDataWindow.ReportData = reportManager.dtItemsSalesReportData;
                // Printing goes to the manager's ItemsSalesReport, which reaches the type and
                // dates set on this instance.
                reportDataWindow.OnPrintReportData += reportManager.ItemsSalesReport;
                reportDataWindow.ShowDialog((IWin32Window)this);
            }
        }

        /// <summary>
        /// Item sales with sale returns for one office: the same dialogs and permission check as
        /// item sales, a different fetch, and fixed columns hidden in the window.
        /// </summary>
        private void mnuReports_BRANCHES_SALES_ITEMS_SALES_AND_RETURNS_Click(object sender, EventArgs e)
        {
            CReportManagerEx reportManager = new CReportManagerEx();

            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)SYS_PERMISSIONS.PERMMASK_REPORTS, (ushort)SYS_PERMISSIONS.PERMMASK_ITEM_SALE_REPORT) != enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.CLIENT_E_ACTION_UNAVAILABLE.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
                            enReturnCode.CLIENT_E_ACTION_UNAVAILABLE]), null);
                return;
            }

            reportManager.selectedOffice = null;
            using (OfficeLookupDialog dialog = new OfficeLookupDialog())
            {
                if (dialog.ShowDialog((IWin32Window)this) != DialogResult.OK)
                {
                    return;
                }
                else
                {
                    reportManager.selectedOffice = dialog._SelectedOffice;
                }
            }

            reportManager.itemSalesReportType = enItemSalesReportType.SUMMARY_GROUPWISE;
            reportManager.fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            reportManager.toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;

            using (ItemSalesReportDialog itemSalesReportDialog = new ItemSalesReportDialog())
            {
                if (itemSalesReportDialog.ShowDialog((IWin32Window)this) != DialogResult.OK)
                {
                    return;
                }

                reportManager.itemSalesReportType = itemSalesReportDialog.ItemSalesReportType;
                reportManager.fromDate = itemSalesReportDialog.FromDate;
                reportManager.toDate = itemSalesReportDialog.ToDate;
            }

            reportManager.dtItemsSalesReportData = null;
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                            CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                            delegate
                            {
                                // Same office and date arguments as item sales, sent to
                                // GetItemsSalesAndSaleReturnsData; the result goes into the same
                                // manager field.
                                reportManager.dtItemsSalesReportData = CClientContext.Current.LinkedPOS.GetItemsSalesAndSaleReturnsData(reportManager.selectedOffice.OfficeIdPK,
                                                                                                            reportManager.fromDate,
                                                                                                            reportManager.toDate);
                            });

            string menuItemText = "";
            if (sender is ToolStripMenuItem)
            {
                menuItemText = ((ToolStripMenuItem)sender).Text;
            }
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = string.Format("{0} - ({1} TO {2})", menuItemText, reportManager.fromDate.ToString(CLocale.DateFormat), reportManager.toDate.ToString(CLocale.DateFormat))
            });

            using (ReportDataWindow reportDataWindow = new ReportDataWindow())
            {
                reportDataWindow.ReportTitle = CLocale.GetTextByName("ITEMS_SALES_AND_RETURNS", "Items Sales And Sale Returns");
                reportDataWindow.ReportData = reportManager.dtItemsSalesReportData;
                // These named columns are passed to the window to be hidden; they still stay in
                // ReportData for the print handler.
                reportDataWindow.HideColumns = new string[] { "OrderType", "CategoryIdFK", "SubCategoryIdFK", "BrandIdFK", 
                                "StatusIdFK", "ManufacturerIdFK", "UnitOfMeasureIdFK", "ItemType", "PriceInclusiveTaxes", "SaleOrderIdPK", "SaleOrderItemIdPK"};
                // Printing goes to ItemsSalesAndReturnsReport on the same manager that holds the
                // type, dates and data.
                reportDataWindow.OnPrintReportData += reportManager.ItemsSalesAndReturnsReport;
                reportDataWindow.ShowDialog((IWin32Window)this);
            }
        }
    }
}
