/*
 * Menu handlers that show the list and rules screens, run the item, supplier and customer import
 * wizards, export items to an Excel file and open the help pages. Most handlers first check
 * permission codes through CClientContext.Current.LinkedPOS and stop with a localized security
 * error when the result is not Success. The screen handlers create their control the first time,
 * keep it in a form field, and swap it into pnlClientArea as the only child. The import handlers
 * run a step-one dialog, then open a format-specific dialog chosen by source type. The export
 * handler runs the export on a worker task while a wait dialog is shown.
 */
using ElteRio.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Messaging;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.Windows;
using System;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace ElteRio.LinkedPOS
{
    public partial class AppMainWindow : ThemedForm
    {
        /// <summary>
        /// Shows the property unit types screen. This handler and every screen handler below follow
        /// the same pattern: permission check, create the control once, then replace the panel's
        /// content with it.
        /// </summary>
        private void mainMenu_LIST_PROPERTY_UNIT_TYPES_Click(object sender, EventArgs e)
        {
            // The permission codes 0, 32 and 33 are passed as one array. Any result other than
            // enReturnCode.Success blocks the screen, so a failed or unknown check is treated as
            // denied.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 32, 33 }) != enReturnCode.Success)
            {
                // The message text is looked up by the enum name "SecurityError". MsgMap's entry
                // for the current language's ISO2 code and SecurityError is passed as the second
                // argument to GetTextByName. The same line is repeated in every guarded handler,
                // so a change to the wording has to be made in each one.
                Msg.Err(CLocale.GetTextByName(enReturnCode.SecurityError.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.SecurityError]), this);
                return;
            }

            // The control is built only on first use and then kept in m_PropertyUnitTypesControl.
            // Opening this menu again reuses the same instance, so any state it holds stays while
            // the user switches screens.
            if (m_PropertyUnitTypesControl == null)
            {
                m_PropertyUnitTypesControl = new PropertyUnitTypesControl();
            }

            // Clearing first leaves exactly one child in pnlClientArea. Controls.Clear only
            // detaches the previous screen and does not dispose it, so its cached field can later
            // be added back.
            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(m_PropertyUnitTypesControl);
            // Fill docking makes the control take the whole client area and resize with the
            // window.
            m_PropertyUnitTypesControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Shows the property amenities screen. It uses the same permission codes 0, 32 and 33 as
        /// the unit types and services screens.
        /// </summary>
        private void mainMenu_LIST_PROPERTY_AMENITIES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 32, 33 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.SecurityError.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.SecurityError]), this);
                return;
            }

            if (m_PropertyAmenitiesControl == null)
            {
                m_PropertyAmenitiesControl = new PropertyAmenitiesControl();
            }

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(m_PropertyAmenitiesControl);
            m_PropertyAmenitiesControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Shows the property services screen, cached in m_PropertyServicesControl.
        /// </summary>
        private void mainMenu_LIST_PROPERTY_SERVICES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 32, 33 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.SecurityError.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.SecurityError]), this);
                return;
            }

            if (m_PropertyServicesControl == null)
            {
                m_PropertyServicesControl = new PropertyServicesControl();
            }

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(m_PropertyServicesControl);
            m_PropertyServicesControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Runs the two-stage item import. Permission codes 0 and 20 are required. Step one picks
        /// the source type, file and item type, and step two opens the importer for that format.
        /// </summary>
        private void mainMenu_LIST_IMPORTEXPORT_IMPORT_ITEMS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 20 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.SecurityError.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.SecurityError]), this);
                return;
            }

            // These locals start empty and zero, and they only receive values when step one ends
            // with OK. They carry the user's choices out of the first dialog's using block after
            // that dialog is disposed.
            string sourceType = "";
            string fileName = "";
            int itemType = 0;

            // The step-one dialog is disposed when the using block exits, which is why its
            // selections are copied out before then.
            using (var step1 = new ImportItemsStep1Dialog
                ())
            {
                // Cancel or any other non-OK result ends the import, and no message is shown.
                if (step1.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                // SelectedItemsType is copied only for items. The supplier and customer imports
                // below have no such value.
                sourceType = step1.SelectedSourceType;
                fileName = step1.SelectedFileName;
                itemType = step1.SelectedItemsType;
            }

            // The file is checked again before any importer opens. A missing file, or the empty
            // default name, quietly ends the handler with no message.
            if (System.IO.File.Exists(fileName))
            {
                // Source types are matched case-insensitively, because String.Compare is called
                // with ignoreCase true. For example, "csv_file" would select the CSV importer. A
                // source type other than the three listed here does nothing.
                if (String.Compare(sourceType, "CSV_FILE", true) == 0)
                {
                    using (var importCsvForm = new ImportItemsFromCSVFileDialog
                   ())
                    {
                        importCsvForm.SelectedSourceType = sourceType;
                        importCsvForm.SelectedFileName = fileName;
                        importCsvForm.SelectedItemsType = itemType;
                        // The importer's result is not checked. After it closes, the handler
                        // simply returns.
                        importCsvForm.ShowDialog(this);
                    }
                }
                else if (String.Compare(sourceType, "TEXT_FILE", true) == 0)
                {
                    // The text-file importer gets the same three values as the CSV importer,
                    // including the source type string it was chosen by.
                    using (var importTxtForm = new ImportItemsFromTextFileDialog
                   ())
                    {
                        importTxtForm.SelectedSourceType = sourceType;
                        importTxtForm.SelectedFileName = fileName;
                        importTxtForm.SelectedItemsType = itemType;
                        importTxtForm.ShowDialog(this);
                    }
                }
                else if (String.Compare(sourceType, "EXCEL_SHEET", true) == 0)
                {
                    // The Excel importer is chosen for "EXCEL_SHEET" and receives the same source
                    // type, file name and item type as the other two.
                    using (var importXslForm = new ImportItemsFromExcelSheetDialog
                   ())
                    {
                        importXslForm.SelectedSourceType = sourceType;
                        importXslForm.SelectedFileName = fileName;
                        importXslForm.SelectedItemsType = itemType;
                        importXslForm.ShowDialog(this);
                    }
                }
            }
        }

        /// <summary>
        /// Exports items to a user-chosen .xlsx file. Permission codes 0 and 19 are required. The
        /// export runs on a thread-pool task while the UI thread shows a wait dialog.
        /// </summary>
        private void mainMenu_LIST_IMPORTEXPORT_EXPORT_ITEMS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 19 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.SecurityError.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.SecurityError]), this);
                return;
            }
                       

            // filePath is captured by the task's lambda, so it must be set before Task.Run starts.
            string filePath = "";
            // The worker task sets this flag only after ExportExcelFile returns without throwing.
            // The UI thread reads it after the wait dialog returns to decide whether to show the
            // success message.
            bool importExportCompletedSunccessfully = false;

            // The filter allows only .xlsx. RestoreDirectory set to false means the dialog does
            // not restore the process's current directory after the user browses.
            using(var fileDialog = new System.Windows.Forms.SaveFileDialog
            {
                RestoreDirectory = false,
                Filter = "Excel Sheet (*.xlsx)|*.xlsx;"
            })
            {
                // Cancelling the save dialog ends the handler before any task is started.
                if (fileDialog.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                filePath = fileDialog.FileName;
            }


            // The task is started without being awaited or stored. Its outcome reaches the UI only
            // through the shared flag and the wait dialog's closing.
            Task.Run(() =>
            {
                try
                {
                    // The export is called through CLinkedPOS.GetInstance(), not through
                    // CClientContext.Current.LinkedPOS, which the permission check used.
                    CLinkedPOS.GetInstance().ExportExcelFile(filePath);
                    importExportCompletedSunccessfully = true;
                }
                catch (Exception ex)
                {
                    // Only the exception's message is logged. The user sees no error, and the flag
                    // stays false, so the success message is not shown.
                    CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Error, ex.Message);
                }
                finally
                {
                    // The wait dialog is closed in finally, so it closes on both success and
                    // failure.
                    WaitDialog.CloseWaitDialog();
                }
            });

            // The same localized text is passed as both arguments. The flag check that follows
            // relies on ShowWaitDialog returning only after the task's finally block has called
            // CloseWaitDialog.
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_EXPORTING_ITEMS", "Exporting Items. Please wait..."), CLocale.GetTextByName("INFO_EXPORTING_ITEMS", "Exporting Items. Please wait..."));

            // If the export threw, the handler ends here with no message. The only trace of the
            // failure is the log entry.
            if (importExportCompletedSunccessfully)
            {
                Msg.Info(CLocale.GetTextByName("INFO_SUCCESS_EXPORTING_ITEMS", "Items exported successfully!"), this);
            }

        }

        /// <summary>
        /// Runs the supplier import. It works like the item import, but requires codes 0 and 14 and
        /// passes no item type to the dialogs.
        /// </summary>
        private void mainMenu_LIST_IMPORT_SUPPLIERS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 14 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.SecurityError.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.SecurityError]), this);
                return;
            }

            string sourceType = "";
            string fileName = "";

            using (var step1 = new ImportSuppliersStep1Dialog
                ())
            {
                if (step1.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                sourceType = step1.SelectedSourceType;
                fileName = step1.SelectedFileName;
            }

            // The same check as in the item import: a missing or empty file name ends the handler
            // silently, and an unmatched source type opens nothing.
            if (System.IO.File.Exists(fileName))
            {
                if (String.Compare(sourceType, "CSV_FILE", true) == 0)
                {
                    using (var importCsvForm = new ImportSuppliersFromCSVFileDialog
                   ())
                    {
                        importCsvForm.SelectedSourceType = sourceType;
                        importCsvForm.SelectedFileName = fileName;
                        importCsvForm.ShowDialog(this);
                    }
                }
                else if (String.Compare(sourceType, "TEXT_FILE", true) == 0)
                {
                    using (var importTxtForm = new ImportSuppliersFromTextFileDialog
                   ())
                    {
                        importTxtForm.SelectedSourceType = sourceType;
                        importTxtForm.SelectedFileName = fileName;
                        importTxtForm.ShowDialog(this);
                    }
                }
                else if (String.Compare(sourceType, "EXCEL_SHEET", true) == 0)
                {
                    using (var importXslForm = new ImportSuppliersFromExcelSheetDialog
                   ())
                    {
                        importXslForm.SelectedSourceType = sourceType;
                        importXslForm.SelectedFileName = fileName;
                        importXslForm.ShowDialog(this);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the customer import, guarded by codes 0 and 11. The steps match the supplier
        /// import, using the customer-specific dialogs.
        /// </summary>
        private void mainMenu_LIST_IMPORT_CUSTOMERS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 11 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.SecurityError.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.SecurityError]), this);
                return;
            }

            string sourceType = "";
            string fileName = "";

            using (var step1 = new ImportCustomersStep1Dialog
                ())
            {
                if (step1.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                sourceType = step1.SelectedSourceType;
                fileName = step1.SelectedFileName;
            }

            if (System.IO.File.Exists(fileName))
            {
                if (String.Compare(sourceType, "CSV_FILE", true) == 0)
                {
                    using (var importCsvForm = new ImportCustomersFromCSVFileDialog
                   ())
                    {
                        importCsvForm.SelectedSourceType = sourceType;
                        importCsvForm.SelectedFileName = fileName;
                        importCsvForm.ShowDialog(this);
                    }
                }
                else if (String.Compare(sourceType, "TEXT_FILE", true) == 0)
                {
                    using (var importTxtForm = new ImportCustomersFromTextFileDialog
                   ())
                    {
                        importTxtForm.SelectedSourceType = sourceType;
                        importTxtForm.SelectedFileName = fileName;
                        importTxtForm.ShowDialog(this);
                    }
                }
                else if (String.Compare(sourceType, "EXCEL_SHEET", true) == 0)
                {
                    using (var importXslForm = new ImportCustomersFromExcelSheetDialog
                   ())
                    {
                        importXslForm.SelectedSourceType = sourceType;
                        importXslForm.SelectedFileName = fileName;
                        importXslForm.ShowDialog(this);
                    }
                }
            }
        }

        /// <summary>
        /// Shows the item sales tax rules. All four tax-rule screens require codes 0 and 34, and
        /// each keeps its own cached control.
        /// </summary>
        private void mainMenu_RULES_SALES_ITEM_TAX_RULES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 34 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.SecurityError.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.SecurityError]), this);
                return;
            }

            // Each rules screen has its own field, so the item and invoice tax screens keep
            // separate state.
            if (m_ItemSaleTaxRulesControl == null)
            {
                m_ItemSaleTaxRulesControl = new ItemSaleTaxRulesControl();
            }

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(m_ItemSaleTaxRulesControl);
            m_ItemSaleTaxRulesControl.Dock = DockStyle.Fill;
        }

        private void mainMenu_RULES_SALES_INVOICE_TAX_RULES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 34 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.SecurityError.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.SecurityError]), this);
                return;
            }

            if (m_InvoiceSaleTaxRulesControl == null)
            {
                m_InvoiceSaleTaxRulesControl = new InvoiceSaleTaxRulesControl();
            }

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(m_InvoiceSaleTaxRulesControl);
            m_InvoiceSaleTaxRulesControl.Dock = DockStyle.Fill;
        }

        private void mainMenu_RULES_SALES_PROPERTY_TAX_RULES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 34 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.SecurityError.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.SecurityError]), this);
                return;
            }

            // The invoice sales tax screen above and this property tax screen each have their own
            // cached field. This one, m_PropertyUnitTaxTaxRulesControl, holds a
            // PropertyUnitSaleTaxRulesControl.
            if (m_PropertyUnitTaxTaxRulesControl == null)
            {
                m_PropertyUnitTaxTaxRulesControl = new PropertyUnitSaleTaxRulesControl();
            }

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(m_PropertyUnitTaxTaxRulesControl);
            m_PropertyUnitTaxTaxRulesControl.Dock = DockStyle.Fill;
        }

        private void mainMenu_RULES_PURCHASES_ITEM_TAX_RULES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 34 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.SecurityError.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.SecurityError]), this);
                return;
            }

            if (m_ItemPurchaseTaxRulesControl == null)
            {
                m_ItemPurchaseTaxRulesControl = new ItemPurchaseTaxRulesControl();
            }

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(m_ItemPurchaseTaxRulesControl);
            m_ItemPurchaseTaxRulesControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// The invoice and item discount screens and the two loyalty rule screens below all use
        /// codes 0 and 37. Each one caches a different control.
        /// </summary>
        private void mainMenu_INVOICE_DICOUNT_RULES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 37 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.SecurityError.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.SecurityError]), this);
                return;
            }

            if (m_InvoiceDiscountControl == null)
            {
                m_InvoiceDiscountControl = new InvoiceDiscountRulesControl();
            }

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(m_InvoiceDiscountControl);
            m_InvoiceDiscountControl.Dock = DockStyle.Fill;
        }

        private void mainMenu_ITEM_DICOUNT_RULES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 37 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.SecurityError.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.SecurityError]), this);
                return;
            }

            if (m_ItemDiscountControl == null)
            {
                m_ItemDiscountControl = new ItemDiscountRulesControl();
            }

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(m_ItemDiscountControl);
            m_ItemDiscountControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Under the loyalty menu, this screen shows CustomerItemDiscountRulesControl, kept in
        /// m_CustomerItemDiscountControl.
        /// </summary>
        private void mainMenu_LOYALTY_RULES_ITME_DISCOUNT_RULES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 37 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.SecurityError.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.SecurityError]), this);
                return;
            }

            if (m_CustomerItemDiscountControl == null)
            {
                m_CustomerItemDiscountControl = new CustomerItemDiscountRulesControl();
            }

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(m_CustomerItemDiscountControl);
            m_CustomerItemDiscountControl.Dock = DockStyle.Fill;
        }

        private void mainMenu_LOYALTY_RULES_INVOICE_DISCOUNT_RULES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 37 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.SecurityError.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.SecurityError]), this);
                return;
            }

            if (m_CustomerDiscountControl == null)
            {
                m_CustomerDiscountControl = new CustomerDiscountRulesControl();
            }

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(m_CustomerDiscountControl);
            m_CustomerDiscountControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// The discount coupon rules screen and the profit margin rules screen both require codes 0
        /// and 77.
        /// </summary>
        private void mainMenu_DISCOUNT_COUPON_RULES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 77 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.SecurityError.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.SecurityError]), this);
                return;
            }

            if (m_DiscountCouponRulesControl == null)
            {
                m_DiscountCouponRulesControl = new DiscountCouponRulesControl();
            }

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(m_DiscountCouponRulesControl);
            m_DiscountCouponRulesControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// The profit margin item rules control is created on first open and reused afterwards.
        /// </summary>
        private void mainMenu_PROFIT_MARGIN_RULES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 77 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.SecurityError.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.SecurityError]), this);
                return;
            }

            if (m_ProfitMarginItemRulesControl == null)
            {
                m_ProfitMarginItemRulesControl = new ProfitMarginItemRulesControl();
            }

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(m_ProfitMarginItemRulesControl);
            m_ProfitMarginItemRulesControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Shows the Shopify panel. This handler and the Daraz handler call no permission check
        /// before swapping in their cached panel.
        /// </summary>
        private void mainMenu_INTEGRATION_SHOPIFY_Click(object sender, EventArgs e)
        {
            if (m_ShopifyControlPanel == null)
            {
                m_ShopifyControlPanel = new ShopifyControlPanel();
            }

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(m_ShopifyControlPanel);
            m_ShopifyControlPanel.Dock = DockStyle.Fill;
        }
        /// <summary>
        /// Shows the Daraz panel, created once and kept in m_DarazControlPanel.
        /// </summary>
        private void mainMenu_INTEGRATION_DARAZ_Click(object sender, EventArgs e)
        {
            if (m_DarazControlPanel == null)
            {
                m_DarazControlPanel = new DarazControlPanel();
            }

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(m_DarazControlPanel);
            m_DarazControlPanel.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Opens the help pages. It first tries an external open of the local help file. If that
        /// throws, it falls back to an embedded browser control inside the main window.
        /// </summary>
        private void mainMenu_HELP_HELP_Click(object sender, EventArgs e)
        {
            try
            {
                // The path is built from the application directory plus Help\Index.html. The
                // remaining three arguments are passed as empty strings.
                CUtility.OpenWebsite(System.IO.Path.Combine(CUtility.ApplicationDirectory.FullName, "Help", "Index.html"), "", "", "");
            }
            catch (Exception ex)
            {
                // Two log entries are written: a warning with fixed text, then the exception
                // itself.
                CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Warning, "Failed to open help (documentation).");
                CLoggingHelper.INSTANCE.Write(ex);

                // The fallback browser control is cached like the other screens, so repeated
                // failures reuse one instance.
                if (m_WebBrowserControl == null)
                {
                    m_WebBrowserControl = new WebBrowserControl();
                }

                this.pnlClientArea.Controls.Clear();
                this.pnlClientArea.Controls.Add(m_WebBrowserControl);
                m_WebBrowserControl.Dock = DockStyle.Fill;

                // LoadHelp is called after the control is added and docked. It runs on every
                // fallback, even when the control already exists.
                m_WebBrowserControl.LoadHelp();
            }
        }
    }
}
