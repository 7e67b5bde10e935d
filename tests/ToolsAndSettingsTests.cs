using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.FenreTor;
using ElteRio.LinkedPOS;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using ElteRio.Windows.Theme;
using Xunit;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// The tools, integration and help menus of the main windows, run from their handlers behind
    /// the licence check: colour scheme, translation, calculator, text messages, barcodes, alerts,
    /// modules, integrations, the online stores' panels, help, database settings and backup,
    /// settings, licence and about.
    /// </summary>
    public class ToolsAndSettingsTests : IDisposable
    {
        /// <summary>
        /// The settings that these tests save: they are taken out again after each test, so
        /// that the next main window of any test class starts with the settings that it sets.
        /// </summary>
        private static readonly string[] SETTINGS =
        {
            "AllowPinCodeSignIn", "AllowItemVariants", "AllowOverSelling", "EnableForeignCurrencies", "EnableLaybySales", "EnableOnScreenKeyboard",
            "MergeSameItemsInSaleOrder", "OnAddingModifierAskForQuantity", "ShowNonStockItems", "ShowProducts", "LinkedItemDeptSecCatSubCat", "PinCodeLength",
            "SyncOfficeId", "SyncOfficeCode", "SyncOfficeName", "SMSNotificationForInvoice",
            "RestaurantSalesFeatureEnabled", "PropertyManagementFeatureEnabled", "LoyaltyProgramFeatureEnabled", "ShopifyIntegrationEnabled", "DarazIntegrationEnabled"
        };

        public ToolsAndSettingsTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(TestDatabase.ADMIN_AND_CLERK + @"DELETE FROM Settings WHERE SettingName IN ('" + string.Join("', '", SETTINGS) + "');");
            MainWindowTests.SignIn("Admin", "Admin");
            MainWindowTests.LoadLocale();
            CRuntimeSettings.EnableRegisterStartEndOfDay = false;
        }

        public void Dispose()
        {
            TestDatabase.Execute("DELETE FROM Settings WHERE SettingName IN ('" + string.Join("', '", SETTINGS) + "')");
        }

        /// <summary>
        /// Shows the main window, runs its handler directly (the edition that a licence gives
        /// enables the menu items, and no licence is valid here), lets _OnDialog act on each
        /// window the handler opens and _After on the main window once the handler is done, then
        /// closes it. Message boxes are answered OK. Gives the messages shown.
        /// </summary>
        private static string[] RunHandler(Form _Window, string _Handler, Action<Form> _OnDialog, Action<Form> _After = null)
        {
            Exception failure = null;
            Action<Action> guard = act =>
            {
                try
                {
                    act();
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                }
            };
            string[] messages;
            using (_Window)
            {
                messages = UiDriver.Run(() => _Window.ShowDialog(), form =>
                {
                    if (!form.Visible)
                    {
                        return false;
                    }
                    if (form == _Window)
                    {
                        form.BeginInvoke((MethodInvoker)(() =>
                        {
                            guard(() => form.GetType().GetMethod(_Handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty }));
                            guard(() => _After?.Invoke(form));
                            MainWindowTests.CloseWindow(form);
                        }));
                        return true;
                    }
                    form.BeginInvoke((MethodInvoker)(() => guard(() => _OnDialog(form))));
                    return true;
                }, answer: text => DialogResult.OK).ToArray();
            }
            // A handler that ends the program leaves Application.Exit's quit message queued: it
            // is taken here, so that it does not end the next test's window.
            Application.DoEvents();
            AppMainWindow.ExitAppSilently = false;
            AppMainWindowEx.ExitAppSilently = false;
            if (failure != null)
            {
                throw new InvalidOperationException("The handler failed: " + failure);
            }
            return messages;
        }

        [Fact]
        public void ColourSchemeIsSavedAndApplied()
        {
            try
            {
                RunHandler(new AppMainWindowEx(), "mainMenu_TOOLS_COLORSCHEME_DARK_Click", dialog => dialog.Close());
                Assert.Equal("DarkTheme", CAppConfig.Theme);
                string config = File.ReadAllText(typeof(CAppConfig).Assembly.Location + ".config");
                Assert.Contains("<add key=\"Theme\" value=\"DarkTheme\" />", config);
                // The mapping of gdi32.dll to its stand-in is still there for the next start.
                Assert.Contains("<dllmap dll=\"gdi32.dll\" target=\"libgdi32.so\" os=\"!windows\" />", config);
                System.Drawing.Color applied = ThemeRenderer.Theme.ToolStripGradientBegin;
                ThemeRenderer.InitTheme("DefaultTheme");
                Assert.NotEqual(ThemeRenderer.Theme.ToolStripGradientBegin, applied);
            }
            finally
            {
                CAppConfig.Theme = "DefaultTheme";
                CAppConfig.SaveUpdate();
                ThemeRenderer.InitTheme("DefaultTheme");
            }
        }

        /// <summary>
        /// The calculator's stand-in, calc.exe beside the program, is started (and ended here).
        /// </summary>
        [Fact]
        public void CalculatorStartsTheStandInBesideTheProgram()
        {
            int[] before = Process.GetProcesses().Select(p => p.Id).ToArray();
            Assert.Empty(RunHandler(new AppMainWindowEx(), "mainMenu_TOOLS_CALCULATOR_Click", dialog => dialog.Close()));
            Process calculator = Process.GetProcesses().Where(p => !before.Contains(p.Id) && File.Exists("/proc/" + p.Id + "/cmdline"))
                .SingleOrDefault(p => File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains("calc.exe"));
            Assert.NotNull(calculator);
            calculator.Kill();
        }

        [Fact]
        public void SettingsAreSavedAndReadBackAtTheNextStart()
        {
            try
            {
                string[] messages = RunHandler(new AppMainWindowEx(), "mainMenu_HELP_SETTINGS_Click", form =>
                {
                    if (form is SettingsDialog)
                    {
                        CheckedListBox options = UiDriver.Field<CheckedListBox>(form, "lstOptions");
                        options.SetItemChecked(options.Items.IndexOf("Allow selling more than the stock"), true);
                        UiDriver.Field<NumericUpDown>(form, "numPinCodeLength").Value = 6;
                        UiDriver.Field<ButtonEx>(form, "btnOK").PerformClick();
                    }
                });

                // The program ends so that the settings are used from the next start on.
                Assert.Equal(new[] { "Program will exit now. Please launch it again." }, messages);
                Assert.Equal(new object[] { "True" }, TestDatabase.Query("SELECT SettingValue FROM Settings WHERE SettingName = 'AllowOverSelling'").Rows.Cast<DataRow>().Select(r => r[0]));
                CRuntimeSettings.AllowOverSelling = false;
                CRuntimeSettings.PinCodeLength = 4;
                AppContextExtensionMethods.LoadRuntimeSettings();
                Assert.True(CRuntimeSettings.AllowOverSelling);
                Assert.Equal(6, CRuntimeSettings.PinCodeLength);
            }
            finally
            {
                CRuntimeSettings.AllowOverSelling = false;
                CRuntimeSettings.PinCodeLength = 4;
            }
        }

        [Fact]
        public void SettingsAndDatabaseSettingsAreRefusedWithoutThePermission()
        {
            MainWindowTests.SignIn("Clerk", "pw");
            foreach (string handler in new[] { "mainMenu_HELP_SETTINGS_Click", "mainMenu_HELP_DATABASE_Click" })
            {
                bool opened = false;
                string[] messages = RunHandler(new AppMainWindowEx(), handler, dialog => { opened = true; dialog.Close(); });
                Assert.Equal(new[] { "You do not have permission to do this." }, messages);
                Assert.False(opened, handler);
            }
        }

        [Fact]
        public void SalesDeskIsSetUpOnThisComputer()
        {
            TestDatabase.Execute("UPDATE OrgOfficeSalesDesks SET SystemName = NULL, ProcessorID = NULL, MacAddress = NULL WHERE SalesDeskIdPK = 1");
            using (var dialog = new SalesDeskSettingsEditor())
            {
                dialog.Show();
                Assert.Equal("Sales Desk 1", UiDriver.Field<ComboBox>(dialog, "cmbSalesDesk").Text);
                UiDriver.Field<ButtonEx>(dialog, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
            DataRow desk = TestDatabase.Query("SELECT SystemName, ProcessorID, MacAddress FROM OrgOfficeSalesDesks WHERE SalesDeskIdPK = 1").Rows[0];
            Assert.Equal(CUtility.GetComputerName(), desk["SystemName"]);
            Assert.Equal(1, CAppConfig.SalesDeskId);
        }

        [Fact]
        public void DatabaseSettingsBackUpTheDatabaseAndAreSaved()
        {
            string directory = Path.Combine(Path.GetTempPath(), "linkedpos-backup-" + Guid.NewGuid().ToString("N"));
            string databaseBefore = CAppConfig.PrimaryDbName;
            string status = null;
            try
            {
                string[] messages = RunHandler(new AppMainWindowEx(), "mainMenu_HELP_DATABASE_Click", form =>
                {
                    if (!(form is DbSettingsDialog dialog))
                    {
                        return;
                    }
                    Assert.Equal(databaseBefore, dialog.Database);
                    dialog.BackupDirectory = directory;
                    dialog.AutoBackup = true;
                    dialog.BackupSchedule = enBackupSchedule.OnApplicationExit;
                    dialog.BackupDay = enBackupDay.Friday;
                    dialog.OfficeId = 1;
                    UiDriver.Field<ButtonEx>(dialog, "btnBackupNow").PerformClick();
                    DateTime deadline = DateTime.Now.AddSeconds(20);
                    while (!UiDriver.Field<ButtonEx>(dialog, "btnBackupNow").Enabled && (DateTime.Now < deadline))
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                    status = UiDriver.Field<Label>(dialog, "lblBackupStatus").Text;
                    UiDriver.Field<ButtonEx>(dialog, "btnOK").PerformClick();
                });

                Assert.Equal("The backup is complete.", status);
                string backup = Directory.GetDirectories(directory).Single();
                DataSet items = new DataSet();
                items.ReadXml(Path.Combine(backup, "OrgOffices.xml"));
                Assert.Contains("Head Office", items.Tables[0].Rows.Cast<DataRow>().Select(r => r["officename"]));

                Assert.Equal(new[] { "Program will exit now. Please launch it again." }, messages);
                Assert.Equal(directory, CAppConfig.BackupDirectory);
                Assert.True(CAppConfig.AutoBackup);
                Assert.Equal(enBackupSchedule.OnApplicationExit, CAppConfig.BackupSchedule);
                Assert.Equal(enBackupDay.Friday, CAppConfig.BackupDay);
                Assert.Equal(databaseBefore, CAppConfig.PrimaryDbName);
                Assert.Equal("HO", CAppConfig.OfficeCode);
                Assert.Equal(new object[] { "HO" }, TestDatabase.Query("SELECT SettingValue FROM Settings WHERE SettingName = 'SyncOfficeCode'").Rows.Cast<DataRow>().Select(r => r[0]));
            }
            finally
            {
                CAppConfig.AutoBackup = false;
                CAppConfig.BackupDirectory = null;
                CAppConfig.SaveUpdate();
                if (Directory.Exists(directory))
                {
                    Directory.Delete(directory, true);
                }
            }
        }

        [Fact]
        public void DatabaseSettingsNeedTheHostAndTheDatabase()
        {
            bool closed = true;
            string[] messages = RunHandler(new AppMainWindowEx(), "mainMenu_HELP_DATABASE_Click", form =>
            {
                if (form is DbSettingsDialog dialog)
                {
                    dialog.DbHost = "";
                    UiDriver.Field<ButtonEx>(dialog, "btnOK").PerformClick();
                    closed = dialog.DialogResult == DialogResult.OK;
                    dialog.Close();
                }
            });
            Assert.Equal(new[] { "DB Host is empty. Please enter DB Host." }, messages);
            Assert.False(closed);
        }

        [Fact]
        public void LicenceMenuAsksForANewLicenceWhileNoneIsConfirmed()
        {
            // A licence file that the licence server has not confirmed: its holder is shown by
            // the licence view, but the menu still asks for a new licence.
            string file = Path.Combine(CUtility.ApplicationDirectory.FullName, "License.lic");
            string licence = string.Join(Environment.NewLine, new[] { "00000000-0000-0000-0000-000000000003", "4", "LIC-1", "7" }.Concat(Enumerable.Repeat("", 13)).Concat(new[] { "Corner Shop", "shop@corner.example" }));
            List<Type> shown = new List<Type>();
            try
            {
                File.WriteAllText(file, licence);
                CLicenseInfo.INSTANCE.SetLicenseInfo(licence);
                RunHandler(new AppMainWindowEx(), "mainMenu_HELP_LICENSE_Click", dialog => { shown.Add(dialog.GetType()); dialog.Close(); });
                using (var view = new ViewLicenseDialog())
                {
                    view.Show();
                    Assert.Equal("Corner Shop", UiDriver.Field<Label>(view, "lblBusienessName").Text);
                    Assert.Equal("shop@corner.example", UiDriver.Field<Label>(view, "lblEmailValue").Text);
                }
            }
            finally
            {
                File.Delete(file);
                CLicenseInfo.INSTANCE.SetLicenseInfo("");
            }
            Assert.Equal(new[] { typeof(NewLicenseDialog) }, shown);
            Assert.False(CLicenseInfo.INSTANCE.IsValid);
        }

        [Fact]
        public void AboutShowsTheProgramAndThatItIsNotLicensed()
        {
            string[] texts = null;
            RunHandler(new AppMainWindow(), "mainMenu_HELP_ABOUT_Click", dialog =>
            {
                texts = dialog.Controls.Cast<Control>().Select(c => c.Text).ToArray();
                dialog.Close();
            });
            Assert.Contains(POSConstants.AppInfo.ToLongString(), texts);
            Assert.Contains("Not licensed.", texts);
        }

        /// <summary>
        /// Shows the main window, runs the handler that puts a screen into the client area, lets
        /// _Act work on that screen, then closes the window. Gives the messages shown.
        /// </summary>
        private static string[] OnScreenShownBy(Form _Window, string _Handler, Action<Control> _Act)
        {
            return RunHandler(_Window, _Handler, dialog => dialog.Close(), form => _Act(UiDriver.Field<Panel>(form, "pnlClientArea").Controls.Cast<Control>().Single()));
        }

        [Fact]
        public void TranslationIsEditedAndSaved()
        {
            TestDatabase.Execute(@"DELETE FROM Locale WHERE LanguageISO = 'SV';
                INSERT INTO Locale (LanguageISO, TextId, LocaleText) VALUES ('SV', 'SIGN_IN', 'Logga in')");
            string[] languages = null;
            string[] shown = null;
            OnScreenShownBy(new AppMainWindowEx(), "mainMenu_TOOLS_TRANSLATION_Click", screen =>
            {
                Application.DoEvents();
                ComboBox language = UiDriver.Field<ComboBox>(screen, "cmbLanguage");
                languages = language.Items.Cast<string>().ToArray();
                language.Text = "SV";
                screen.GetType().GetMethod("LoadTexts", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, null);
                DataTable texts = (DataTable)UiDriver.Field<DataGridView>(screen, "dgvTexts").DataSource;
                shown = texts.Rows.Cast<DataRow>().Where(r => new[] { "SIGN_IN", "CANCEL" }.Contains(r["TextId"])).Select(r => r["TextId"] + "=" + r["EnglishText"] + "/" + r["LocaleText"]).ToArray();
                texts.Rows.Cast<DataRow>().Single(r => (string)r["TextId"] == "CANCEL")["LocaleText"] = "Avbryt";
                UiDriver.Field<ButtonEx>(screen, "btnSave").PerformClick();
            });

            Assert.Contains("EN", languages);
            Assert.Contains("SV", languages);
            Assert.Equal(new[] { "CANCEL=Cancel/", "SIGN_IN=Sign In/Logga in" }, shown);
            Assert.Equal(new[] { "CANCEL=Avbryt", "SIGN_IN=Logga in" },
                TestDatabase.Query("SELECT TextId, LocaleText FROM Locale WHERE LanguageISO = 'SV' ORDER BY TextId").Rows.Cast<DataRow>().Select(r => r[0] + "=" + r[1]));
        }

        [Fact]
        public void AlertsShowItemsNearExpiryAtTheirReorderLevelAndStaysDueToCheckOut()
        {
            TestDatabase.Execute(@"DELETE FROM ItemStock; DELETE FROM Items; DELETE FROM PropertyReservations;
                INSERT INTO Items (ItemIdPK, ItemCode, ItemName, ReOrderLevel, ExpiryCheckDays) VALUES
                    ('it-milk', 'MLK', 'Milk', 0, 3), ('it-rice', 'RCE', 'Rice', 10, 0), ('it-salt', 'SLT', 'Salt', 5, 0);
                INSERT INTO ItemStock (ItemStockIdPK, ItemIdFK, OfficeIdFK, StockAvailable, ExpiryDate) VALUES
                    ('st-1', 'it-milk', 1, 4, now() + interval '2 days'),
                    ('st-2', 'it-milk', 1, 6, now() + interval '20 days'),
                    ('st-3', 'it-rice', 1, 8, NULL),
                    ('st-4', 'it-rice', 2, 50, NULL),
                    ('st-5', 'it-salt', 1, 9, NULL);
                INSERT INTO PropertyReservations (PropertyReservationIdPK, InvoiceNumber, GuestName, CheckOutDate, PropertyReservationStatusIdFK, OfficeIdFK) VALUES
                    ('rs-1', 'PR-1', 'Ann Guest', now() - interval '1 day', 1, 1),
                    ('rs-2', 'PR-2', 'Bo Guest', now() + interval '3 days', 1, 1),
                    ('rs-3', 'PR-3', 'Cy Guest', now() - interval '2 days', 2, 1)");
            string[] shown = null;
            OnScreenShownBy(new AppMainWindow(), "mainMenu_TOOLS_ALERTS_NOTIFICATIONS_Click", screen =>
            {
                shown = UiDriver.Field<GridViewSimple>(screen, "gvList")._Grid.Rows.Cast<TenTec.Windows.iGridLib.iGRow>()
                    .Select(r => (DataRow)r.Tag).Select(r => r["AlertType"] + ": " + r["Subject"] + ": " + r["Details"]).ToArray();
            });

            Assert.Equal(new[]
            {
                "Expiry: MLK Milk: Expires on " + CLocale.FormatDate(DateTime.Now.AddDays(2)) + "; 4 in stock.",
                "Re-order: RCE Rice: 8 in stock; the re-order level is 10.",
                "Check-out: PR-1 Ann Guest: Due to check out on " + CLocale.FormatDate(DateTime.Now.AddDays(-1)) + "."
            }, shown);
        }

        [Fact]
        public void HelpIsShownInTheClientAreaWhenNoBrowserOpensIt()
        {
            string heading = null;
            string page = null;
            OnScreenShownBy(new AppMainWindowEx(), "mainMenu_HELP_HELP_Click", screen =>
            {
                heading = UiDriver.Field<Control>(screen, "lblHeading").Text;
                page = UiDriver.Field<RichTextBox>(screen, "txtPage").Text;
            });
            Assert.Equal("LinkedPOS Help", heading);
            Assert.Contains("\u2022 Tools: colour scheme, translation, calculator", page);
            Assert.DoesNotContain("<", page);
        }

        /// <summary>
        /// Fills the SMS dialog's gateway account and test message.
        /// </summary>
        private static void FillSms(Form _Dialog, string _Phone)
        {
            UiDriver.Field<TextBoxField>(_Dialog, "fldGatewayUrl")._Value = "https://sms.example/api";
            UiDriver.Field<TextBoxField>(_Dialog, "fldUserName")._Value = "shop";
            UiDriver.Field<PasswordField>(_Dialog, "fldApiKey")._Value = "key-1";
            UiDriver.Field<TextBoxField>(_Dialog, "fldSenderId")._Value = "MyShop";
            UiDriver.Field<TextBoxField>(_Dialog, "fldTestPhone")._Value = _Phone;
            UiDriver.Field<MultilineField>(_Dialog, "fldTestMessage")._Value = "Your order is ready.";
        }

        [Fact]
        public void TextMessageGoesThroughTheGatewayAndItsAccountIsSaved()
        {
            string outbox = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SMSOutbox");
            if (Directory.Exists(outbox))
            {
                Directory.Delete(outbox, true);
            }
            string[] messages = RunHandler(new AppMainWindowEx(), "mainMenu_TOOLS_SMS_TEXT_MESSAGES_Click", dialog =>
            {
                FillSms(dialog, "+46 70 123 4567");
                UiDriver.Field<CheckBoxEx>(dialog, "chkNotifyOnInvoice").Checked = true;
                UiDriver.Field<ButtonEx>(dialog, "btnSend").PerformClick();
                UiDriver.Field<ButtonEx>(dialog, "btnOK").PerformClick();
            });

            Assert.Equal(new[] { "The message is sent." }, messages);
            string sent = File.ReadAllText(Directory.GetFiles(outbox).Single());
            Assert.Contains("Account: shop", sent);
            Assert.Contains("From: MyShop", sent);
            Assert.Contains("To: +46701234567", sent);
            Assert.EndsWith("Your order is ready." + Environment.NewLine, sent);
            DataRow setting = TestDatabase.Query("SELECT SettingValue, SettingValueEx FROM Settings WHERE SettingName = 'SMSNotificationForInvoice'").Rows[0];
            Assert.Equal("True", setting[0]);
            Assert.Equal("https://sms.example/api", SMSFactory.GetGatewaySettings(new VMSettings { SettingValueEx = (string)setting[1] }).GatewayUrl);
            Assert.Equal("key-1", SMSFactory.GetGatewaySettings(SMSFactory.Settings).ApiKey);
        }

        [Fact]
        public void GatewayRefusesAWrongNumberAndTheDialogAnEmptyAccount()
        {
            string[] messages = RunHandler(new AppMainWindowEx(), "mainMenu_TOOLS_SMS_TEXT_MESSAGES_Click", dialog =>
            {
                FillSms(dialog, "07x-12");
                UiDriver.Field<ButtonEx>(dialog, "btnSend").PerformClick();
                UiDriver.Field<PasswordField>(dialog, "fldApiKey")._Value = "";
                UiDriver.Field<ButtonEx>(dialog, "btnOK").PerformClick();
                dialog.Close();
            });
            Assert.Equal(new[] { "The phone number is not valid.", "SMS API Key is empty. Please enter SMS API Key." }, messages);
            Assert.Equal(0, TestDatabase.Query("SELECT * FROM Settings WHERE SettingName = 'SMSNotificationForInvoice'").Rows.Count);
        }

        [Fact]
        public void ModulesAreSavedForTheNextStart()
        {
            string[] messages = RunHandler(new AppMainWindowEx(), "mainMenu_TOOLS_MANAGE_MODULES_Click", dialog =>
            {
                UiDriver.Field<CheckBoxEx>(dialog, "chkRestaurant").Checked = true;
                UiDriver.Field<CheckBoxEx>(dialog, "chkProperty").Checked = false;
                UiDriver.Field<ButtonEx>(dialog, "btnOK").PerformClick();
            });
            Assert.Equal(new[] { "Program will exit now. Please launch it again." }, messages);
            Assert.Equal(new[] { "LoyaltyProgramFeatureEnabled=False", "PropertyManagementFeatureEnabled=False", "RestaurantSalesFeatureEnabled=True" },
                TestDatabase.Query("SELECT SettingName, SettingValue FROM Settings WHERE SettingName LIKE '%FeatureEnabled' ORDER BY SettingName").Rows.Cast<DataRow>().Select(r => r[0] + "=" + r[1]));
        }

        [Fact]
        public void IntegrationsShowTheMenusOfTheStoresInUse()
        {
            bool[] menus = null;
            string[] messages = RunHandler(new AppMainWindow(), "mainMenu_TOOLS_MANAGE_INTEGRATIONS_Click", dialog =>
            {
                UiDriver.Field<CheckBoxEx>(dialog, "chkDaraz").Checked = true;
                UiDriver.Field<ButtonEx>(dialog, "btnOK").PerformClick();
                UiDriver.Field<CheckBoxEx>(dialog, "chkDaraz").Checked = false;
                UiDriver.Field<CheckBoxEx>(dialog, "chkShopify").Checked = true;
                UiDriver.Field<TextBoxField>(dialog, "fldShopifyUrl")._Value = "https://shop.example";
                UiDriver.Field<PasswordField>(dialog, "fldShopifyApiKey")._Value = "token-1";
                UiDriver.Field<ButtonEx>(dialog, "btnOK").PerformClick();
            }, window => menus = new[] { "mainMenu_INTEGRATION", "mainMenu_INTEGRATION_SHOPIFY", "mainMenu_INTEGRATION_DARAZ" }.Select(m => UiDriver.Field<ToolStripItem>(window, m).Available).ToArray());

            Assert.Equal(new[] { "Daraz API URL is empty. Please enter Daraz API URL." }, messages);
            Assert.Equal(new[] { true, true, false }, menus);
            Assert.True(CIntegrationManager.INSTANCE.Shopify.Enabled);
            Assert.Equal("https://shop.example", CIntegrationManager.Load(CIntegrationManager.SHOPIFY_SETTING).StoreUrl);
            Assert.False(CIntegrationManager.Load(CIntegrationManager.DARAZ_SETTING).Enabled);
        }

        [Fact]
        public void BarcodeLabelsArePrintedForTheItemsChosen()
        {
            TestDatabase.Execute(@"DELETE FROM ItemStock; DELETE FROM Items;
                INSERT INTO Items (ItemIdPK, ItemCode, ItemName, SellingPricePerUnit) VALUES
                    ('it-milk', 'MLK-1', 'Milk', 1.5), ('it-rice', 'RCE-2', 'Rice', 12)");
            string printouts = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Printouts");
            string[] before = Directory.Exists(printouts) ? Directory.GetFiles(printouts) : new string[0];
            string[] items = null;
            string[] messages = RunHandler(new AppMainWindowEx(), "mainMenu_TOOLS_PRINT_BARCODES_Click", dialog =>
            {
                DataTable table = (DataTable)UiDriver.Field<DataGridView>(dialog, "dgvItems").DataSource;
                items = table.Rows.Cast<DataRow>().Select(r => r["ItemCode"] + " " + r["ItemName"] + " " + r["Labels"]).ToArray();
                UiDriver.Field<ButtonEx>(dialog, "btnPrint").PerformClick();
                table.Rows.Cast<DataRow>().Single(r => (string)r["ItemCode"] == "MLK-1")["Labels"] = 2;
                UiDriver.Field<ButtonEx>(dialog, "btnPrint").PerformClick();
                dialog.Close();
            });

            Assert.Equal(new[] { "MLK-1 Milk 0", "RCE-2 Rice 0" }, items);
            Assert.Equal(new[] { "Enter the number of labels of at least one item.", "2 labels are printed." }, messages);
            string[] printed = File.ReadAllLines(Directory.GetFiles(printouts).Except(before).Single());
            Assert.Equal("Report: BarcodeLabels", printed[0]);
            string[][] labels = printed.SkipWhile(l => l != "[BarcodeLabels]").Skip(1).Select(l => l.Split('\t')).ToArray();
            Assert.Equal(new[] { "MLK-1 Milk 1.50", "MLK-1 Milk 1.50" }, labels.Select(l => string.Join(" ", l.Take(3))));
            using (var image = new System.Drawing.Bitmap(new MemoryStream(Convert.FromBase64String(labels[0][3]))))
            {
                Assert.Equal("MLK-1", new ZXing.BarcodeReader().Decode(image).Text);
            }
        }

        [Fact]
        public void ShopifyPanelPublishesTheItemsWithTheirStock()
        {
            string stores = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OnlineStores");
            if (Directory.Exists(stores))
            {
                Directory.Delete(stores, true);
            }
            TestDatabase.Execute(@"DELETE FROM ItemStock; DELETE FROM Items;
                INSERT INTO Items (ItemIdPK, ItemCode, ItemName, SellingPricePerUnit, StatusIdFK) VALUES
                    ('it-milk', 'MLK-1', 'Milk', 1.5, 1), ('it-rice', 'RCE-2', 'Rice', 12, 1), ('it-old', 'OLD-3', 'Old Tea', 3, 2);
                INSERT INTO ItemStock (ItemStockIdPK, ItemIdFK, OfficeIdFK, StockAvailable) VALUES ('st-1', 'it-milk', 1, 7);
                INSERT INTO Settings (SettingIdPK, SettingName, SettingValue, SettingValueEx, OfficeIdFK) VALUES
                    ('set-shopify', 'ShopifyIntegrationEnabled', 'True', '{""StoreUrl"":""https://shop.example"",""ApiKey"":""token-1""}', 1)");
            string[] before = null;
            string[] after = null;
            string[] messages = OnScreenShownBy(new AppMainWindow(), "mainMenu_INTEGRATION_SHOPIFY_Click", screen =>
            {
                Func<string[]> products = () => ((IEnumerable<ElteRio.Integration.CStoreProduct>)UiDriver.Field<DataGridView>(screen, "dgvProducts").DataSource)
                    .Select(p => p.Sku + " " + p.Title + " " + p.Price + " " + p.Quantity).ToArray();
                Application.DoEvents();
                before = products();
                UiDriver.Field<ButtonEx>(screen, "btnPublish").PerformClick();
                after = products();
            });

            Assert.Empty(before);
            Assert.Equal(new[] { "2 items are published to Shopify." }, messages);
            Assert.Equal(new[] { "MLK-1 Milk 1.5000 7.0000", "RCE-2 Rice 12.0000 0" }, after);
            Assert.True(File.Exists(Path.Combine(stores, "Shopify", "shop.example", "products.txt")));
        }

        [Fact]
        public void DarazPanelIsRefusedWithoutTheSellersAccount()
        {
            TestDatabase.Execute(@"INSERT INTO Settings (SettingIdPK, SettingName, SettingValue, SettingValueEx, OfficeIdFK) VALUES
                ('set-daraz', 'DarazIntegrationEnabled', 'True', '{""StoreUrl"":""https://api.daraz.example/rest"",""ApiKey"":""key-1""}', 1)");
            bool listed = true;
            string[] messages = OnScreenShownBy(new AppMainWindow(), "mainMenu_INTEGRATION_DARAZ_Click", screen =>
            {
                Application.DoEvents();
                listed = UiDriver.Field<DataGridView>(screen, "dgvProducts").DataSource != null;
            });
            Assert.Equal(new[] { "The store refuses the request: the account is not given." }, messages);
            Assert.False(listed);
        }
    }
}
