/*
 * Runs the main window's report commands. Most click handlers read the current office selection, a
 * filter grid and a date-range picker. Each then hands ExecuteBackGroundThenForeGround a lambda
 * that fetches data from CClientContext.Current.LinkedPOS and a lambda that shows the value it
 * receives through a CReportManagerEx report or frmQueryBuilder, under the caption "Getting
 * Data...". Two helpers set menu-item visibility from predicates the caller supplies. Several
 * handlers are shared by more than one menu item and choose a report mode by comparing sender with
 * specific items. Handlers with a try block log a LinkedPOSException by its message and any other
 * exception by its full text, and rethrow neither.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Resources;
using System.Windows.Forms;

using iGrid = TenTec.Windows.iGridLib.iGrid;
using iGBool = TenTec.Windows.iGridLib.iGBool;
using iGCellStyle = TenTec.Windows.iGridLib.iGCellStyle;
using iGRowHeaderDisplayText = TenTec.Windows.iGridLib.iGRowHeaderDisplayText;

using ElteRio.Windows;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.Common;
using ElteRio.LinkedPOS.DbContext.DbModels;
using static CalteNor.Data.Datasets.dsMainAppEx;

namespace ElteRio.LinkedPOS
{
    public partial class AppMainWindowEx : ThemedForm
    {

        /// <summary>
        /// Sets the visibility of the sales and returns report menu items by calling each
        /// dictionary key with the item. The Action values are never read here. Every pass of the
        /// loop overwrites all 30 Visible flags, so the entry enumerated last decides the final
        /// state, and an empty dictionary leaves every item as it was. For example, if the last key
        /// returns true only for mnuSODetails, that item is shown and the other 29 are hidden.
        /// </summary>
        void HandleSalesAndReturnsOrderReportsSelection(Dictionary<Func<ToolStripMenuItem, Boolean>, Action> dictToolStripReportCommands)
        {
            // Each key is a predicate taking a ToolStripMenuItem; the loop calls it once per item
            // in every pass.
            foreach (var toolStripReportCommand in dictToolStripReportCommands)
            {
                // Retail and Restu items mostly sit in pairs. A report item missing from this list
                // keeps whatever visibility it already had, whatever the predicates return.
                mnuISSalesOverviewRetailLast12Months.Visible = toolStripReportCommand.Key(mnuISSalesOverviewRetailLast12Months);
                mnuISSalesOverviewRetailLast6Months.Visible = toolStripReportCommand.Key(mnuISSalesOverviewRetailLast6Months);
                mnuISSalesOverviewRestuRetailLast12Months.Visible = toolStripReportCommand.Key(mnuISSalesOverviewRestuRetailLast12Months);
                mnuISSalesOverviewRestuRetailLast6Months.Visible = toolStripReportCommand.Key(mnuISSalesOverviewRestuRetailLast6Months);
                mnuSOSalesOverview.Visible = toolStripReportCommand.Key(mnuSOSalesOverview);
                mnuSOSalesOverviewRestu.Visible = toolStripReportCommand.Key(mnuSOSalesOverviewRestu);
                tsmiBranchWiseSaleAndReturnsSummaryReports.Visible = toolStripReportCommand.Key(tsmiBranchWiseSaleAndReturnsSummaryReports);
                tsmiRestuBranchWiseSaleAndReturnsSummaryReports.Visible = toolStripReportCommand.Key(tsmiRestuBranchWiseSaleAndReturnsSummaryReports);
                mnuISSalesReportByDate.Visible = toolStripReportCommand.Key(mnuISSalesReportByDate);
                mnuISSalesReportRestuByDate.Visible = toolStripReportCommand.Key(mnuISSalesReportRestuByDate);
                mnuISSalesReportByOfficeDayWise.Visible = toolStripReportCommand.Key(mnuISSalesReportByOfficeDayWise);
                mnuISSalesReportRestuByOfficeDayWise.Visible = toolStripReportCommand.Key(mnuISSalesReportRestuByOfficeDayWise);
                mntISSalesReportByOfficeItemWise.Visible = toolStripReportCommand.Key(mntISSalesReportByOfficeItemWise);
                mntISSalesReportRestuByOfficeItemWise.Visible = toolStripReportCommand.Key(mntISSalesReportRestuByOfficeItemWise);
                mnuISSalesReportByOfficeItemCategoryWise.Visible = toolStripReportCommand.Key(mnuISSalesReportByOfficeItemCategoryWise);
                mnuISSalesReportRestuByOfficeItemCategoryWise.Visible = toolStripReportCommand.Key(mnuISSalesReportRestuByOfficeItemCategoryWise);
                mnuSOSalesReportByDate.Visible = toolStripReportCommand.Key(mnuSOSalesReportByDate);
                mnuSOSalesReportRestuByDate.Visible = toolStripReportCommand.Key(mnuSOSalesReportRestuByDate);
                mnuSOSalesReportByOfficeDayWise.Visible = toolStripReportCommand.Key(mnuSOSalesReportByOfficeDayWise);
                mnuSOSalesReportRestuByOfficeDayWise.Visible = toolStripReportCommand.Key(mnuSOSalesReportRestuByOfficeDayWise);
                mntSOSalesReportByOfficeItemWise.Visible = toolStripReportCommand.Key(mntSOSalesReportByOfficeItemWise);
                mntSOSalesReportRestuByOfficeItemWise.Visible = toolStripReportCommand.Key(mntSOSalesReportRestuByOfficeItemWise);
                mnuSOSalesReportByOfficeItemCategoryWise.Visible = toolStripReportCommand.Key(mnuSOSalesReportByOfficeItemCategoryWise);
                mnuSOSalesReportRestuByOfficeItemCategoryWise.Visible = toolStripReportCommand.Key(mnuSOSalesReportRestuByOfficeItemCategoryWise);
                mnuSODetails.Visible = toolStripReportCommand.Key(mnuSODetails);
                mnuSODetailsRestu.Visible = toolStripReportCommand.Key(mnuSODetailsRestu);
                mnuISSalesReportRetailByDate.Visible = toolStripReportCommand.Key(mnuISSalesReportRetailByDate);
                mnuSOSalesReportRetailByDate.Visible = toolStripReportCommand.Key(mnuSOSalesReportRetailByDate);
                mnuISSalesReportRestuRetailByDate.Visible = toolStripReportCommand.Key(mnuISSalesReportRestuRetailByDate);
                mnuSOSalesReportRestuRetailByDate.Visible = toolStripReportCommand.Key(mnuSOSalesReportRestuRetailByDate);
            }
        }

        /// <summary>
        /// Builds the retail branch sales report for every office GetSelectedOffices returns,
        /// filtered by dgvBranchesFilter. The dtBranchesReport range goes only to
        /// SaleOrdersListReport, together with a final argument of 1. The fetch call gets just the
        /// offices and filters.
        /// </summary>
        private void tsmiBranchWiseSaleAndReturnsSummaryReports_Click(object sender, EventArgs e)
        {
            try
            {
                // Read before the helper is called, so the office list is fixed at the moment of
                // the click.
                List<Int32> selectedOffices = GetSelectedOffices();
                // GetFiltersList(false) reads this grid's filters. If it returns null, the ?. in
                // the fetch call passes null instead of calling Transform.
                List<CFilter> filtersList = dgvBranchesFilter.GetFiltersList(false);
                // Copied into locals so that both lambdas capture the range as it stood at the
                // click, even if the picker changes while data loads.
                DateTime fromDate = dtBranchesReport.FromDate;
                DateTime toDate = dtBranchesReport.ToDate;

                // Exists only as the out target of the fetch call; the display lambda works from
                // its _ReportData parameter.
                DataTable dtBranchSalesData = null;
                // The fetch lambda and the display lambda go to the helper together, and the
                // display lambda receives whatever the helper passes as _ReportData.
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                    ()=> CClientContext.Current.LinkedPOS.GetBranchRetailSalesData(selectedOffices, filtersList?.Transform(), out dtBranchSalesData),
                    (_ReportData) => CReportManagerEx.SaleOrdersListReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance, 1));
            }
            catch (LinkedPOSException ex)
            {
                // This catch must come before the Exception catch, because C# rejects a specific
                // catch placed after a general one that already covers it. Only the message is
                // logged, and the user is not shown anything.
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                // Any other exception is logged with ToString, which includes the exception type,
                // message and stack trace.
                CClientGlobal.Log(ex.ToString());
            }
        }

        /// <summary>
        /// Day-wise retail sales for the single office chosen in the office combo, filtered by
        /// dgvSalesDateWiseFilter and dated by dtBranchesReport. The office name is passed to
        /// BranchSalesDayWiseListReport after the owner window.
        /// </summary>
        private void mnuISSalesReportByDate_Click(object sender, EventArgs e)
        {
            try
            {
                // The returned object is captured by both lambdas: OfficeIdPK builds the
                // one-element office list and OfficeName goes to the report.
                VMOrgOffices selectedOffice = GetCurrentOfficeComboFilter();
                List<CFilter> filtersList = dgvSalesDateWiseFilter.GetFiltersList(false);
                DateTime fromDate = dtBranchesReport.FromDate;
                DateTime toDate = dtBranchesReport.ToDate;

                DataTable dtBranchSalesList = null;
                // The fetch call receives a list with exactly one office id, so only the combo
                // office's rows are requested.
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                    () => CClientContext.Current.LinkedPOS.GetBranchSaleDayWiseData(new List<Int32>() { selectedOffice.OfficeIdPK }, filtersList?.Transform(), out dtBranchSalesList),
                    (_ReportData)=> CReportManagerEx.BranchSalesDayWiseListReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance, selectedOffice.OfficeName)
                );
            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        /// <summary>
        /// Item-wise retail sales for the combo office. It follows the day-wise handler but reads
        /// dgvBranchItemWiseSalesFilter and shows BranchSalesItemWiseReport, which takes the office
        /// name before the owner window.
        /// </summary>
        private void mnuISSalesReportByOfficeItemWise_Click(object sender, EventArgs e)
        {
            try
            {
                VMOrgOffices selectedOffice = GetCurrentOfficeComboFilter();
                List<CFilter> filtersList = dgvBranchItemWiseSalesFilter.GetFiltersList(false);
                DateTime fromDate = dtBranchesReport.FromDate;
                DateTime toDate = dtBranchesReport.ToDate;

                DataTable dtBranchSalesItemWiseData = null;
                // The one-office list is built inside the fetch lambda from the captured
                // selectedOffice.
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                    () => CClientContext.Current.LinkedPOS.GetBranchSaleItemWiseData(new List<Int32>() { selectedOffice.OfficeIdPK }, filtersList?.Transform(), out dtBranchSalesItemWiseData),
                    (_ReportData) => CReportManagerEx.BranchSalesItemWiseReport(fromDate, toDate, _ReportData, selectedOffice.OfficeName, CClientGlobal.MainWindowInstance)
                );

            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        /// <summary>
        /// Item-category-wise retail sales for the office in the combo, of every category.
        /// </summary>
        private void mnuISSalesReportByOfficeItemCategoryWise_Click(object sender, EventArgs e)
        {
            try
            {
                VMOrgOffices selectedOffice = GetCurrentOfficeComboFilter();
                // Built once on the handler's thread and captured by the fetch lambda.
                List<int> selectedOfficeIdList = new List<int>() { selectedOffice.OfficeIdPK };
                // This grid is read with true, where the item-wise and day-wise handlers pass
                // false.
                List<CFilter> filtersList = dgvItemCategoryWiseBranchSalesFilter.GetFiltersList(true);
                DateTime fromDate = dtBranchesReport.FromDate;
                DateTime toDate = dtBranchesReport.ToDate;

                DataTable dtBranchSalesItemCategoryWiseData = null;
                // The second fetch argument is null. The result is shown with
                // BranchSalesItemWiseReport, the same report the item-wise handler uses.
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                    () => CClientContext.Current.LinkedPOS.GetBranchSaleItemCategoryWiseData(selectedOfficeIdList, null, filtersList?.Transform(), out dtBranchSalesItemCategoryWiseData),
                    (_ReportData) => CReportManagerEx.BranchSalesItemWiseReport(fromDate, toDate, _ReportData, selectedOffice.OfficeName, CClientGlobal.MainWindowInstance)
                );

            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        /// <summary>
        /// Day-wise sales and returns for the combo office, filtered by dgvSaleOrdersFilter and
        /// shown by SaleOrdersReportWithReturn with a final argument of 0.
        /// </summary>
        private void mnuSODetails_Click(object sender, EventArgs e)
        {
            try
            {
                VMOrgOffices selectedOffice = GetCurrentOfficeComboFilter();
                List<CFilter> filtersList = dgvSaleOrdersFilter.GetFiltersList(false);

                DataTable dtPurchaseOrderList = null;
                // The dtBranchesReport dates are not copied into locals here. The display lambda
                // reads the picker at the moment it runs.
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                    () => CClientContext.Current.LinkedPOS.GetBranchSaleAndReturnsDayWiseData(new List<Int32>() { selectedOffice.OfficeIdPK }, filtersList?.Transform(), out dtPurchaseOrderList),
                    (_ReportData) => CReportManagerEx.SaleOrdersReportWithReturn(dtBranchesReport.FromDate, dtBranchesReport.ToDate, _ReportData, CClientGlobal.MainWindowInstance, 0)
                );
            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        /// <summary>
        /// Item sales summary for the combo office over the dtBranchesReport range. It compares
        /// sender with both the 12-month and the 6-month retail overview items to set the report
        /// type.
        /// </summary>
        private void mnuISSalesOverviewRetailLast6Months_Click(object sender, EventArgs e)
        {
            try
            {
                VMOrgOffices selectedOffice = GetCurrentOfficeComboFilter();
                List<CFilter> filtersList = dgvSaleOrdersFilter.GetFiltersList(false);
                DateTime fromDate = dtBranchesReport.FromDate;
                DateTime toDate = dtBranchesReport.ToDate;

                enItemSalesReportType itemSalesReportType = enItemSalesReportType.Month;
                if (sender == mnuISSalesOverviewRetailLast12Months)
                    itemSalesReportType = enItemSalesReportType.Month;
                else if (sender == mnuISSalesOverviewRetailLast6Months)
                    itemSalesReportType = enItemSalesReportType.Month;

                DataTable dtItemsSalesReportData = null;
                // The fetch call takes the one-office list, the copied range, the report type and
                // null for its two optional arguments. The display call takes the same range.
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                        () => CClientContext.Current.LinkedPOS.ItemsSalesSummaryReportData(new List<Int32>() { selectedOffice.OfficeIdPK }, fromDate, toDate, null, itemSalesReportType, null, out dtItemsSalesReportData),
                        (_ReportData) => CReportManagerEx.ItemsSalesReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance)
                    );

            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        /// <summary>
        /// Sales-and-returns counterpart of the retail overview. It uses the same office, picker
        /// and report-type setup, but fetches with ItemsSalesAndReturnsReportData and shows
        /// ItemsSalesAndReturnsReport.
        /// </summary>
        private void mnuSOSalesOverview_Click(object sender, EventArgs e)
        {
            try
            {
                VMOrgOffices selectedOffice = GetCurrentOfficeComboFilter();
                List<CFilter> filtersList = dgvSaleOrdersFilter.GetFiltersList(false);
                DateTime fromDate = dtBranchesReport.FromDate;
                DateTime toDate = dtBranchesReport.ToDate;

                enItemSalesReportType itemSalesReportType = enItemSalesReportType.Month;
                if (sender == mnuSOSalesOverviewRetailLast12Months)
                    itemSalesReportType = enItemSalesReportType.Month;
                else if (sender == mnuSOSalesOverviewRetailLast6Months)
                    itemSalesReportType = enItemSalesReportType.Month;

                DataTable dtItemsSalesReportData = null;
                // The two nulls fill the same optional argument slots as in the sales-only
                // overview.
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                        () => CClientContext.Current.LinkedPOS.ItemsSalesAndReturnsReportData(new List<Int32>() { selectedOffice.OfficeIdPK }, fromDate, toDate, null, itemSalesReportType, null, out dtItemsSalesReportData),
                        (_ReportData) => CReportManagerEx.ItemsSalesAndReturnsReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance)
                    );

            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        /// <summary>
        /// Restaurant branch sales for every office GetSelectedOffices returns, filtered by
        /// dgvRestuBranchesFilter. The range comes from dtSaleOrdersReport, not dtBranchesReport.
        /// As in the retail version, the range reaches only RestuSaleOrdersListReport.
        /// </summary>
        private void tsmiRestuBranchWiseSaleAndReturnsSummaryReports_Click(object sender, EventArgs e)
        {
            try
            {
                List<Int32> selectedOffices = GetSelectedOffices();
                List<CFilter> filtersList = dgvRestuBranchesFilter.GetFiltersList(false);
                DateTime fromDate = dtSaleOrdersReport.FromDate;
                DateTime toDate = dtSaleOrdersReport.ToDate;

                DataTable dtBranchSalesData = null;
                // GetBranchRestuSalesData takes the same office list and transformed filters as
                // the retail GetBranchRetailSalesData.
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                    ()=> CClientContext.Current.LinkedPOS.GetBranchRestuSalesData(selectedOffices, filtersList?.Transform(), out dtBranchSalesData),
                    (_ReportData)=> CReportManagerEx.RestuSaleOrdersListReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance)
                );

            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        /// <summary>
        /// Restaurant day-wise sales for the combo office, filtered by dgvRestuSalesDateWiseFilter,
        /// with the range taken from dtBranchesReport. The office name goes to
        /// BranchRestuSalesDayWiseListReport.
        /// </summary>
        private void mnuISSalesReportRestuByDate_Click(object sender, EventArgs e)
        {
            try
            {
                VMOrgOffices selectedOffice = GetCurrentOfficeComboFilter();
                List<CFilter> filtersList = dgvRestuSalesDateWiseFilter.GetFiltersList(false);
                DateTime fromDate = dtBranchesReport.FromDate;
                DateTime toDate = dtBranchesReport.ToDate;

                DataTable dtBranchSalesList = null;
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                    () => CClientContext.Current.LinkedPOS.GetBranchRestuSaleDayWiseData(new List<Int32>() { selectedOffice.OfficeIdPK }, filtersList?.Transform(), out dtBranchSalesList),
                    (_ReportData) => CReportManagerEx.BranchRestuSalesDayWiseListReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance, selectedOffice.OfficeName)
                );

            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        /// <summary>
        /// Restaurant item-wise sales for the combo office, filtered by
        /// dgvRestuBranchItemWiseSalesFilter and shown by BranchRestuSalesItemWiseReport.
        /// </summary>
        private void mntISSalesReportRestuByOfficeItemWise_Click(object sender, EventArgs e)
        {
            try
            {
                VMOrgOffices selectedOffice = GetCurrentOfficeComboFilter();
                List<CFilter> filtersList = dgvRestuBranchItemWiseSalesFilter.GetFiltersList(false);
                DateTime fromDate = dtBranchesReport.FromDate;
                DateTime toDate = dtBranchesReport.ToDate;

                DataTable dtBranchSalesItemWiseData = null;
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                    () =>  CClientContext.Current.LinkedPOS.GetBranchRestuSaleItemWiseData(new List<Int32>() { selectedOffice.OfficeIdPK }, filtersList?.Transform(), out dtBranchSalesItemWiseData),
                    (_ReportData) => CReportManagerEx.BranchRestuSalesItemWiseReport(fromDate, toDate, _ReportData, selectedOffice.OfficeName, CClientGlobal.MainWindowInstance)
                );

            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        /// <summary>
        /// Item-category-wise restaurant sales. As in the retail version, every category of the
        /// office counts and the filter grid is read with true.
        /// </summary>
        private void mnuISSalesReportRestuByOfficeItemCategoryWise_Click(object sender, EventArgs e)
        {
            try
            {
                VMOrgOffices selectedOffice = GetCurrentOfficeComboFilter();
                // Captured by the fetch lambda, as in the retail category handler.
                List<int> selectedOfficeIdList = new List<int>() { selectedOffice.OfficeIdPK };
                List<CFilter> filtersList = dgvItemCategoryWiseBranchRestuSalesFilter.GetFiltersList(true);
                DateTime fromDate = dtBranchesReport.FromDate;
                DateTime toDate = dtBranchesReport.ToDate;

                DataTable dtBranchSalesItemCategoryWiseData = null;
                // The second fetch argument is null. The result goes to
                // BranchRestuSalesItemWiseReport, the same report the restaurant item-wise handler
                // uses.
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                    () => CClientContext.Current.LinkedPOS.GetBranchRestuSaleItemCategoryWiseData(selectedOfficeIdList, null, filtersList?.Transform(), out dtBranchSalesItemCategoryWiseData),
                    (_ReportData) => CReportManagerEx.BranchRestuSalesItemWiseReport(fromDate, toDate, _ReportData, selectedOffice.OfficeName, CClientGlobal.MainWindowInstance)
                );


            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        /// <summary>
        /// Restaurant sales and returns by day for the combo office. The filters come from
        /// dgvSaleOrdersFilter, and the result is shown by SaleOrdersReportWithReturn with a final
        /// argument of 0.
        /// </summary>
        private void mnuSODetailsRestu_Click(object sender, EventArgs e)
        {
            try
            {
                VMOrgOffices selectedOffice = GetCurrentOfficeComboFilter();

                List<CFilter> filtersList = dgvSaleOrdersFilter.GetFiltersList(false);

                DataTable dtPurchaseOrderList = null;
                // The dtBranchesReport dates are read inside the display lambda when it runs, not
                // copied at the click.
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                    ()=> CClientContext.Current.LinkedPOS.GetBranchRestuSaleAndReturnsDayWiseData(new List<Int32>() { selectedOffice.OfficeIdPK }, filtersList?.Transform(), out dtPurchaseOrderList),
                    (_ReportData) => CReportManagerEx.SaleOrdersReportWithReturn(dtBranchesReport.FromDate, dtBranchesReport.ToDate, _ReportData, CClientGlobal.MainWindowInstance, 0)
                );
            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        /// <summary>
        /// Restaurant item sales summary for the combo office over the dtSaleOrdersReport range.
        /// The fetch receives the report type and null for both optional arguments.
        /// </summary>
        private void mnuISSalesOverviewRestuRetailLast6Months_Click(object sender, EventArgs e)
        {
            try
            {
                VMOrgOffices selectedOffice = GetCurrentOfficeComboFilter();
                List<CFilter> filtersList = dgvRestuSaleOrdersFilter.GetFiltersList(false);
                DateTime fromDate = dtSaleOrdersReport.FromDate;
                DateTime toDate = dtSaleOrdersReport.ToDate;

                enItemSalesReportType itemSalesReportType = enItemSalesReportType.Month;
                if (sender == mnuISSalesOverviewRestuRetailLast12Months)
                    itemSalesReportType = enItemSalesReportType.Month;
                else if (sender == mnuISSalesOverviewRestuRetailLast6Months)
                    itemSalesReportType = enItemSalesReportType.Month;

                DataTable dtItemsSalesReportData = null;
                // RestuItemsSalesReportData takes arguments in the same order as the retail
                // ItemsSalesSummaryReportData.
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                        ()=> CClientContext.Current.LinkedPOS.RestuItemsSalesReportData(new List<Int32>() { selectedOffice.OfficeIdPK }, fromDate, toDate, null, itemSalesReportType, null, out dtItemsSalesReportData),
                        (_ReportData) => CReportManagerEx.RestuItemsSalesReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance)
                    );

            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        /// <summary>
        /// Restaurant sales-and-returns overview. RestuItemsSalesAndReturnsReportData feeds
        /// RestuItemsSalesAndReturnsReport over the copied dtSaleOrdersReport range for the one
        /// combo office.
        /// </summary>
        private void mnuSOSalesOverviewRestu_Click(object sender, EventArgs e)
        {
            try
            {
                VMOrgOffices selectedOffice = GetCurrentOfficeComboFilter();
                List<CFilter> filtersList = dgvRestuSaleOrdersFilter.GetFiltersList(false);
                DateTime fromDate = dtSaleOrdersReport.FromDate;
                DateTime toDate = dtSaleOrdersReport.ToDate;

                enItemSalesReportType itemSalesReportType = enItemSalesReportType.Month;
                if (sender == mnuSOSalesOverviewRestuRetailLast12Months)
                    itemSalesReportType = enItemSalesReportType.Month;
                else if (sender == mnuSOSalesOverviewRestuRetailLast6Months)
                    itemSalesReportType = enItemSalesReportType.Month;

                DataTable dtRestuItemsSalesAndReturnsReportData = null;
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                        ()=> CClientContext.Current.LinkedPOS.RestuItemsSalesAndReturnsReportData(new List<Int32>() { selectedOffice.OfficeIdPK }, fromDate, toDate, null, itemSalesReportType, null, out dtRestuItemsSalesAndReturnsReportData),
                        (_ReportData) => CReportManagerEx.RestuItemsSalesAndReturnsReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance)
                    );

            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        /// <summary>
        /// Same pattern as the sales menu helper, applied to the two branch inventory items. The
        /// last enumerated entry's predicate decides both Visible flags, and an empty dictionary
        /// changes nothing.
        /// </summary>
        private void HandleOfficeWiseForSaleAndReturnsReportsSelection(Dictionary<Func<ToolStripMenuItem, Boolean>, Action> dictToolStripReportCommands)
        {
            // The Action values of the dictionary are not used; only the keys are called.
            foreach (var toolStripReportCommand in dictToolStripReportCommands)
            {
                mnuBranchInventoryReport.Visible = toolStripReportCommand.Key(mnuBranchInventoryReport);
                mnuBranchInventoryReportEx.Visible = toolStripReportCommand.Key(mnuBranchInventoryReportEx);
            }
        }

        /// <summary>
        /// Shows the branch sale-orders summary in frmQueryBuilder instead of a printed report.
        /// GetBranchSaleOrdersSummary receives only the transformed filters from
        /// dgvSaleAndReturnsSummary.
        /// </summary>
        private void tsmiBranchWiseSaleAndReturnsSummaryReports_Click_1(object sender, EventArgs e)
        {
            try
            {
                List<Int32> filterOfficeIdSelectList = GetSelectedOffices();
                List<CFilter> filtersList = dgvSaleAndReturnsSummary.GetFiltersList(false);

				DataTable dtSaleAndReturnSummaryData = null;
				// ShowThisForm receives this window and the data handed to the display lambda.
				this.ExecuteBackGroundThenForeGround("Getting Data...",
					() => CClientContext.Current.LinkedPOS.GetBranchSaleOrdersSummary(filtersList?.Transform(), out dtSaleAndReturnSummaryData),
					(_ReportData) => frmQueryBuilder.ShowThisForm(this, _ReportData));
			}
			catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        private void tsmiRestuBranchWiseSaleAndReturnsSummaryReports_Click_1(object sender, EventArgs e)
        {
            try
            {
                List<Int32> filterOfficeIdSelectList = GetSelectedOffices();
                List<CFilter> filtersList = dgvSaleAndReturnsSummary.GetFiltersList(false);

                DataTable dtSaleAndReturnSummaryData = null;
                // Restaurant summary: GetBranchRestuSaleOrdersSummary receives the transformed
                // filters and returns its table through out. The result opens in frmQueryBuilder
                // as in the retail version.
                this.ExecuteBackGroundThenForeGround("Getting Data...",
					() => CClientContext.Current.LinkedPOS.GetBranchRestuSaleOrdersSummary(filtersList?.Transform(), out dtSaleAndReturnSummaryData),
					(_ReportData) => frmQueryBuilder.ShowThisForm(this, _ReportData));
				

            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        private void mnuSOSalesReportByDate_Click(object sender, EventArgs e)
        {

        }

        private void mnuSalesReportByOfficeItemWise_Click(object sender, EventArgs e)
        {

        }

        private void mnuSOSalesReportRestuByDate_Click(object sender, EventArgs e)
        {

        }

        private void mnuSOSalesReportByOfficeDayWise_Click(object sender, EventArgs e)
        {
            try
            {
                VMOrgOffices selectedOffice = GetCurrentOfficeComboFilter();
                List<CFilter> filtersList = dgvSalesRetailReportByOfficeDayWise.GetFiltersList(false);
                DataTable dtPurchaseOrderList = null;
				this.ExecuteBackGroundThenForeGround("Getting Data...",
					() => CClientContext.Current.LinkedPOS.GetBranchRestuSaleAndReturnsDayWiseData(new List<Int32>() { selectedOffice.OfficeIdPK }, filtersList?.Transform(), out dtPurchaseOrderList),
					(_ReportData) => frmQueryBuilder.ShowThisForm(this, dtPurchaseOrderList));
				

            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        private void mnuSOSalesReportRestuByOfficeDayWise_Click(object sender, EventArgs e)
        {

        }

        private void mnuSOSalesReportByOfficeItemWise_Click(object sender, EventArgs e)
        {

        }

        private void mnuSOSalesReportRestuByOfficeItemWise_Click(object sender, EventArgs e)
        {

        }

        private void mnuSOSalesReportByOfficeItemCategoryWise_Click(object sender, EventArgs e)
        {

        }

        private void mnuSOSalesReportRestuByOfficeItemCategoryWise_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Branch inventory summary for the combo office. Its id goes to the fetch twice, once in
        /// the one-element list and once on its own, followed by null. BranchInventoryReport takes
        /// the office name before the owner window.
        /// </summary>
        private void mnuBranchInventoryReport_Click(object sender, EventArgs e)
        {
            try
            {
                VMOrgOffices selectedOffice = GetCurrentOfficeComboFilter();
                DataTable dtBranchInventoryData = null;
                // No date range is read, so the report depends only on the office chosen at the
                // click.
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                    ()=> CClientContext.Current.LinkedPOS.GetBranchInventorySummaryData(new List<Int32>() { selectedOffice.OfficeIdPK }, selectedOffice.OfficeIdPK, null, out dtBranchInventoryData),
                    (_ReportData) => CReportManagerEx.BranchInventoryReport(_ReportData, selectedOffice.OfficeName, CClientGlobal.MainWindowInstance)
                );
            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        /// <summary>
        /// Runs the same inventory fetch as the plain inventory report, but shows it with
        /// BranchItemsStockReportEx and a text description instead of the office name.
        /// </summary>
        private void mnuBranchInventoryReportEx_Click(object sender, EventArgs e)
        {
            try
            {
                VMOrgOffices selectedOffice = GetCurrentOfficeComboFilter();
                DataTable dtBranchInventoryData = null;
                // The description is built before the helper is called, so GetSysDateTime runs on
                // the handler's own path. A failure there is caught below and no fetch starts. The
                // text is a heading, a blank line, and an As of line holding the system date,
                // converted with CConvert.ToDateTime and formatted by CUtility.FormatLongDate.
                String _Description = "Quantity Available (Latest Stock Data Includes Free and Paid) " + Environment.NewLine + Environment.NewLine + "As of " + CUtility.FormatLongDate(CConvert.ToDateTime(CClientContext.Current.LinkedPOS.GetSysDateTime()));
                this.ExecuteBackGroundThenForeGround("Getting Data...", 
                    ()=> CClientContext.Current.LinkedPOS.GetBranchInventorySummaryData(new List<Int32>() { selectedOffice.OfficeIdPK }, selectedOffice.OfficeIdPK, null, out dtBranchInventoryData),
                    (_ReportData) => CReportManagerEx.BranchItemsStockReportEx(_Description, _ReportData, CClientGlobal.MainWindowInstance)
                );
            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        /// <summary>
        /// Product list for the selected offices, shown by ProductsListReport. GetSelectedOffices
        /// is called inside the fetch lambda, so the selection is read when that lambda runs rather
        /// than before the helper is called.
        /// </summary>
        private void mnuGeneralProductList_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable productListReportData = null;
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                    () => CClientContext.Current.LinkedPOS.GetProductsListReportData(GetSelectedOffices(), null, out productListReportData),
                    (_ReportData)=> CReportManagerEx.ProductsListReport(_ReportData, CClientGlobal.MainWindowInstance)
                );
            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        /// <summary>
        /// Item list for the selected offices, fetched with null as the optional argument and shown
        /// by ItemsListReport.
        /// </summary>
        private void mnuGeneralItemsList_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable itemsListReportData = null;
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                    () => CClientContext.Current.LinkedPOS.GetItemsListReportData(GetSelectedOffices(), null, out itemsListReportData),
                    (_ReportData) => CReportManagerEx.ItemsListReport(_ReportData, CClientGlobal.MainWindowInstance)
                );
            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        /// <summary>
        /// Non-stock items are fetched by GetItemsNonStockListReportData but displayed with the
        /// same ItemsListReport as the full item list, so both share one layout.
        /// </summary>
        private void mnuGeneralItemsNonStockList_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable itemsListReportData = null;
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                    () => CClientContext.Current.LinkedPOS.GetItemsNonStockListReportData(GetSelectedOffices(), null, out itemsListReportData),
                    (_ReportData) => CReportManagerEx.ItemsListReport(_ReportData, CClientGlobal.MainWindowInstance)
                );
            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        /// <summary>
        /// Item stock levels for the selected offices, fetched by GetItemsStockReportData and shown
        /// by ItemsStockReport.
        /// </summary>
        private void mnuGeneralItemList_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtItemListReportData = null;
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                    () => CClientContext.Current.LinkedPOS.GetItemsStockReportData(GetSelectedOffices(), null, out dtItemListReportData),
                    (_ReportData)=> CReportManagerEx.ItemsStockReport(_ReportData, CClientGlobal.MainWindowInstance)
                );
            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        /// <summary>
        /// Items under stock for the selected offices, fetched by GetItemsUnderStockReportData and
        /// shown by ItemsUnderStockReport.
        /// </summary>
        private void mnuGeneralItemsUnderStockReport_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtItemsUnderStockData = null;
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                    () => CClientContext.Current.LinkedPOS.GetItemsUnderStockReportData(GetSelectedOffices(), null, out dtItemsUnderStockData),
                    (_ReportData)=> CReportManagerEx.ItemsUnderStockReport(_ReportData, CClientGlobal.MainWindowInstance)
                );
            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        /// <summary>
        /// Expiry report with no cut-off date. The dated handler below calls an overload of
        /// GetItemsExpiryReportData that takes one, and both show ItemsExpiryReport.
        /// </summary>
        private void mnuGeneralItemsExpiryReport_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtItemsExpiryData = null;
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                    () => CClientContext.Current.LinkedPOS.GetItemsExpiryReportData(GetSelectedOffices(), null, out dtItemsExpiryData),
                    (_ReportData)=> CReportManagerEx.ItemsExpiryReport(_ReportData, CClientGlobal.MainWindowInstance)
                );
            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        private void mnuItemsExpiryReportByDate_Click(object sender, EventArgs e)
        {
            try
            {
                // The cut-off comes from inputExpiryDays1 at the click and is passed as the extra
                // date argument before the null.
                DateTime expiryOnOrBeforeDate = inputExpiryDays1.SelectedDate;
                DataTable dtItemsExpiryData = null;
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                    () => CClientContext.Current.LinkedPOS.GetItemsExpiryReportData(GetSelectedOffices(), expiryOnOrBeforeDate, null, out dtItemsExpiryData),
                    (_ReportData)=> CReportManagerEx.ItemsExpiryReport(_ReportData, CClientGlobal.MainWindowInstance)
                );
            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        /// <summary>
        /// Items movement log for the selected offices over the dtItemsMovementLogReport range. The
        /// copied start and end dates go to both the fetch and ItemsMovementReport, so both always
        /// agree.
        /// </summary>
        private void mmnuGeneralItemsMovementReport_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime StartDate = dtItemsMovementLogReport.FromDate;
                DateTime EndDate = dtItemsMovementLogReport.ToDate;

                DataTable dtItemsMovementData = null;
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                    () => CClientContext.Current.LinkedPOS.GetItemsMovementReportData(GetSelectedOffices(), StartDate, EndDate, null, out dtItemsMovementData),
                    (_ReportData) => CReportManagerEx.ItemsMovementReport(StartDate, EndDate, _ReportData, CClientGlobal.MainWindowInstance)
                );
            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        private void mnuPurchaseOrderReport_Click(object sender, EventArgs e)
        {
            try
            {
                // One handler serves more than one item: orderType is 0 when
                // mnuPurchaseOrderReport raised the click and 1 for any other sender. The value
                // goes to PurchaseOrderListReportData before the dates.
                var orderType = sender == mnuPurchaseOrderReport ? 0 : 1;
                // The dtPurchaseReport range is copied at the click and shared by the fetch and
                // PurchasesOrderListReport.
                DateTime fromDate = dtPurchaseReport.FromDate;
                DateTime toDate = dtPurchaseReport.ToDate;

                DataTable DtPurchaseOrderList = null;
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                    ()=> CClientContext.Current.LinkedPOS.PurchaseOrderListReportData(GetSelectedOffices(), orderType, fromDate, toDate, out DtPurchaseOrderList),
                    (_ReportData) =>  CReportManagerEx.PurchasesOrderListReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance)
                );
            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        /// <summary>
        /// Supplier purchase statement for the supplier held in SupplierIdPK. The DataTable
        /// returned by PrintSupplierPurchaseOrderReport is not used here.
        /// </summary>
        private void mnuPurchaseStatement_Click(object sender, EventArgs e)
        {
            try
            {
                var supplierId = SupplierIdPK;
                PrintSupplierPurchaseOrderReport(supplierId);
            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        /// <summary>
        /// Fetches one supplier's purchase orders for the selected offices over the
        /// dtSupplierPurchaseReport range. It shows SupplierPurchaseOrdersReport with the
        /// supplier's name from cbLPOSupplier. It returns the local out target after handing the
        /// work to the helper, so what that table holds depends on whether the fetch lambda has run
        /// by then.
        /// </summary>
        private DataTable PrintSupplierPurchaseOrderReport(String supplierId)
        {
            DataTable dtSupplierPurchaseOrder = null;
            DateTime fromDate = dtSupplierPurchaseReport.FromDate;
            DateTime toDate = dtSupplierPurchaseReport.ToDate;
            // Read now so the display lambda uses the combo's text as it was at the call.
            String supplierName = cbLPOSupplier.GetItemText();
            this.ExecuteBackGroundThenForeGround("Getting Data...",
                () => CClientContext.Current.LinkedPOS.SupplierPurchaseOrder(GetSelectedOffices(), supplierId, fromDate, toDate, out dtSupplierPurchaseOrder),
                (_ReportData) => CReportManagerEx.SupplierPurchaseOrdersReport(supplierName, fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance)
                );
            // The returned table is the same variable the fetch lambda fills through out.
            return dtSupplierPurchaseOrder;
        }


        /// <summary>
        /// Prints the details of one purchase order, looked up by the number typed in txPOrderNum.
        /// </summary>
        private void mnuIDetailsPrint_Click(object sender, EventArgs e)
        {
            try
            {
                string purchaseOrderNum = txPOrderNum.Text;

                var retCode = enReturnCode.NONE;
                VMPurchaseOrders purchaseOrder = null;

                // purchaseOrder and retCode are captured locals. The fetch lambda fills
                // purchaseOrder through out and stores the call's return code, and the
                // parameterless display lambda reads that same purchaseOrder variable. The second
                // argument to GetOfflinePurchaseOrder is null.
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                    () => retCode = CClientContext.Current.LinkedPOS.GetOfflinePurchaseOrder(out purchaseOrder, null, purchaseOrderNum),
                    ()=> CReportManagerEx.PODetailsReport(purchaseOrder, CClientGlobal.MainWindowInstance)
                );
            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        /// <summary>
        /// Supplier statement for the supplier held in SupplierIdPK. The DataTable returned by
        /// PrintSupplierReport is not used here.
        /// </summary>
        private void mnuSupplierStatement_Click(object sender, EventArgs e)
        {
            try
            {
                var supplierId = SupplierIdPK;
                PrintSupplierReport(supplierId);
            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }
        /// <summary>
        /// Same shape as PrintSupplierPurchaseOrderReport, over the dtSupplierReport range. It
        /// fetches with SupplierStatementReport and shows SupplierStatement, which takes the dates
        /// before the supplier name.
        /// </summary>
        private DataTable PrintSupplierReport(String supplierId)
        {
            DataTable dtSupplierStatement = null;
            DateTime fromDate = dtSupplierReport.FromDate;
            DateTime toDate = dtSupplierReport.ToDate;
            String supplierName = cbLPOSupplier.GetItemText();
            this.ExecuteBackGroundThenForeGround("Getting Data...",
                () => CClientContext.Current.LinkedPOS.SupplierStatementReport(GetSelectedOffices(), supplierId, fromDate, toDate, out dtSupplierStatement),
                (_ReportData) => CReportManagerEx.SupplierStatement(fromDate, toDate, supplierName, _ReportData, CClientGlobal.MainWindowInstance)
            );
            return dtSupplierStatement;
        }

        /// <summary>
        /// Returned purchase orders for the selected offices over the dtPurchasesReturnsReport
        /// range, copied at the click and shown by PurchasesOrderReturnedListReport.
        /// </summary>
        private void mnuIPurchaseOrderReturnByDateReport_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime fromDate = dtPurchasesReturnsReport.FromDate;
                DateTime toDate = dtPurchasesReturnsReport.ToDate;

                DataTable DtPurchaseOrderList = null;
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                    () => CClientContext.Current.LinkedPOS.PurchaseOrdersReturnedListReportData(GetSelectedOffices(), fromDate, toDate, out DtPurchaseOrderList),
                    (_ReportData) => CReportManagerEx.PurchasesOrderReturnedListReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance)
                );
            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        private void mnuItemSalesReportByDate_Click(object sender, EventArgs e)
        {
            try
            {
                // Shared by the hour and date items. mnuItemSalesReportByHour gives Hour,
                // mnuItemSalesReportByDate gives Date, and any other sender leaves NONE for
                // ItemsSalesSummaryReportData to receive.
                enItemSalesReportType itemSalesReportType = enItemSalesReportType.NONE;
                if (sender == mnuItemSalesReportByHour)
                    itemSalesReportType = enItemSalesReportType.Hour;
                else if (sender == mnuItemSalesReportByDate)
                    itemSalesReportType = enItemSalesReportType.Date;

                DataTable dtItemsSalesReportData = null;
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                    () => CClientContext.Current.LinkedPOS.ItemsSalesSummaryReportData(GetSelectedOffices(), dtRetailSalesReport.FromDate, dtRetailSalesReport.ToDate, null, itemSalesReportType, null, out dtItemsSalesReportData),
                    (_ReportData) => CReportManagerEx.ItemsSalesReport(dtRetailSalesReport.FromDate, dtRetailSalesReport.ToDate, _ReportData, CClientGlobal.MainWindowInstance)
                );
            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        private void mnuItemSalesAndReturnsReportByDate_Click(object sender, EventArgs e)
        {
            try
            {
                // mnuItemSalesAndReturnsReportByHour gives Hour,
                // mnuItemSalesAndReturnsReportByDate gives Date, and any other sender leaves NONE.
                // The range comes from dtSalesOnlyReturnsReport.
                enItemSalesReportType itemSalesReportType = enItemSalesReportType.NONE;
                if (sender == mnuItemSalesAndReturnsReportByHour)
                    itemSalesReportType = enItemSalesReportType.Hour;
                else if (sender == mnuItemSalesAndReturnsReportByDate)
                    itemSalesReportType = enItemSalesReportType.Date;

                DataTable dtItemsSalesReportData = null;
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                    () => CClientContext.Current.LinkedPOS.ItemsSalesAndReturnsReportData(GetSelectedOffices(), dtSalesOnlyReturnsReport.FromDate, dtSalesOnlyReturnsReport.ToDate, null, itemSalesReportType, null, out dtItemsSalesReportData),
                    (_ReportData) => CReportManagerEx.ItemsSalesAndReturnsReport(dtSalesOnlyReturnsReport.FromDate, dtSalesOnlyReturnsReport.ToDate, _ReportData, CClientGlobal.MainWindowInstance)
                );
            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        private void mnuItemSalesReportRestuByDate_Click(object sender, EventArgs e)
        {
            try
            {
                // Restaurant sales by hour or date. mnuSalesReportRestuByHour gives Hour,
                // mnuSalesReportRestuByDate gives Date, and any other sender leaves NONE. The
                // range comes from dtRestuSalesReport.
                enItemSalesReportType itemSalesReportType = enItemSalesReportType.NONE;
                if (sender == mnuSalesReportRestuByHour)
                    itemSalesReportType = enItemSalesReportType.Hour;
                else if (sender == mnuSalesReportRestuByDate)
                    itemSalesReportType = enItemSalesReportType.Date;

                DataTable dtItemsSalesReportData = null;
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                    () => CClientContext.Current.LinkedPOS.RestuItemsSalesReportData(GetSelectedOffices(), dtRestuSalesReport.FromDate, dtRestuSalesReport.ToDate, null, itemSalesReportType, null, out dtItemsSalesReportData),
                    (_ReportData) => CReportManagerEx.RestuItemsSalesReport(dtRestuSalesReport.FromDate, dtRestuSalesReport.ToDate, _ReportData, CClientGlobal.MainWindowInstance)
                );

            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        private void mnuItemSalesAndReturnsReportRestuByDate_Click(object sender, EventArgs e)
        {
            try
            {
                // mnuSalesOnlyReturnsReportRestuByHour gives Hour,
                // mnuSalesOnlyReturnsReportRestuByDate gives Date, and any other sender leaves
                // NONE. The range comes from dtRestuSalesOnlyReturnsReport.
                enItemSalesReportType itemSalesReportType = enItemSalesReportType.NONE;
                if (sender == mnuSalesOnlyReturnsReportRestuByHour)
                    itemSalesReportType = enItemSalesReportType.Hour;
                else if (sender == mnuSalesOnlyReturnsReportRestuByDate)
                    itemSalesReportType = enItemSalesReportType.Date;

                DataTable dtRestuItemsSalesAndReturnsReportData = null;
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                    () => CClientContext.Current.LinkedPOS.RestuItemsSalesAndReturnsReportData(GetSelectedOffices(), dtRestuSalesOnlyReturnsReport.FromDate, dtRestuSalesOnlyReturnsReport.ToDate, null, itemSalesReportType, null, out dtRestuItemsSalesAndReturnsReportData),
                    (_ReportData) => CReportManagerEx.RestuItemsSalesAndReturnsReport(dtRestuSalesOnlyReturnsReport.FromDate, dtRestuSalesOnlyReturnsReport.ToDate, _ReportData, CClientGlobal.MainWindowInstance)
                );
            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }

        /// <summary>
        /// Purchases by item for the selected offices. The report type uses the same enum as the
        /// sales reports, and the range comes from dtPurchaseByItemReport.
        /// </summary>
        private void mnuPurchaseReportByItem_Click(object sender, EventArgs e)
        {
            try
            {
                // mnuPurchaseReportByHour gives Hour, mnuPurchaseReportByDate gives Date, and any
                // other sender leaves NONE.
                enItemSalesReportType itemSalesReportType = enItemSalesReportType.NONE;
                if (sender == mnuPurchaseReportByHour)
                    itemSalesReportType = enItemSalesReportType.Hour;
                else if (sender == mnuPurchaseReportByDate)
                    itemSalesReportType = enItemSalesReportType.Date;

                // Copied at the click so that the fetch and ItemsPurchasesReport use the same
                // range.
                DateTime fromDate = dtPurchaseByItemReport.FromDate;
                DateTime toDate = dtPurchaseByItemReport.ToDate;

                DataTable dtItemsPurchasesReportData = null;
                this.ExecuteBackGroundThenForeGround("Getting Data...",
                    () => CClientContext.Current.LinkedPOS.ItemsPurchasesSummaryReportData(GetSelectedOffices(), fromDate, toDate, null, itemSalesReportType, null, out dtItemsPurchasesReportData),
                    (_ReportData) => CReportManagerEx.ItemsPurchasesReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance)
                );

            }
            catch (LinkedPOSException ex)
            {
                CClientGlobal.Log(ex.Message);
            }
            catch (Exception ex)
            {
                CClientGlobal.Log(ex.ToString());
            }
        }
    }
}
