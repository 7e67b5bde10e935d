/*
 * Handlers for the main window's menu items covering payment sources, import and export, tax and
 * discount rules, settings, and help. Most handlers first ask the LinkedPOS context whether the
 * user holds any of a set of permission codes, and show a localized access-denied error if not.
 * Screens are lazily created controls kept in fields, reused on every later click and swapped into
 * pnlClientArea. Imports run a two-dialog wizard: a first dialog picks the source type and file,
 * and a second dialog chosen by that type does the work. The database and general settings dialogs
 * end by exiting the program so that new values take effect on the next launch.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading.Tasks;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.DbContext.MFoodCart.DAO;
using ElteRio.LinkedPOS.DbModel.MFoodCart;
using ElteRio.Common;
using ElteRio.Windows;
using ElteRio.FenreTor;

namespace ElteRio.LinkedPOS
{
    public partial class AppMainWindowEx : ThemedForm
    {
        /// <summary>
        /// Opens the mobile money providers screen in the client area, if the permission check
        /// passes.
        /// </summary>
        private void mainMenu_LIST_MOBILE_MONEY_PROVIDERS_Click(object sender, EventArgs e)
        {
            // Only a SUCCESS return lets the handler continue. Any other return code shows the
            // denial message and leaves the current screen untouched.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 32, 33 }) != enReturnCode.SUCCESS)
            {
                // The message key is the enum name, and the second argument is the text MsgMap
                // holds for the current language's two-letter ISO code.
                Msg.Err(CLocale.GetTextByName(enReturnCode.AUTH_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AUTH_ACCESS_DENIED]));
                return;
            }

            // The control is built on the first click and kept in a field, so later clicks show
            // the same instance with whatever state it already holds.
            if (m_MobileMoneyProvidersControl == null)
            {
                m_MobileMoneyProvidersControl = new MobileMoneyProvidersControl();
            }
            // Clearing removes the current screen from the panel without disposing it, which lets
            // cached controls like this one be added back later.
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_MobileMoneyProvidersControl);
            m_MobileMoneyProvidersControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Opens the EFT sources screen, checking the same permission code list as the mobile money
        /// handler and using the same cache-and-swap steps.
        /// </summary>
        private void mainMenu_LIST_EFT_SOURCES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 32, 33 }) != enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.AUTH_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AUTH_ACCESS_DENIED]));
                return;
            }
            if (m_EFTSourcesControl == null)
            {
                m_EFTSourcesControl = new EFTSourcesControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_EFTSourcesControl);
            m_EFTSourcesControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Runs the item import wizard. The first dialog collects the source type, file name and
        /// item type. The second dialog is chosen by source type and is given those three values.
        /// </summary>
        private void mainMenu_LIST_IMPORT_ITEMS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 20 }) != enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.AUTH_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AUTH_ACCESS_DENIED]));
                return;
            }

            // These values are only used if the first dialog returns OK. Cancelling or closing it
            // ends the handler before any of them is read.
            string sourceType = "";
            string fileName = "";
            int itemType = 0;

            // The values are copied out before the using block ends, so the first dialog is
            // disposed before the second one opens.
            using (ImportItemsStep1Dialog dialog = new ImportItemsStep1Dialog())
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                sourceType = dialog.SelectedSourceType;
                fileName = dialog.SelectedFileName;
                itemType = dialog.SelectedItemsType;
            }

            // If the file is missing, or the name is empty, the handler ends without a message.
            if (File.Exists(fileName))
            {
                // The comparison ignores case, so "csv_file" also matches. A source type that
                // matches none of the three branches does nothing.
                if (string.Compare(sourceType, "CSV_FILE", true) == 0)
                {
                    // The result of the second dialog is not checked. Whatever the import does
                    // stays inside that dialog.
                    using (ImportItemsFromCSVFileDialog dialog = new ImportItemsFromCSVFileDialog()
                        {
                            SelectedSourceType = sourceType,
                            SelectedFileName = fileName,
                            SelectedItemsType = itemType
                        })
                    {
                        dialog.ShowDialog(this);
                    }
                }
                else if (string.Compare(sourceType, "TEXT_FILE", true) == 0)
                {
                    using (ImportItemsFromTextFileDialog dialog = new ImportItemsFromTextFileDialog()
                    {
                        SelectedSourceType = sourceType,
                        SelectedFileName = fileName,
                        SelectedItemsType = itemType
                    })
                    {
                        dialog.ShowDialog(this);
                    }
                }
                else if (string.Compare(sourceType, "EXCEL_SHEET", true) == 0)
                {
                    using (ImportItemsFromExcelSheetDialog dialog = new ImportItemsFromExcelSheetDialog()
                    {
                        SelectedSourceType = sourceType,
                        SelectedFileName = fileName,
                        SelectedItemsType = itemType
                    })
                    {
                        dialog.ShowDialog(this);
                    }
                }
            }
        }

        /// <summary>
        /// Exports all items to an .xlsx file the user picks. The export runs on a background task
        /// while a wait dialog is shown, and success is reported only through a flag the task sets.
        /// </summary>
        private void mainMenu_LIST_IMPORTEXPORT_EXPORT_ITEMS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 19 }) != enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.AUTH_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AUTH_ACCESS_DENIED]));
                return;
            }

            // Both locals are captured by the lambda below. The task writes the flag, and the UI
            // thread reads it after the wait dialog returns.
            string filePath = "";
            bool importExportCompletedSunccessfully = false;

            // With RestoreDirectory false, the dialog does not put the process's current directory
            // back after the user browses.
            using (SaveFileDialog dialog = new SaveFileDialog() { RestoreDirectory = false })
            {
                // Only .xlsx appears in the filter. The chosen name is passed on as is.
                dialog.Filter = "Excel Sheet (*.xlsx)|*.xlsx;";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // A cancelled save dialog returns above, so an export only starts with a file name
                // the user confirmed.
                filePath = dialog.FileName;
            }

            // The export runs on a thread-pool thread so the UI thread is free to show the wait
            // dialog below.
            Task.Run(() =>
            {
                try
                {
                    // The flag becomes true only when ExportAllItemsEx returns true. A false
                    // return leaves it false without any log entry.
                    if (DBDataReader.Impl.ExportAllItemsEx(filePath, 0))
                    {
                        importExportCompletedSunccessfully = true;
                    }
                }
                catch (Exception ex)
                {
                    // An exception is logged twice, once as a message and once as the exception
                    // itself. The flag stays false and the user gets no error dialog.
                    CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.ERROR, "Failed to complete Import Export Items.");
                    CLoggingHelper.INSTANCE.Write(ex);
                }
                // Hiding the wait dialog is a UI call, so from the worker thread it is marshalled
                // with Invoke. It runs after both success and failure, since the try/catch does
                // not rethrow.
                if (this.InvokeRequired)
                {
                    this.Invoke((Action)(() =>
                        {
                            WaitDialog.HideWaitDialog();
                        }));
                }
                else
                {
                    WaitDialog.HideWaitDialog();
                }
            });

            // The wait dialog is shown only after the task has been started. Both arguments use
            // the same localized key and default text.
            WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_EXPORTING_ITEMS", "Exporting Items. Please wait..."),
                CLocale.GetTextByName("INFO_EXPORTING_ITEMS", "Exporting Items. Please wait...")
                );

            // After the wait dialog returns, a true flag gives an info message. A failed export
            // shows nothing to the user.
            if (importExportCompletedSunccessfully)
            {
                Msg.Info(CLocale.GetTextByName("INFO_SUCCESS_EXPORTING_ITEMS", "Items exported successfully!"));
            }
        }

        /// <summary>
        /// Runs the supplier import wizard. It follows the item import flow, but without an item
        /// type: the source type and file name from the first dialog pick and configure one of
        /// three second dialogs.
        /// </summary>
        private void mainMenu_LIST_IMPORT_SUPPLIERS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 14 }) != enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.AUTH_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AUTH_ACCESS_DENIED]));
                return;
            }

            string sourceType = "";
            string fileName = "";

            using (ImportSuppliersStep1Dialog dialog = new ImportSuppliersStep1Dialog())
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                sourceType = dialog.SelectedSourceType;
                fileName = dialog.SelectedFileName;
            }

            // As in the item import, a missing file or an unrecognized source type ends the
            // handler silently.
            if (File.Exists(fileName))
            {
                if (string.Compare(sourceType, "CSV_FILE", true) == 0)
                {
                    using (ImportSuppliersFromCSVFileDialog dialog = new ImportSuppliersFromCSVFileDialog()
                    {
                        SelectedSourceType = sourceType,
                        SelectedFileName = fileName
                    })
                    {
                        dialog.ShowDialog(this);
                    }
                }
                else if (string.Compare(sourceType, "TEXT_FILE", true) == 0)
                {
                    using (ImportSuppliersFromTextFileDialog dialog = new ImportSuppliersFromTextFileDialog()
                    {
                        SelectedSourceType = sourceType,
                        SelectedFileName = fileName
                    })
                    {
                        dialog.ShowDialog(this);
                    }
                }
                else if (string.Compare(sourceType, "EXCEL_SHEET", true) == 0)
                {
                    using (ImportSuppliersFromExcelSheetDialog dialog = new ImportSuppliersFromExcelSheetDialog()
                    {
                        SelectedSourceType = sourceType,
                        SelectedFileName = fileName
                    })
                    {
                        dialog.ShowDialog(this);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the customer import wizard with the same two-step pattern and silent exits as the
        /// supplier import, under its own permission code list.
        /// </summary>
        private void mainMenu_LIST_IMPORT_CUSTOMERS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 11 }) != enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.AUTH_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AUTH_ACCESS_DENIED]));
                return;
            }

            string sourceType = "";
            string fileName = "";

            using (ImportCustomersStep1Dialog dialog = new ImportCustomersStep1Dialog())
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                sourceType = dialog.SelectedSourceType;
                fileName = dialog.SelectedFileName;
            }

            // Source type matching ignores case, so "EXCEL_SHEET" and "excel_sheet" choose the
            // same dialog.
            if (File.Exists(fileName))
            {
                if (string.Compare(sourceType, "CSV_FILE", true) == 0)
                {
                    using (ImportCustomersFromCSVFileDialog dialog = new ImportCustomersFromCSVFileDialog()
                    {
                        SelectedSourceType = sourceType,
                        SelectedFileName = fileName
                    })
                    {
                        dialog.ShowDialog(this);
                    }
                }
                else if (string.Compare(sourceType, "TEXT_FILE", true) == 0)
                {
                    using (ImportCustomersFromTextFileDialog dialog = new ImportCustomersFromTextFileDialog()
                    {
                        SelectedSourceType = sourceType,
                        SelectedFileName = fileName
                    })
                    {
                        dialog.ShowDialog(this);
                    }
                }
                else if (string.Compare(sourceType, "EXCEL_SHEET", true) == 0)
                {
                    using (ImportCustomersFromExcelSheetDialog dialog = new ImportCustomersFromExcelSheetDialog()
                    {
                        SelectedSourceType = sourceType,
                        SelectedFileName = fileName
                    })
                    {
                        dialog.ShowDialog(this);
                    }
                }
            }
        }

        /// <summary>
        /// Shows the sales item tax rules screen. The three tax rule handlers check the same
        /// permission code list and each cache their own control.
        /// </summary>
        private void mainMenu_RULES_SALES_ITEM_TAX_RULES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 34 }) != enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.AUTH_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AUTH_ACCESS_DENIED]));
                return;
            }

            if (m_ItemSaleTaxRulesControl == null)
            {
                m_ItemSaleTaxRulesControl = new ItemSaleTaxRulesControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_ItemSaleTaxRulesControl);
            m_ItemSaleTaxRulesControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Shows the sales invoice tax rules screen, using the same check and the same
        /// cache-and-swap steps as the other tax rule handlers.
        /// </summary>
        private void mainMenu_RULES_SALES_INVOICE_TAX_RULES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 34 }) != enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.AUTH_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AUTH_ACCESS_DENIED]));
                return;
            }

            if (m_InvoiceSaleTaxRulesControl == null)
            {
                m_InvoiceSaleTaxRulesControl = new InvoiceSaleTaxRulesControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_InvoiceSaleTaxRulesControl);
            m_InvoiceSaleTaxRulesControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Shows the purchase item tax rules screen, kept in its own field so it is separate from
        /// the two sales tax screens.
        /// </summary>
        private void mainMenu_RULES_PURCHASES_ITEM_TAX_RULES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 34 }) != enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.AUTH_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AUTH_ACCESS_DENIED]));
                return;
            }

            if (m_ItemPurchaseTaxRulesControl == null)
            {
                m_ItemPurchaseTaxRulesControl = new ItemPurchaseTaxRulesControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_ItemPurchaseTaxRulesControl);
            m_ItemPurchaseTaxRulesControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Shows the invoice discount rules screen. The four discount and loyalty handlers below
        /// all check the same permission code list.
        /// </summary>
        private void mainMenu_INVOICE_DICOUNT_RULES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 37 }) != enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.AUTH_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AUTH_ACCESS_DENIED]));
                return;
            }
            if (m_InvoiceDiscountControl == null)
            {
                m_InvoiceDiscountControl = new InvoiceDiscountRulesControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_InvoiceDiscountControl);
            m_InvoiceDiscountControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Shows the item discount rules screen, cached in m_ItemDiscountControl.
        /// </summary>
        private void mainMenu_ITEM_DICOUNT_RULES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 37 }) != enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.AUTH_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AUTH_ACCESS_DENIED]));
                return;
            }
            if (m_ItemDiscountControl == null)
            {
                m_ItemDiscountControl = new ItemDiscountRulesControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_ItemDiscountControl);
            m_ItemDiscountControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// The loyalty menu item shows a CustomerDiscountRulesControl, cached in
        /// m_CustomerDiscountControl.
        /// </summary>
        private void mainMenu_LOYALTY_RULES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 37 }) != enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.AUTH_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AUTH_ACCESS_DENIED]));
                return;
            }
            if (m_CustomerDiscountControl == null)
            {
                m_CustomerDiscountControl = new CustomerDiscountRulesControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_CustomerDiscountControl);
            m_CustomerDiscountControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Shows the discount coupon rules screen with the same lazy creation and panel swap.
        /// </summary>
        private void mainMenu_DISCOUNT_COUPON_RULES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 37 }) != enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.AUTH_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AUTH_ACCESS_DENIED]));
                return;
            }

            if (m_DiscountCouponRulesControl == null)
            {
                m_DiscountCouponRulesControl = new DiscountCouponRulesControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_DiscountCouponRulesControl);
            m_DiscountCouponRulesControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Opens the ruleset selection dialog modally. Nothing is cached, and the dialog result is
        /// ignored.
        /// </summary>
        private void mainMenu_BUSINESS_RULES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 110 }) != enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.AUTH_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AUTH_ACCESS_DENIED]));
                return;
            }

            using (RulesetSelectionDialog dialog = new RulesetSelectionDialog())
            {
                dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens the help index with CUtility.OpenWebsite. If that throws, it falls back to the
        /// built-in browser control in the client area. No permission is checked.
        /// </summary>
        private void mainMenu_HELP_HELP_Click(object sender, EventArgs e)
        {
            try
            {
                // For an application directory of C:\App, the path is C:\App\Help\Index.html. The
                // three empty strings are passed unchanged.
                CUtility.OpenWebsite(Path.Combine(CUtility.ApplicationDirectory.FullName, @"Help", @"Index.html"), "", "", "");
            }
            catch (Exception ex)
            {
                // The failure is logged as INFO rather than ERROR, because the handler recovers by
                // showing help inside the window.
                CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.INFO, "Failed to open help (documentation).");
                CLoggingHelper.INSTANCE.Write(ex);
                if (m_WebBrowserControl == null)
                {
                    m_WebBrowserControl = new WebBrowserControl();
                }
                pnlClientArea.Controls.Clear();
                pnlClientArea.Controls.Add(m_WebBrowserControl);
                m_WebBrowserControl.Dock = DockStyle.Fill;
                // LoadHelp is called after the control is in the panel and docked, so the page
                // loads into a control that is already placed.
                m_WebBrowserControl.LoadHelp();
            }
        }

        /// <summary>
        /// Edits the database, sync, backup and office settings. On OK it saves them to the app
        /// config and to three database settings, then exits the program.
        /// </summary>
        private void mainMenu_HELP_DATABASE_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 110 }) != enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.AUTH_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AUTH_ACCESS_DENIED]));
                return;
            }

            using (DbSettingsDialog dlg = new DbSettingsDialog())
            {
                // A null, empty or whitespace-only DBMS type in the config shows as "SQLServer" in
                // the dialog.
                dlg.DBMSType = !string.IsNullOrWhiteSpace(CAppConfig.PrimaryDBMSType) ? CAppConfig.PrimaryDBMSType : "SQLServer";
                dlg.AuthenticationType = CAppConfig.PrimaryAuthentication;
                dlg.DbHost = CAppConfig.PrimaryDBMSHost;
                dlg.Database = CAppConfig.PrimaryDbName;
                dlg.DbUser = CAppConfig.PrimaryDbUser;
                dlg.DbPassword = CAppConfig.PrimaryDbPwd;
                dlg.HeadOfficeWebsite = CAppConfig.SyncUrl;
                dlg.AutoBackup = CAppConfig.AutoBackup;
                dlg.BackupDirectory = CAppConfig.BackupDirectory;
                dlg.BackupSchedule = CAppConfig.BackupSchedule;
                dlg.BackupDay = CAppConfig.BackupDay;
                dlg.BackupTime = CAppConfig.BackupTime;
                dlg.BackupSelectedTime = CAppConfig.BackupSelectedTime;
                dlg.OfficeId = CAppConfig.OfficeId;
                dlg.OfficeName = CAppConfig.OfficeName;

                // Only OK writes values back. Any other result leaves CAppConfig unchanged and the
                // program keeps running.
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    CAppConfig.PrimaryDBMSType = dlg.DBMSType;
                    CAppConfig.PrimaryDBMSHost = dlg.DbHost;
                    CAppConfig.PrimaryAuthentication = dlg.AuthenticationType;
                    CAppConfig.PrimaryDbName = dlg.Database;
                    CAppConfig.PrimaryDbUser = dlg.DbUser;
                    CAppConfig.PrimaryDbPwd = dlg.DbPassword;
                    CAppConfig.SyncUrl = dlg.HeadOfficeWebsite;
                    CAppConfig.AutoBackup = dlg.AutoBackup;
                    CAppConfig.BackupDirectory = dlg.BackupDirectory;
                    CAppConfig.BackupSchedule = dlg.BackupSchedule;
                    CAppConfig.BackupDay = dlg.BackupDay;
                    CAppConfig.BackupTime = dlg.BackupTime;
                    CAppConfig.BackupSelectedTime = dlg.BackupSelectedTime;
                    CAppConfig.OfficeId = dlg.OfficeId;
                    CAppConfig.OfficeCode = dlg.OfficeCode;
                    CAppConfig.OfficeName = dlg.OfficeName;
                    // SaveUpdate is called once, after every property has been assigned, so all of
                    // them are saved together.
                    CAppConfig.SaveUpdate();

                    // One VMSettings instance is reused. Its name and value are changed before
                    // each SaveChanges, giving three separate writes for the office id, code and
                    // name taken from CAppConfig.
                    VMSettings model = new VMSettings() { SettingName = "SyncOfficeId", SettingValue = CAppConfig.OfficeId.ToString() };
                    model.SaveChanges();
                    model.SettingName = "SyncOfficeCode";
                    model.SettingValue = CAppConfig.OfficeCode;
                    model.SaveChanges();
                    model.SettingName = "SyncOfficeName";
                    model.SettingValue = CAppConfig.OfficeName;
                    model.SaveChanges();
                    // The restart message is shown before the exit flags are set and the exit
                    // handler is called.
                    Msg.Info(CLocale.GetTextByName("RESTART_PROGRAM", "Program will exit now. Please launch it again."));
                    // Both flags are set before the exit handler is called, so that handler sees
                    // them. The toolbar button is passed as the sender, as if it had been clicked.
                    ExitAppSilently = true;
                    m_PromptExit = false;
                    this.mainToolbar_BTN_EXIT_Click(this.mainToolbar_BTN_EXIT, e);
                }
            }
        }

        /// <summary>
        /// Opens the general settings dialog. On OK the program exits after a restart notice, just
        /// as the database handler does.
        /// </summary>
        private void mainMenu_HELP_SETTINGS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 110 }) != enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.AUTH_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AUTH_ACCESS_DENIED]));
                return;
            }

            using (SettingsDialog dlg = new SettingsDialog())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    Msg.Info(CLocale.GetTextByName("RESTART_PROGRAM", "Program will exit now. Please launch it again."));
                    // Unlike the database handler, only ExitAppSilently is set here. m_PromptExit
                    // keeps its current value when the exit handler runs.
                    ExitAppSilently = true;
                    this.mainToolbar_BTN_EXIT_Click(this.mainToolbar_BTN_EXIT, e);
                }
            }
        }

        /// <summary>
        /// Shows the view-license dialog only when a license file exists, is valid and has a
        /// nonzero LicensePeriodTypeId. If any of the three checks fails, the new-license dialog
        /// opens instead. No permission is checked.
        /// </summary>
        private void mainMenu_HELP_LICENSE_Click(object sender, EventArgs e)
        {
            if ((CLicenseInfo.INSTANCE.ExistLicenseFile) && (CLicenseInfo.INSTANCE.IsValid) && (CLicenseInfo.INSTANCE.LicensePeriodTypeId != 0))
            {
                using (ViewLicenseDialog dialog = new ViewLicenseDialog())
                {
                    dialog.ShowDialog(this);
                }
            }
            else
            {
                using (NewLicenseDialog dialog = new NewLicenseDialog())
                {
                    dialog.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Shows the About dialog modally with no permission check, and disposes it when it closes.
        /// </summary>
        private void mainMenu_HELP_ABOUT_Click(object sender, EventArgs e)
        {
            using (AboutDialog dialog = new AboutDialog())
            {
                dialog.ShowDialog(this);
            }
        }
    }
}
