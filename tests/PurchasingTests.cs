using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using OfficeOpenXml;
using TenTec.Windows.iGridLib;
using Xunit;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// Purchasing: the purchase orders, auto-orders and returns, the stock transfers and returns,
    /// opened from the main windows' toolbars on rows the tests put in, and the import of items,
    /// suppliers and customers from files and the export of items, run from the main windows'
    /// menu handlers.
    /// </summary>
    public class PurchasingTests
    {
        public PurchasingTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(TestDatabase.ADMIN_AND_CLERK + @"DELETE FROM UserRoles;
                DELETE FROM OrgOffices WHERE OfficeIdPK > 1;
                INSERT INTO OrgOffices (OfficeIdPK, OfficeCode, OfficeName) VALUES (2, 'BR2', 'Branch Two'), (3, 'BR3', 'Branch Three');
                DELETE FROM LedgerGeneral; DELETE FROM Accounts WHERE SubHeadIdFK IN (7, 8);
                INSERT INTO Accounts (AccountIdPK, SubHeadIdFK, AccountCode, AccountNumber, AccountName) VALUES
                    ('sup-1', 8, '2.2.1', 'S-100', 'Acme Traders'), ('sup-2', 8, '2.2.2', 'S-200', 'Bolt Supplies');
                DELETE FROM PurchaseOrders; DELETE FROM PurchaseReturns; DELETE FROM ItemStockTransfers; DELETE FROM ItemStockReturns;
                DELETE FROM Items; DELETE FROM ItemCategories; DELETE FROM ItemBrands; DELETE FROM ItemDepartments; DELETE FROM ItemSections;");
            MainWindowTests.SignIn("Admin", "Admin");
            MainWindowTests.LoadLocale();
        }

        private static void PutOrders()
        {
            TestDatabase.Execute(@"INSERT INTO PurchaseOrders (PurchaseOrderIdPK, PurchaseOrderNumber, SupplierAccountIdFK, OrderDate, OrderTotal, IsAutoOrder, OfficeIdFK) VALUES
                ('po-2', 'PO-2', 'sup-2', '12/12/2026 10:00:00', 900, false, 1),
                ('po-1', 'PO-1', 'sup-1', '12/10/2026 10:00:00', 1500, false, 1),
                ('po-3', 'PO-3', 'sup-1', '12/11/2026 10:00:00', 700, false, 2),
                ('po-a', 'AO-1', 'sup-1', '12/11/2026 09:00:00', 300, true, 1)");
        }

        private static void PutTransfers()
        {
            TestDatabase.Execute(@"INSERT INTO ItemStockTransfers (ItemStockTransferIdPK, TransferNumber, TransferFromOfficeIdFK, TransferToOfficeIdFK, TransferDate, OrderTotal, IsPosted) VALUES
                ('tr-2', 'TR-2', 1, 3, '12/12/2026 10:00:00', 400, true),
                ('tr-1', 'TR-1', 1, 2, '12/10/2026 10:00:00', 250, false),
                ('tr-3', 'TR-3', 2, 3, '12/11/2026 10:00:00', 80, false)");
        }

        private static DataRow[] Rows(Control _List)
        {
            return UiDriver.Field<GridViewSimple>(_List, "gvList")._Grid.Rows.Cast<iGRow>().Select(r => (DataRow)r.Tag).ToArray();
        }

        /// <summary>
        /// Opens the transfers from the window's toolbar handler, makes the transfer's row current
        /// and presses Post. Gives the messages shown and the rows shown after.
        /// </summary>
        private static string[] PostTransfer(Form _Window, string _ItemStockTransferIdPK, out DataRow[] _After)
        {
            DataRow[] after = null;
            string[] messages = MainWindowTests.WithWindow(_Window, form =>
            {
                form.GetType().GetMethod("mainToolbar_BTN_INVENTORY_TRANSFERS_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                Control list = UiDriver.Field<Panel>(form, "pnlClientArea").Controls.Cast<Control>().Single();
                GridViewSimple grid = UiDriver.Field<GridViewSimple>(list, "gvList");
                grid._ActiveRow = Rows(list).Single(r => (string)r["ItemStockTransferIdPK"] == _ItemStockTransferIdPK);
                UiDriver.Field<ButtonEx>(list, "btnPost").PerformClick();
                after = Rows(list);
                MainWindowTests.CloseWindow(form);
            });
            _Window.Dispose();
            _After = after;
            return messages;
        }

        [Fact]
        public void PurchaseOrdersListShowsTheOfficesOrdersWithTheirSuppliers()
        {
            PutOrders();
            DataRow[] rows = MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainToolbar_BTN_PURCHASES_Click");
            Assert.Equal(new[] { "PO-1", "PO-2" }, rows.Select(r => r["PurchaseOrderNumber"]));
            Assert.Equal(new[] { "Acme Traders", "Bolt Supplies" }, rows.Select(r => r["SupplierName"]));
            Assert.Equal(new object[] { 1500m, 900m }, rows.Select(r => r["OrderTotal"]));
        }

        [Fact]
        public void AutoOrdersListShowsTheOrdersTheProgramRaised()
        {
            PutOrders();
            DataRow order = MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainToolbar_BTN_AUTO_ORDER_Click").Single();
            Assert.Equal("AO-1", order["PurchaseOrderNumber"]);
            Assert.Equal("Acme Traders", order["SupplierName"]);
        }

        [Fact]
        public void PurchaseReturnsListNamesTheOrderAndTheSupplier()
        {
            PutOrders();
            TestDatabase.Execute(@"INSERT INTO PurchaseReturns (PurchaseReturnIdPK, ReturnNumber, PurchaseOrderIdFK, SupplierAccountIdFK, ReturnDate, ReturnTotal, OfficeIdFK) VALUES
                ('pr-1', 'PR-1', 'po-2', 'sup-2', '12/13/2026 10:00:00', 150, 1),
                ('pr-2', 'PR-2', 'po-3', 'sup-1', '12/13/2026 11:00:00', 70, 2)");
            DataRow ret = MainWindowTests.ListShownBy(new AppMainWindow(), "mainToolbar_BTN_PURCHASERETURNS_Click").Single();
            Assert.Equal("PR-1", ret["ReturnNumber"]);
            Assert.Equal("PO-2", ret["PurchaseOrderNumber"]);
            Assert.Equal("Bolt Supplies", ret["SupplierName"]);
            Assert.Equal(150m, ret["ReturnTotal"]);
        }

        [Fact]
        public void StockTransfersShowTheOfficesTransfersAndTheHeadOfficeAll()
        {
            PutTransfers();
            DataRow[] sent = MainWindowTests.ListShownBy(new AppMainWindow(), "mainToolbar_BTN_INVENTORY_TRANSFERS_Click");
            Assert.Equal(new[] { "TR-1", "TR-2" }, sent.Select(r => r["TransferNumber"]));
            Assert.Equal(new[] { "Branch Two", "Branch Three" }, sent.Select(r => r["TransferToOfficeName"]));
            Assert.Equal(new[] { "Not posted", "Posted" }, sent.Select(r => r["PostedStatusName"]));

            DataRow[] all = MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainToolbar_BTN_INVENTORY_TRANSFERS_Click");
            Assert.Equal(new[] { "TR-1", "TR-3", "TR-2" }, all.Select(r => r["TransferNumber"]));
            Assert.Equal(new[] { "Head Office", "Branch Two", "Head Office" }, all.Select(r => r["TransferFromOfficeName"]));
        }

        [Fact]
        public void PostingATransferPostsTheGoodsSentToTheLedger()
        {
            PutTransfers();
            string[] messages = PostTransfer(new AppMainWindowEx(), "tr-1", out DataRow[] after);

            Assert.Empty(messages);
            Assert.Equal("Posted", after.Single(r => (string)r["ItemStockTransferIdPK"] == "tr-1")["PostedStatusName"]);
            DataRow[] entries = TestDatabase.Query("SELECT AccountIdFK, Debit, Credit FROM LedgerGeneral WHERE LedgerGeneralSourceSourceIdFK = 'tr-1' ORDER BY Debit DESC").Rows.Cast<DataRow>().ToArray();
            Assert.Equal(new object[] { 250m, 0m }, entries.Select(e => e["Debit"]));
            Assert.Equal(new object[] { 0m, 250m }, entries.Select(e => e["Credit"]));
            Assert.Equal(new[] { "10000000-1000-2000-2000-200000000001", "10000000-1000-2000-2000-200000000002" }, entries.Select(e => e["AccountIdFK"]));
            Assert.Equal(1, (int)TestDatabase.Query("SELECT PostedBy FROM ItemStockTransfers WHERE ItemStockTransferIdPK = 'tr-1'").Rows[0][0]);
        }

        [Fact]
        public void TransferIsPostedOnlyOnce()
        {
            PutTransfers();
            string[] messages = PostTransfer(new AppMainWindow(), "tr-2", out DataRow[] after);
            Assert.Equal(new[] { "The transfer is already posted." }, messages);
            Assert.Equal(0L, TestDatabase.Query("SELECT COUNT(*) FROM LedgerGeneral").Rows[0][0]);
        }

        [Fact]
        public void TransferIsNotPostedByAUserWhoMayOnlySeeTransfers()
        {
            PutTransfers();
            TestDatabase.Execute(@"INSERT INTO UserRoles (RoleIdPK, RoleName) VALUES (3, 'Stock');
                INSERT INTO UserProfileRoles (UserProfileRoleIdPK, ProfileIdFK, RoleIdFK) VALUES (1, 8, 3);
                INSERT INTO RolePermissions (RolePermissionIdPK, RoleIdFK, PermissionId) VALUES (1, 3, " + UserPermission_Primitive.Access_Transfers + ")");
            MainWindowTests.SignIn("Clerk", "pw");
            string[] messages = PostTransfer(new AppMainWindowEx(), "tr-1", out DataRow[] after);
            Assert.Equal(new[] { "You do not have permission to do this." }, messages);
            Assert.Equal("Not posted", after.Single(r => (string)r["ItemStockTransferIdPK"] == "tr-1")["PostedStatusName"]);
            Assert.Equal(0L, TestDatabase.Query("SELECT COUNT(*) FROM LedgerGeneral").Rows[0][0]);
        }

        [Fact]
        public void StockReturnsShowTheOfficesReturnsAndTheHeadOfficeAll()
        {
            TestDatabase.Execute(@"INSERT INTO ItemStockReturns (ItemStockReturnIdPK, ReturnNumber, ReturnFromOfficeIdFK, ReturnToOfficeIdFK, ReturnDate, ReturnTotal) VALUES
                ('sr-1', 'SR-1', 2, 1, '12/12/2026 10:00:00', 60),
                ('sr-2', 'SR-2', 1, 1, '12/11/2026 10:00:00', 45)");
            DataRow own = MainWindowTests.ListShownBy(new AppMainWindow(), "mainToolbar_BTN_INVENTORY_RETURNS_Click").Single();
            Assert.Equal("SR-2", own["ReturnNumber"]);

            DataRow[] all = MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainToolbar_BTN_INVENTORY_RETURNS_Click");
            Assert.Equal(new[] { "SR-2", "SR-1" }, all.Select(r => r["ReturnNumber"]));
            Assert.Equal(new[] { "Head Office", "Branch Two" }, all.Select(r => r["ReturnFromOfficeName"]));
            Assert.Equal(new[] { "Head Office", "Head Office" }, all.Select(r => r["ReturnToOfficeName"]));
            Assert.Equal(new object[] { 45m, 60m }, all.Select(r => r["ReturnTotal"]));
        }

        [Fact]
        public void PurchasesAreRefusedToAUserWithoutThePermission()
        {
            MainWindowTests.SignIn("Clerk", "pw");
            string[] messages = MainWindowTests.WithWindow(new AppMainWindowEx(), form =>
            {
                UiDriver.Field<ToolStripItem>(form, "mainToolbar_BTN_PURCHASES").PerformClick();
                Assert.Empty(UiDriver.Field<Panel>(form, "pnlClientArea").Controls);
                MainWindowTests.CloseWindow(form);
            });
            Assert.Equal(new[] { "You do not have permission to do this." }, messages);
        }
        /// <summary>
        /// A new file of the lines in the temporary folder.
        /// </summary>
        private static string TempFile(string _Extension, params string[] _Lines)
        {
            string path = Path.Combine(Path.GetTempPath(), "purchasing-" + Guid.NewGuid().ToString("N") + _Extension);
            File.WriteAllLines(path, _Lines);
            return path;
        }

        /// <summary>
        /// A new Excel file whose first sheet holds the rows.
        /// </summary>
        private static string TempSheet(params object[][] _Rows)
        {
            string path = Path.Combine(Path.GetTempPath(), "purchasing-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (ExcelPackage excel = new ExcelPackage())
            {
                ExcelWorksheet sheet = excel.Workbook.Worksheets.Add("Sheet1");
                for (int row = 0; row < _Rows.Length; row++)
                {
                    for (int column = 0; column < _Rows[row].Length; column++)
                    {
                        sheet.Cells[row + 1, column + 1].Value = _Rows[row][column];
                    }
                }
                excel.SaveAs(new FileInfo(path));
            }
            return path;
        }

        /// <summary>
        /// Acts on the window once it shows, on its own thread, after its own work.
        /// </summary>
        private static bool Later(Form _Form, Action<Form> _Act)
        {
            if (!_Form.Visible)
            {
                return false;
            }
            _Form.BeginInvoke((MethodInvoker)(() => _Act(_Form)));
            return true;
        }

        /// <summary>
        /// Shows the window and runs its menu handler as a click would (the edition that a licence
        /// gives enables the menu items, and no licence is valid here); each window the handler
        /// opens goes to _OnForm, and the logs shown are kept in _Logs. Gives the messages shown.
        /// </summary>
        private static string[] RunHandler(Form _Window, string _Handler, Func<Form, bool> _OnForm, List<string> _Logs = null)
        {
            Exception failure = null;
            string[] messages = UiDriver.Run(() => _Window.ShowDialog(), form =>
            {
                if (form == _Window)
                {
                    return Later(form, window =>
                    {
                        try
                        {
                            window.GetType().GetMethod(_Handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { window, EventArgs.Empty });
                        }
                        catch (Exception ex)
                        {
                            failure = ex;
                        }
                        MainWindowTests.CloseWindow(window);
                    });
                }
                if (form is ViewLogDialog)
                {
                    _Logs?.Add(((ViewLogDialog)form).LogText);
                    return Later(form, log => log.Close());
                }
                return _OnForm(form);
            }, answer: text => DialogResult.OK).ToArray();
            _Window.Dispose();
            if (failure != null)
            {
                throw new InvalidOperationException("The handler failed: " + failure);
            }
            return messages;
        }

        /// <summary>
        /// Answers the first step of an import with the kind of file and the file.
        /// </summary>
        private static bool ChooseImportFile(Form _Form, string _SourceType, string _FileName)
        {
            if (!(_Form is ImportFileStep1Dialog))
            {
                return false;
            }
            return Later(_Form, step1 =>
            {
                UiDriver.Field<ComboBoxStringValueField>(step1, "fldSourceType")._SelectedValue = _SourceType;
                UiDriver.Field<TextBoxField>(step1, "fldFileName")._Value = _FileName;
                UiDriver.Field<ButtonEx>(step1, "btnOK").PerformClick();
            });
        }

        /// <summary>
        /// Presses Import in an import dialog, once _Map has changed its column mapping.
        /// </summary>
        private static bool PressImport(Form _Form, Action<DataGridView> _Map = null)
        {
            if (!(_Form is ImportFromFileDialog))
            {
                return false;
            }
            return Later(_Form, dialog =>
            {
                _Map?.Invoke(UiDriver.Field<DataGridView>(dialog, "dgvColumnMapping"));
                UiDriver.Field<ButtonEx>(dialog, "btnImport").PerformClick();
                if (dialog.Visible)
                {
                    dialog.Close();
                }
            });
        }

        /// <summary>
        /// Chooses the file in an open or save file window.
        /// </summary>
        private static bool ChooseFile(Form _Form, string _FilePath)
        {
            if (_Form.GetType().Name != "DialogForm")
            {
                return false;
            }
            return Later(_Form, form =>
            {
                object fileDialog = form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                UiDriver.Field<ComboBox>(fileDialog, "fileNameComboBox").Text = _FilePath;
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fileDialog, new object[] { null, EventArgs.Empty });
            });
        }

        private static DataRow[] ImportedItems()
        {
            return TestDatabase.Query(@"SELECT i.ItemCode, i.ItemName, i.ItemType, i.SellingPricePerUnit, c.CategoryName, u.UnitOfMeasureName
                FROM Items i LEFT JOIN ItemCategories c ON c.CategoryIdPK = i.CategoryIdFK LEFT JOIN UnitOfMeasures u ON u.UnitOfMeasureIdPK = i.UnitOfMeasureIdFK
                ORDER BY i.ItemCode").Rows.Cast<DataRow>().ToArray();
        }

        [Fact]
        public void ItemsAreImportedFromAnExcelSheet()
        {
            string sheet = TempSheet(new object[] { "Code", "Name", "Unit", "Category", "Brand", "Maker", "Price" },
                                     new object[] { "A-1", "Green Tea", "Piece", "Drinks", "Leaf Co", "", 120 },
                                     new object[] { "A-2", "Black Tea", "Piece", "Drinks", "", "", 95.5 });
            string[] messages = RunHandler(new AppMainWindow(), "mainMenu_LIST_IMPORTEXPORT_IMPORT_ITEMS_Click", form =>
                ChooseImportFile(form, "EXCEL_SHEET", sheet) ||
                ((form is ImportItemsFromExcelSheetDialog) && Later(form, dialog =>
                {
                    UiDriver.Field<CheckBoxEx>(dialog, "cbFirstRowContainsColumnHeaders").Checked = true;
                    UiDriver.Field<ButtonEx>(dialog, "btnImport").PerformClick();
                })));

            Assert.Empty(messages);
            DataRow[] items = ImportedItems();
            Assert.Equal(new[] { "A-1", "A-2" }, items.Select(i => i["ItemCode"]));
            Assert.Equal(new[] { "Green Tea", "Black Tea" }, items.Select(i => i["ItemName"]));
            Assert.Equal(new object[] { 120m, 95.5m }, items.Select(i => i["SellingPricePerUnit"]));
            Assert.Equal(new[] { "Drinks", "Drinks" }, items.Select(i => i["CategoryName"]));
            Assert.Equal(new[] { "Piece", "Piece" }, items.Select(i => i["UnitOfMeasureName"]));
            Assert.Equal(new[] { (int)enItemType.Regular, (int)enItemType.Regular }, items.Select(i => (int)i["ItemType"]));
            Assert.Equal(1L, TestDatabase.Query("SELECT COUNT(*) FROM ItemCategories WHERE CategoryName = 'Drinks'").Rows[0][0]);
        }

        [Fact]
        public void ItemOfACodeAlreadyTakenIsNotImportedAndIsListed()
        {
            TestDatabase.Execute("INSERT INTO Items (ItemIdPK, ItemType, ItemCode, ItemName, StatusIdFK) VALUES ('it-1', 1, 'B-1', 'Old Biscuit', 1)");
            string csv = TempFile(".csv", "Code,Name,Unit", "B-1,Biscuit,Piece", "B-2,\"Cake, Large\",Piece");
            List<string> logs = new List<string>();
            string[] messages = RunHandler(new AppMainWindowEx(), "mainMenu_LIST_IMPORT_ITEMS_Click", form =>
                ChooseImportFile(form, "CSV_FILE", csv) || PressImport(form), logs);

            Assert.Empty(messages);
            Assert.Equal(new[] { "[ERR_ITEM_CODE_ALREADY_EXISTS] [B-1,Biscuit,Piece]" }, logs.Select(l => l.Trim()));
            DataRow[] items = ImportedItems();
            Assert.Equal(new[] { "Old Biscuit", "Cake, Large" }, items.Select(i => i["ItemName"]));
        }

        [Fact]
        public void ItemsAreNotImportedWithoutTheNameMapped()
        {
            string text = TempFile(".txt", "Code\tName", "C-1\tCandle");
            string[] messages = RunHandler(new AppMainWindowEx(), "mainMenu_LIST_IMPORT_ITEMS_Click", form =>
                ChooseImportFile(form, "TEXT_FILE", text) || PressImport(form, mapping => mapping.Rows[1].Cells[1].Value = 0));

            Assert.Equal(new[] { "Item Name must be mapped for import." }, messages);
            Assert.Empty(ImportedItems());
        }

        [Fact]
        public void ImportAsksForAFileThatIsThere()
        {
            bool asked = false;
            string[] messages = RunHandler(new AppMainWindow(), "mainMenu_LIST_IMPORT_SUPPLIERS_Click", form =>
                (form is ImportFileStep1Dialog) && Later(form, step1 =>
                {
                    UiDriver.Field<TextBoxField>(step1, "fldFileName")._Value = Path.Combine(Path.GetTempPath(), "no-such-file.csv");
                    UiDriver.Field<ButtonEx>(step1, "btnOK").PerformClick();
                    asked = step1.Visible;
                    step1.Close();
                }));

            Assert.Equal(new[] { "Please select a file to import." }, messages);
            Assert.True(asked);
        }

        [Fact]
        public void ImportIsRefusedToAUserWithoutThePermission()
        {
            MainWindowTests.SignIn("Clerk", "pw");
            bool stepShown = false;
            string[] messages = RunHandler(new AppMainWindowEx(), "mainMenu_LIST_IMPORT_CUSTOMERS_Click", form => stepShown = stepShown || (form is ImportFileStep1Dialog));
            Assert.Equal(new[] { "You do not have permission to do this." }, messages);
            Assert.False(stepShown);
        }

        private static DataRow[] AccountsOf(int _SubHeadIdPK)
        {
            return TestDatabase.Query("SELECT AccountCode, AccountNumber, AccountName FROM Accounts WHERE SubHeadIdFK = " + _SubHeadIdPK + " ORDER BY AccountCode").Rows.Cast<DataRow>().ToArray();
        }

        [Fact]
        public void SuppliersAreImportedFromATextFileAsPayableAccounts()
        {
            string text = TempFile(".txt", "Number\tSupplier", "S-300\tCedar Wholesale", "\tDune Farms");
            string[] messages = RunHandler(new AppMainWindow(), "mainMenu_LIST_IMPORT_SUPPLIERS_Click", form =>
                ChooseImportFile(form, "TEXT_FILE", text) || PressImport(form));

            Assert.Empty(messages);
            DataRow[] suppliers = AccountsOf(POSConstants.SUBHEAD_ACCOUNTS_PAYABLE);
            Assert.Equal(new[] { "Acme Traders", "Bolt Supplies", "Cedar Wholesale", "Dune Farms" }, suppliers.Select(s => s["AccountName"]));
            Assert.Equal(new[] { "2.2.3", "2.2.4" }, suppliers.Skip(2).Select(s => s["AccountCode"]));
            Assert.Equal(new[] { "S-300", "2.2.4" }, suppliers.Skip(2).Select(s => s["AccountNumber"]));
        }

        [Fact]
        public void CustomersAreImportedFromAnExcelSheetAsReceivableAccounts()
        {
            string sheet = TempSheet(new object[] { "Customer No", "Customer" },
                                     new object[] { "C-1", "Evergreen Cafe" },
                                     new object[] { "C-2", "Fjord Hotel" });
            string[] messages = RunHandler(new AppMainWindowEx(), "mainMenu_LIST_IMPORT_CUSTOMERS_Click", form =>
                ChooseImportFile(form, "EXCEL_SHEET", sheet) || PressImport(form));

            Assert.Empty(messages);
            DataRow[] customers = AccountsOf(POSConstants.SUBHEAD_ACCOUNTS_RECEIVABLE);
            Assert.Equal(new[] { "Evergreen Cafe", "Fjord Hotel" }, customers.Select(c => c["AccountName"]));
            Assert.Equal(new[] { "C-1", "C-2" }, customers.Select(c => c["AccountNumber"]));
            Assert.Equal(new[] { "1.2.1", "1.2.2" }, customers.Select(c => c["AccountCode"]));
        }

        [Fact]
        public void AccountOfANumberAlreadyTakenIsNotImportedAndIsListed()
        {
            string csv = TempFile(".csv", "Number,Name", "S-100,Acme Again", "S-400,Granite Tools");
            List<string> logs = new List<string>();
            string[] messages = RunHandler(new AppMainWindowEx(), "mainMenu_LIST_IMPORT_SUPPLIERS_Click", form =>
                ChooseImportFile(form, "CSV_FILE", csv) || PressImport(form), logs);

            Assert.Empty(messages);
            Assert.Equal(new[] { "[ERR_ACCOUNT_NUMBER_EXISTS] [S-100,Acme Again]" }, logs.Select(l => l.Trim()));
            Assert.Equal(new[] { "Acme Traders", "Bolt Supplies", "Granite Tools" }, AccountsOf(POSConstants.SUBHEAD_ACCOUNTS_PAYABLE).Select(s => s["AccountName"]));
        }

        [Fact]
        public void ExtendedSheetFilesItemsUnderTheirDepartmentsAndListsNegativeMargins()
        {
            object[] header = Enumerable.Range(1, 31).Select(c => (object)("Column " + c)).ToArray();
            object[] Row(string _Code, string _Name, decimal _PurchasePrice, decimal _SellingPrice)
            {
                object[] row = new object[31];
                row[0] = _Code;
                row[3] = _Name;
                row[7] = "BK";
                row[8] = "Bakery";
                row[10] = "Fresh";
                row[17] = _PurchasePrice;
                row[24] = _SellingPrice;
                row[30] = "S-100";
                return row;
            }
            string sheet = TempSheet(header, Row("F-1", "Rye Bread", 100, 150), Row("F-2", "Bagel", 200, 150));
            List<string> logs = new List<string>();
            UiDriver.Run(() =>
            {
                using (var dialog = new ImportItemsFromExcelSheetDialogEx { SelectedSourceType = "EXCEL_SHEET", SelectedFileName = sheet, SelectedItemsType = (int)enItemType.NonStockItem })
                {
                    dialog.ShowDialog();
                }
            }, form =>
            {
                if (form is ViewLogDialog)
                {
                    logs.Add(((ViewLogDialog)form).LogText);
                    return Later(form, log => log.Close());
                }
                return (form is ImportItemsFromExcelSheetDialogEx) && Later(form, dialog =>
                {
                    UiDriver.Field<CheckBoxEx>(dialog, "cbFirstRowContainsColumnHeaders").Checked = true;
                    UiDriver.Field<ButtonEx>(dialog, "btnImport").PerformClick();
                });
            });

            Assert.Single(logs);
            Assert.StartsWith("[ERR_INCORRECT_MARGIN] [F-2,,,Bagel,", logs[0]);
            DataRow[] items = TestDatabase.Query(@"SELECT i.ItemCode, i.ItemType, i.PurchasePricePerUnit, i.DefaultSupplierAccountNumber, d.DepartmentCode, d.DepartmentName, s.SectionName
                FROM Items i JOIN ItemDepartments d ON d.DepartmentIdPK = i.DepartmentIdFK JOIN ItemSections s ON s.SectionIdPK = i.SectionIdFK ORDER BY i.ItemCode").Rows.Cast<DataRow>().ToArray();
            Assert.Equal(new[] { "F-1", "F-2" }, items.Select(i => i["ItemCode"]));
            Assert.Equal(new[] { (int)enItemType.NonStockItem, (int)enItemType.NonStockItem }, items.Select(i => (int)i["ItemType"]));
            Assert.Equal(new object[] { 100m, 200m }, items.Select(i => i["PurchasePricePerUnit"]));
            Assert.Equal(new[] { "S-100", "S-100" }, items.Select(i => i["DefaultSupplierAccountNumber"]));
            Assert.Equal(new[] { "BK", "BK" }, items.Select(i => i["DepartmentCode"]));
            Assert.Equal(new[] { "Fresh", "Fresh" }, items.Select(i => i["SectionName"]));
        }

        [Fact]
        public void ItemsAreExportedToAnExcelSheet()
        {
            TestDatabase.Execute(@"INSERT INTO ItemCategories (CategoryIdPK, CategoryCode, CategoryName, StatusIdFK) VALUES (1, 'DR', 'Drinks', 1);
                INSERT INTO Items (ItemIdPK, ItemType, ItemCode, ItemName, UnitOfMeasureIdFK, CategoryIdFK, SellingPricePerUnit, StatusIdFK) VALUES
                    ('it-2', 1, 'E-2', 'Espresso', 1, 1, 180, 1), ('it-1', 2, 'E-1', 'Paper Cups', 1, 0, 5, 1)");
            string path = Path.Combine(Path.GetTempPath(), "purchasing-" + Guid.NewGuid().ToString("N") + ".xlsx");
            string[] messages = RunHandler(new AppMainWindowEx(), "mainMenu_LIST_IMPORTEXPORT_EXPORT_ITEMS_Click", form => ChooseFile(form, path));

            Assert.Equal(new[] { "Items exported successfully!" }, messages);
            using (ExcelPackage excel = new ExcelPackage(new FileInfo(path)))
            {
                ExcelWorksheet sheet = excel.Workbook.Worksheets.Single();
                Assert.Equal(new object[] { "Item Code", "Item Name" }, Enumerable.Range(1, 2).Select(c => sheet.Cells[1, c].Value));
                Assert.Equal(new object[] { "E-1", "Paper Cups", "Piece", null }, Enumerable.Range(1, 4).Select(c => sheet.Cells[2, c].Value));
                Assert.Equal(new object[] { "E-2", "Espresso", "Piece", "Drinks" }, Enumerable.Range(1, 4).Select(c => sheet.Cells[3, c].Value));
                Assert.Equal(180.0, Convert.ToDouble(sheet.Cells[3, 7].Value));
                Assert.Equal(3, sheet.Dimension.End.Row);
            }
        }
    }
}
