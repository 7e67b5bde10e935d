/*
 * Handles the main window's report and tools menu items: cash-flow, accounting-transaction and
 * activity reports, report layouts, colour schemes, in-window panels, external tools and module or
 * integration management. Most report handlers follow the same order: a permission check through
 * CheckAnyPermissions, a dialog for parameters, a data fetch run inside WaitDialog.ShowWaitDialog
 * through a lambda that assigns captured locals, an audit entry tagged "BACKOFFICE" and
 * "REPORT_PRINTED", and then the report preview or print. The panel tools swap the single content
 * of pnlClientArea for a control that is created once and kept in a field. Each colour-scheme
 * handler stores a theme name, saves the config and then applies that theme.
 */
using ElteRio.Common;
using ElteRio.Devices;
using ElteRio.LinkedPOS.AppContext;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.IntegrationKit.Report;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.MachineLearning;
using ElteRio.Windows;
using ElteRio.Windows.Theme;
using FastReport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace ElteRio.LinkedPOS
{
    public partial class AppMainWindow : ThemedForm
    {
        /// <summary>
        /// Builds a cash-flow statement for a chosen date range and set of offices. The current
        /// period runs from the start of the first chosen day to the end of the last one. The
        /// previous period runs from CClientGlobal.FinancialStatementsStartingDate to the end of
        /// the day before the range. For example, choosing the 10th to the 20th of a month gives a
        /// current period from 00:00 on the 10th to the end of the 20th, and a previous period
        /// ending at the end of the 9th.
        /// </summary>
        private void mnuReports_FinancialStatements_CashFlowStatementReport_Click(object sender, EventArgs e)
        {
            enReturnCode retCode = enReturnCode.Fail;

            // A refused permission shows a localized access-denied message and ends the handler
            // before any dialog opens.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, 101) != enReturnCode.OK)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
                return;
            }

            DateTime startDate = DateTime.Now;
            DateTime endDate = DateTime.Now;
            DateTime currentPeriodStartingFrom = CClientGlobal.FinancialStatementsStartingDate;
            DateTime previousPeriodStartingFrom = CClientGlobal.FinancialStatementsStartingDate;
            DateTime previousPeriodEndingAt = new DateTime(DateTime.Today.Year - 1, 12, 31, 23, 59, 59, 999);
            DateTime currentPeriodEndingAt = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;
            List<int> offices = null;
            using (DateRangeDialog dlg = new DateRangeDialog())
            {
                // The dialog opens with the financial-statements starting date through the end of
                // today, so accepting it unchanged gives a cumulative range.
                dlg.StartDate = currentPeriodStartingFrom;
                dlg.EndDate = currentPeriodEndingAt;

                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                startDate = dlg.StartDate;
                endDate = dlg.EndDate;

                currentPeriodStartingFrom = CTypeHelper.ToStartOfDay(startDate).Value;
                currentPeriodEndingAt = CTypeHelper.ToEndOfDay(endDate).Value;
                // The previous period ends at the end of the day before the chosen start, so the
                // two periods meet without overlapping.
                previousPeriodEndingAt = CTypeHelper.ToEndOfDay(startDate.AddDays(-1)).Value;

                // A user with several offices must pick from SelectOfficesDialog, and cancelling
                // it ends the whole handler. A user with one office (or none) gets the user's own
                // office list passed on unchanged.
                if (CClientContext.Current.LinkedPOS.CurrentUser.Offices.Count > 1)
                {
                    using (SelectOfficesDialog soff = new SelectOfficesDialog())
                    {
                        if (soff.ShowDialog(this) != DialogResult.OK) return;
                        offices = new List<int>(soff.SelectedOffices);
                    }
                }
                else
                {
                    offices = CClientContext.Current.LinkedPOS.CurrentUser.Offices;
                }
            }

            // retCode is set to OK here, then overwritten by the lambda with the result of the
            // fetch.
            retCode = enReturnCode.OK;
            VMFinancialStatement financialStatement = null;
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                () =>
                {
                    // retCode and financialStatement are captured locals assigned inside the
                    // lambda. The check after the call reads them, so it relies on the lambda
                    // having finished by the time ShowWaitDialog returns.
                    retCode = CClientContext.Current.LinkedPOS.ReportGetCashflowStatement(currentPeriodStartingFrom, currentPeriodEndingAt, out financialStatement, offices);
                });

            // A failed fetch or a missing statement ends the handler quietly, with no audit entry
            // and no report.
            if (retCode == enReturnCode.OK && financialStatement != null)
            {
                string reportname = "";
                // The audit description uses the clicked menu item's text. If the sender is not a
                // ToolStripMenuItem, the name is empty and the description starts with " - ".
                ToolStripMenuItem menuitem = sender as ToolStripMenuItem;
                if (menuitem != null)
                {
                    reportname = menuitem.Text;
                }

                // The audit entry gets a fresh GUID key and is written before the report is
                // generated, so it records the request even if the report later fails.
                CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
                {
                    AuditIdPK = Guid.NewGuid().ToString(),
                    ActionDate = CDT.GetCurrentDateTime(),
                    OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                    SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                    ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                    AuditEntity = "BACKOFFICE",
                    Actions = "REPORT_PRINTED",
                    Description = $"{reportname} - ({startDate.ToString(CLocale.DateFormat)} TO {endDate.ToString(CLocale.DateFormat)})"
                });

                CReportManagerEx.CashflowStatementReport(CLocale.GetTextByName("CASH_FLOW_STATEMENT", "Cashflow Statement"), currentPeriodStartingFrom, currentPeriodEndingAt, previousPeriodStartingFrom, previousPeriodEndingAt, financialStatement, CClientGlobal.MainWindowInstance);
            }
        }

        /// <summary>
        /// Builds a cash-flow statement up to one chosen day. Both periods start at
        /// CClientGlobal.FinancialStatementsStartingDate. The current period ends at the end of the
        /// chosen day and the previous one at the end of the day before, so picking the 15th
        /// compares the totals up to the end of the 15th with those up to the end of the 14th.
        /// </summary>
        private void mnuReports_FinancialStatements_DayCashFlowStatementReport_Click(object sender, EventArgs e)
        {
            enReturnCode retCode = enReturnCode.Fail;

            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, 101) != enReturnCode.OK)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
                return;
            }

            DateTime startDate = DateTime.Now;
            DateTime currentPeriodStartingFrom = CClientGlobal.FinancialStatementsStartingDate;
            DateTime previousPeriodStartingFrom = CClientGlobal.FinancialStatementsStartingDate;
            DateTime previousPeriodEndingAt = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime().AddDays(-1)).Value;
            DateTime currentPeriodEndingAt = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;
            using (SingleDateDialog dlg = new SingleDateDialog())
            {
                dlg.SelectedDate = currentPeriodEndingAt;

                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                startDate = dlg.SelectedDate;
                previousPeriodEndingAt = CTypeHelper.ToEndOfDay(startDate.AddDays(-1)).Value;
                currentPeriodEndingAt = CTypeHelper.ToEndOfDay(startDate).Value;
            }

            retCode = enReturnCode.OK;
            VMFinancialStatement financialStatement = null;
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                () =>
                {
                    // Unlike the range report, this call passes no office list.
                    retCode = CClientContext.Current.LinkedPOS.ReportGetCashflowStatement(currentPeriodStartingFrom, currentPeriodEndingAt, out financialStatement);
                });

            if (retCode == enReturnCode.OK && financialStatement != null)
            {
                string reportname = "";
                ToolStripMenuItem menuitem = sender as ToolStripMenuItem;
                if (menuitem != null)
                {
                    reportname = menuitem.Text;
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
                    Description = $"{reportname} - {startDate.ToString(CLocale.DateFormat)}"
                });

                CReportManagerEx.CashflowStatementReport(CLocale.GetTextByName("DAY_CASH_FLOW_STATEMENT", "Day Cashflow Statement"), currentPeriodStartingFrom, currentPeriodEndingAt, previousPeriodStartingFrom, previousPeriodEndingAt, financialStatement, CClientGlobal.MainWindowInstance);
            }
        }

        /// <summary>
        /// Shows ledger transactions for a date range, user and sales desk chosen in
        /// AccountingTransactionsReportDialog, in a grid window that can also print them.
        /// </summary>
        private void mnuReports_Accounting_Transactions_Click(object sender, EventArgs e)
        {
            enReturnCode retCode = enReturnCode.Fail;
            DateTime fromDate = DateTime.Now;
            DateTime toDate = DateTime.Now;
            string now = string.Empty;
            int nUserId = -1;
            int nSalesDeskId = -1;
            string offices = string.Empty;

            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, 101) != enReturnCode.OK)
            {
                enReturnCode error = enReturnCode.ERR_ACCESS_DENIED;
                Msg.Err(CLocale.GetTextByName(error.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
                return;
            }

            // The dialog is preset to the start of yesterday through the end of today; the user
            // and sales-desk ids come back from the dialog as chosen.
            using (AccountingTransactionsReportDialog dlg = new AccountingTransactionsReportDialog
            {
                FromDate = CTypeHelper.ToStartOfDay(DateTime.Today.AddDays(-1)).Value,
                ToDate = CTypeHelper.ToEndOfDay(DateTime.Today).Value
            })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                fromDate = dlg.FromDate;
                toDate = dlg.ToDate;
                nUserId = dlg.UserId;
                nSalesDeskId = dlg.SalesDeskId;
            }

            DataTable m_AccountingTransactionsDataTable = null;
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                () =>
                {
                    retCode = CClientContext.Current.LinkedPOS.ReportAccountingStatement_WithLedgerTransaction_Dynamic(fromDate, toDate, nUserId, nSalesDeskId, out m_AccountingTransactionsDataTable);
                });

            // Only a null table ends the handler here.
            if (m_AccountingTransactionsDataTable == null)
            {
                return;
            }

            // AcceptChanges marks every row as unchanged before the table is shown and printed.
            m_AccountingTransactionsDataTable.AcceptChanges();
            // A DataTable can belong to only one DataSet at a time. Detaching it from its DataSet
            // leaves a standalone table that later code can add to another DataSet.
            if (m_AccountingTransactionsDataTable.DataSet != null)
            {
                m_AccountingTransactionsDataTable.DataSet.Tables.Remove(m_AccountingTransactionsDataTable);
            }

            // Unlike the other reports, the report name here comes from a locale key rather than
            // from the menu item, and the audit description holds today's date instead of the
            // chosen range.
            string reportname = CLocale.GetTextByName("TRANSACTIONS", "Transactions");

            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = $"{reportname} - {DateTime.Today.ToString(CLocale.DateFormat)}"
            });

            using (ReportDataWindow dlg = new ReportDataWindow
            {
                ReportTitle = CLocale.GetTextByName("TRANSACTIONS", "Transactions"),
                ReportData = m_AccountingTransactionsDataTable,
                HideColumns = new string[] { "AccountIdFK", "LedgerGeneralSourceSourceIdFK" }
            })
            {
                // The print handler is attached before ShowDialog. It prints the same table the
                // grid shows, so the preview and the printout always match.
                dlg.OnPrintReportData += (sndr, ev) =>
                {
                    CReportManagerEx.PrintAccountTransactionsReport(CLocale.GetTextByName("TRANSACTIONS", "Transactions"), m_AccountingTransactionsDataTable);
                };
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Lists activity records for a chosen date range, guarded by permission code 109, and
        /// shows them in a grid that can also print them.
        /// </summary>
        private void mnuReports_ActivityReport_Click(object sender, EventArgs e)
        {
            enReturnCode retCode = enReturnCode.Fail;
            DateTime fromDate;
            DateTime toDate;
            DataTable dtActivityReportData = null;

            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, 109) != enReturnCode.OK)
            {
                enReturnCode error = enReturnCode.ERR_ACCESS_DENIED;
                Msg.Err(CLocale.GetTextByName(error.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
                return;
            }
            // These start-of-day and end-of-day values are not passed to the dialog. On OK they
            // are replaced by the dialog's raw dates, which are used without being trimmed to day
            // boundaries.
            fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;
            using (DateRangeDialog dlg = new DateRangeDialog())
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                fromDate = dlg.StartDate;
                toDate = dlg.EndDate;
            }
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                () =>
                {
                    retCode = CClientContext.Current.LinkedPOS.ReportGetActivityReport(fromDate, toDate, out dtActivityReportData);
                });

            // Here the audit entry is written whatever retCode the fetch returned, because the
            // code has no success check before this point.
            string reportname = "";
            ToolStripMenuItem menuitem = sender as ToolStripMenuItem;
            if (menuitem != null)
            {
                reportname = menuitem.Text;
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
                Description = $"{reportname} - ({fromDate.ToString(CLocale.DateFormat)} TO {toDate.ToString(CLocale.DateFormat)})"
            });

            using (ReportDataWindow dlg = new ReportDataWindow
            {
                ReportTitle = CLocale.GetTextByName("ACTIVITY_REPORT", "Activity Report"),
                ReportData = dtActivityReportData,
                HideColumns = new string[] { "SerNo", "AuditIdPK", "OfficeIdFK", "SalesDeskIdFK", "AuditEntity", "Actions" }
            })
            {
                dlg.OnPrintReportData += (sndr, ev) =>
                {
                    CReportManagerEx.ActivityReport(CLocale.GetTextByName("ACTIVITY_REPORT", "Activity Report"), fromDate, toDate, dtActivityReportData);
                };
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens the report-layout settings behind permission code 110. An audit entry with action
        /// "REPORT_PRINTED" and the menu text as its description is written before the dialog
        /// opens.
        /// </summary>
        private void mnuReports_ReportsOptions_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, 110) != enReturnCode.OK)
            {
                enReturnCode error = enReturnCode.ERR_ACCESS_DENIED;
                Msg.Err(CLocale.GetTextByName(error.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
                return;
            }

            string reportname = "";
            ToolStripMenuItem menuitem = sender as ToolStripMenuItem;
            if (menuitem != null)
            {
                reportname = menuitem.Text;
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
                Description = reportname
            });

            using (ReportsLayoutDialog dlg = new ReportsLayoutDialog())
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Every colour-scheme handler follows the same steps: store the theme name, persist it
        /// with SaveUpdate, then apply it through ThemeRenderer.InitTheme. Saving first means the
        /// stored setting already matches what is on screen. The name must be one ThemeRenderer
        /// recognises.
        /// </summary>
        private void mainMenu_TOOLS_COLORSCHEME_DEFAULT_Click(object sender, EventArgs e)
        {
            CAppConfig.Theme = "DefaultTheme";
            CAppConfig.SaveUpdate();
            ThemeRenderer.InitTheme(CAppConfig.Theme);
        }

        private void mainMenu_TOOLS_COLORSCHEME_BLACK_Click(object sender, EventArgs e)
        {
            // Same store, save and apply sequence as the default scheme, with "BlackTheme".
            CAppConfig.Theme = "BlackTheme";
            CAppConfig.SaveUpdate();
            ThemeRenderer.InitTheme(CAppConfig.Theme);
        }

        private void mainMenu_TOOLS_COLORSCHEME_DARK_Click(object sender, EventArgs e)
        {
            CAppConfig.Theme = "DarkTheme";
            CAppConfig.SaveUpdate();
            ThemeRenderer.InitTheme(CAppConfig.Theme);
        }

        private void mainMenu_TOOLS_COLORSCHEME_GREEN_Click(object sender, EventArgs e)
        {
            CAppConfig.Theme = "GreenTheme";
            CAppConfig.SaveUpdate();
            ThemeRenderer.InitTheme(CAppConfig.Theme);
        }

        private void mainMenu_TOOLS_COLORSCHEME_BLUE_Click(object sender, EventArgs e)
        {
            // Same sequence with "BlueTheme"; only the name differs between these handlers.
            CAppConfig.Theme = "BlueTheme";
            CAppConfig.SaveUpdate();
            ThemeRenderer.InitTheme(CAppConfig.Theme);
        }

        private void mainMenu_TOOLS_COLORSCHEME_LIGHT_Click(object sender, EventArgs e)
        {
            CAppConfig.Theme = "LightTheme";
            CAppConfig.SaveUpdate();
            ThemeRenderer.InitTheme(CAppConfig.Theme);
        }

        private void mainMenu_TOOLS_COLORSCHEME_OFFICEBLUE_Click(object sender, EventArgs e)
        {
            CAppConfig.Theme = "OfficeBlueTheme";
            CAppConfig.SaveUpdate();
            ThemeRenderer.InitTheme(CAppConfig.Theme);
        }

        private void mainMenu_TOOLS_COLORSCHEME_OFFICEGREEN_Click(object sender, EventArgs e)
        {
            CAppConfig.Theme = "OfficeGreenTheme";
            CAppConfig.SaveUpdate();
            ThemeRenderer.InitTheme(CAppConfig.Theme);
        }

        private void mainMenu_TOOLS_COLORSCHEME_OFFICESILVER_Click(object sender, EventArgs e)
        {
            // Same sequence with "OfficeSilverTheme".
            CAppConfig.Theme = "OfficeSilverTheme";
            CAppConfig.SaveUpdate();
            ThemeRenderer.InitTheme(CAppConfig.Theme);
        }

        private void mainMenu_TOOLS_COLORSCHEME_WHITE_Click(object sender, EventArgs e)
        {
            // Same sequence with "WhiteTheme".
            CAppConfig.Theme = "WhiteTheme";
            CAppConfig.SaveUpdate();
            ThemeRenderer.InitTheme(CAppConfig.Theme);
        }

        /// <summary>
        /// Shows the translation editor in the client area. The control is created on first use and
        /// kept in m_LanguageTextControl, so later clicks show the same instance with its state
        /// intact.
        /// </summary>
        private void mainMenu_TOOLS_TRANSLATION_Click(object sender, EventArgs e)
        {
            if (m_LanguageTextControl == null)
            {
                m_LanguageTextControl = new LanguageTextControl();
            }

            // Clear removes whatever view was in the panel. In WinForms it does not dispose the
            // removed controls, so views held in fields stay reusable.
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_LanguageTextControl);
            m_LanguageTextControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Starts the system calculator.
        /// </summary>
        private void mainMenu_TOOLS_CALCULATOR_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStartInfo info = new ProcessStartInfo();

                // On OS major version 6 or later the "runas" verb asks for elevation.
                if (Environment.OSVersion.Version.Major >= 6)
                {
                    info.Verb = "runas";
                }
                info.FileName = @"calc.exe";
                info.CreateNoWindow = false;
                Process.Start(info);
            }
            catch (Exception e2)
            {
                CLoggingHelper.INSTANCE.Write(e2);
            }
        }

        private void mainMenu_TOOLS_SMS_TEXT_MESSAGES_Click(object sender, EventArgs e)
        {
            // SMS settings use the same permission code 110 as the report options.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, 110) != enReturnCode.OK)
            {
                enReturnCode error = enReturnCode.ERR_ACCESS_DENIED;
                Msg.Err(CLocale.GetTextByName(error.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
                return;
            }

            using (SMSIntegrationDialog dlg = new SMSIntegrationDialog())
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// The barcode dialog has no permission check. It is owned by
        /// CClientGlobal.MainWindowInstance rather than this.
        /// </summary>
        private void mainMenu_TOOLS_PRINT_BARCODES_Click(object sender, EventArgs e)
        {
            using (PrintBulkBarcodeDialog dlg = new PrintBulkBarcodeDialog())
            {
                dlg.ShowDialog(CClientGlobal.MainWindowInstance);
            }
        }

        /// <summary>
        /// Shows the alerts list in the client area, reusing one lazily created control. Unlike the
        /// translation panel, the list is refreshed on every click, so reopening it shows current
        /// data.
        /// </summary>
        private void mainMenu_TOOLS_ALERTS_NOTIFICATIONS_Click(object sender, EventArgs e)
        {
            if (m_AlertsAndNotifications == null)
            {
                m_AlertsAndNotifications = new AlertsAndNotificationsControl();
            }

            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_AlertsAndNotifications);
            m_AlertsAndNotifications.Dock = DockStyle.Fill;
            m_AlertsAndNotifications.RefreshListControl();
        }

        /// <summary>
        /// Opens the module manager behind permission code 110.
        /// </summary>
        private void mainMenu_TOOLS_MANAGE_MODULES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, 110) != enReturnCode.OK)
            {
                enReturnCode error = enReturnCode.ERR_ACCESS_DENIED;
                Msg.Err(CLocale.GetTextByName(error.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
                return;
            }

            using (ModulesManagerDialog dlg = new ModulesManagerDialog())
            {
                // Only an OK result triggers the exit path, since changed modules take effect
                // after the program is started again.
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    Msg.Info(CLocale.GetTextByName("RESTART_PROGRAM", "Program will exit now. Please launch it again."), this);
                    // ExitAppSilently is set before the exit handler is called so that handler
                    // sees the flag. The exit button's click handler is then invoked directly,
                    // with the button as sender, to reuse its shutdown path.
                    ExitAppSilently = true;
                    mainToolbar_BTN_EXIT_Click(mainToolbar_BTN_EXIT, e);
                }
            }
        }

        /// <summary>
        /// After the integrations dialog closes, whatever its result, the Integration menu and its
        /// Shopify and Daraz items are rebuilt from the dialog's settings. Reading them inside the
        /// using block keeps the dialog undisposed while they are read.
        /// </summary>
        private void mainMenu_TOOLS_MANAGE_INTEGRATIONS_Click(object sender, EventArgs e)
        {
            using (IntegrationsDialog dlg = new IntegrationsDialog())
            {
                dlg.ShowDialog(this);

                // All three items are hidden first, so an integration the dialog returns as null
                // stays hidden.
                mainMenu_INTEGRATION.Visible = false;
                mainMenu_INTEGRATION_SHOPIFY.Visible = false;
                mainMenu_INTEGRATION_DARAZ.Visible = false;

                if (dlg.ShopifyIntegration != null)
                {
                    // Enabled is compared with 1, so only exactly 1 counts as on.
                    mainMenu_INTEGRATION.Visible = (dlg.ShopifyIntegration.Enabled == 1);
                    mainMenu_INTEGRATION_SHOPIFY.Visible = (dlg.ShopifyIntegration.Enabled == 1);
                }

                if (dlg.DarazIntegration != null)
                {
                    // The parent menu stays visible if either integration is enabled. For example,
                    // Shopify 1 and Daraz 0 shows the parent and the Shopify item and hides the
                    // Daraz item.
                    mainMenu_INTEGRATION.Visible = mainMenu_INTEGRATION.Visible || (dlg.DarazIntegration.Enabled == 1);
                    mainMenu_INTEGRATION_DARAZ.Visible = (dlg.DarazIntegration.Enabled == 1);
                }
            }
        }
    }
}
