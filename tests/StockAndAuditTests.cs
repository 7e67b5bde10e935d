using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS;
using ElteRio.LinkedPOS.AppContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using OfficeOpenXml;
using TenTec.Windows.iGridLib;
using Xunit;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// The stock of the items by office and batch and the inventory audits, opened from the main
    /// window's toolbar on rows the tests put in: green tea in two batches and rice in the head
    /// office, rice in a branch, and salt with no stock.
    /// </summary>
    public class StockAndAuditTests : IDisposable
    {
        private readonly DataTable m_Texts = CLocale.LocaleSource;
        private readonly CLocale.enLocalSourceType m_TextsSource = CLocale.LocaleSourceType;
        private Form m_Window;
        private Exception m_Failure;

        public StockAndAuditTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(@"DELETE FROM UserProfile WHERE ProfileIdPK > 1;
                DELETE FROM UserProfileRoles; DELETE FROM RolePermissions; DELETE FROM UserRoles;
                DELETE FROM OrgOffices WHERE OfficeIdPK > 1;
                DELETE FROM Items; DELETE FROM ItemStock; DELETE FROM ItemsStockAudit; DELETE FROM ItemsStockAuditDetails;
                UPDATE UserProfile SET Password = encode(sha256(convert_to('admin:Admin', 'UTF8')), 'hex'), IsLockedOut = false WHERE ProfileIdPK = 1;
                INSERT INTO UserProfile (ProfileIdPK, UserName, FullName, Password, IsActive, OfficeIdFK)
                    VALUES (8, 'Clerk', 'Counter Clerk', encode(sha256(convert_to('clerk:pw', 'UTF8')), 'hex'), true, 1);
                INSERT INTO OrgOffices (OfficeIdPK, OfficeCode, OfficeName) VALUES (2, 'BR2', 'Branch Two');
                INSERT INTO Items (ItemIdPK, ItemCode, ItemName, UnitOfMeasureIdFK, SellingPricePerUnit, ReOrderLevel, StatusIdFK) VALUES
                    ('tea', 'T01', 'Green Tea', 1, 2.5, 3, 1), ('rice', 'R01', 'Basmati Rice', 2, 4, 0, 1), ('salt', 'S01', 'Sea Salt', 1, 1, 0, 1);
                INSERT INTO ItemStock (ItemStockIdPK, ItemIdFK, OfficeIdFK, PurchaseReferenceNumber, CostNetPerUnit, StockReceived, StockAvailable, StockInShop, StockInStoreroom, CreatedDate) VALUES
                    ('tea1', 'tea', 1, 'PO-1', 1.5, 20, 10, 6, 4, '01/05/2026 10:00:00'),
                    ('tea2', 'tea', 1, 'PO-2', 1.6, 5, 5, 0, 0, '02/05/2026 10:00:00'),
                    ('rice1', 'rice', 1, 'PO-1', 3, 8, 8, 8, 0, '01/05/2026 10:00:00'),
                    ('rice9', 'rice', 2, 'PO-9', 3, 6, 6, 6, 0, '03/05/2026 10:00:00')");
            MainWindowTests.LoadLocale();
            MainWindowTests.SignIn("Admin", "Admin");
            CRuntimeSettings.EnableRegisterStartEndOfDay = false;
            CRuntimeSettings.ForceRegisterStartEndOfDay = false;
            ((CAppCache)CClientContext.Current.LinkedPOS.Cache).RefreshItemsAndProductsCache("EN");
        }

        /// <summary>
        /// The language's texts go back to what the other tests had.
        /// </summary>
        public void Dispose()
        {
            CLocale.LocaleSource = m_Texts;
            CLocale.LocaleSourceType = m_TextsSource;
        }

        #region Helpers

        private static object Scalar(string _Sql)
        {
            return TestDatabase.Query(_Sql).Rows[0][0];
        }

        /// <summary>
        /// Runs the act on the window's thread once the current event is done; a failure closes
        /// every window and is thrown by the test.
        /// </summary>
        private void Later(Control _Control, Action _Act)
        {
            _Control.BeginInvoke((MethodInvoker)(() =>
            {
                try
                {
                    _Act();
                }
                catch (Exception ex)
                {
                    m_Failure = m_Failure ?? ex;
                    foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                    {
                        form.Close();
                    }
                }
            }));
        }

        /// <summary>
        /// Opens the inventory audit list from the main window's toolbar, hands it to _OnList,
        /// then each window that opens to _OnForm, which says whether it has acted on it. Gives
        /// the messages shown.
        /// </summary>
        private string[] RunAuditJob(Action<ItemStockAuditControl> _OnList, Func<Form, bool> _OnForm = null, Func<string, DialogResult> _Answer = null)
        {
            m_Window = new AppMainWindowEx();
            string[] messages = UiDriver.Run(() => m_Window.ShowDialog(), form =>
            {
                if (form == m_Window)
                {
                    if (!form.Visible)
                    {
                        return false;
                    }
                    Later(form, () =>
                    {
                        form.GetType().GetMethod("mainToolbar_BTN_INVENTORY_AUDIT_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                        Application.DoEvents();
                        _OnList(UiDriver.Field<Panel>(form, "pnlClientArea").Controls.OfType<ItemStockAuditControl>().SingleOrDefault());
                    });
                    return true;
                }
                return (_OnForm != null) && form.Visible && _OnForm(form);
            }, answer: _Answer ?? (text => DialogResult.Yes)).ToArray();
            m_Window.Dispose();
            if (m_Failure != null)
            {
                throw new InvalidOperationException("The test's act failed: " + m_Failure);
            }
            return messages;
        }

        private void CloseWindow()
        {
            MainWindowTests.CloseWindow(m_Window);
        }

        private static DataRow[] AuditRows(ItemStockAuditControl _List)
        {
            return _List.GridItemsStockAuditList._Grid.Rows.Cast<iGRow>().Select(r => (DataRow)r.Tag).ToArray();
        }

        /// <summary>
        /// Opens the audit of the sequence number from the list, as its Edit button does.
        /// </summary>
        private static void OpenAudit(ItemStockAuditControl _List, int _Sequence)
        {
            GridViewPaged grid = _List.GridItemsStockAuditList;
            grid._Grid.CurRow = grid._Grid.Rows.Cast<iGRow>().Single(r => Convert.ToInt32(((DataRow)r.Tag)["AuditSequenceNumber"]) == _Sequence);
            grid.PerformEditButtonClick();
        }

        /// <summary>
        /// Whether the audit window is up with its lines: it loads them behind a wait window, and
        /// is shown once its Load is done (Mono's Form marks that in shown_raised).
        /// </summary>
        private static bool Loaded(Form _Form)
        {
            return (_Form is ItemStockAuditDialog) && (bool)typeof(Form).GetField("shown_raised", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_Form);
        }

        private static List<VMItemsStockAuditDetails> RowsOf(Form _Dialog, string _Grid)
        {
            return UiDriver.Field<iGridEx>(_Dialog, _Grid).Rows.Cast<iGRow>().Select(r => (VMItemsStockAuditDetails)r.Tag).ToList();
        }

        /// <summary>
        /// Answers the comments window of an audit step with the text.
        /// </summary>
        private bool Comment(Form _Form, string _Text)
        {
            if (!(_Form is ItemStockAuditCommentsDialog))
            {
                return false;
            }
            Later(_Form, () =>
            {
                UiDriver.Field<TextBox>(_Form, "txtComments").Text = _Text;
                UiDriver.Field<ButtonEx>(_Form, "btnOK").PerformClick();
            });
            return true;
        }

        /// <summary>
        /// Chooses the file in an open or save file window.
        /// </summary>
        private bool ChooseFile(Form _Form, string _FilePath)
        {
            if (_Form.GetType().Name != "DialogForm")
            {
                return false;
            }
            Later(_Form, () =>
            {
                object fileDialog = _Form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_Form);
                UiDriver.Field<ComboBox>(fileDialog, "fileNameComboBox").Text = _FilePath;
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fileDialog, new object[] { null, EventArgs.Empty });
            });
            return true;
        }

        /// <summary>
        /// An audit of the head office made as the list's New button makes it, numbered 1.
        /// </summary>
        private static VMItemsStockAudit NewAudit(enItemStockAuditType _Type, params string[] _ItemIds)
        {
            var audit = new VMItemsStockAudit
            {
                ItemStockAuditPK = Guid.NewGuid().ToString(),
                ItemStockAuditType = (int)_Type,
                OfficeIdFK = 1,
                CreatedBy = 1,
                CreatedDate = new DateTime(2026, 12, 1, 9, 0, 0),
                CreatedByComments = "Start"
            };
            Assert.Equal(enReturnCode.Success, CClientContext.Current.LinkedPOS.CreateItemsStockAudit(audit, _ItemIds.Select(id => new VMItem { ItemIdPK = id }).ToList()));
            return audit;
        }

        private ItemStockAuditControl AuditList()
        {
            return UiDriver.Field<Panel>(m_Window, "pnlClientArea").Controls.OfType<ItemStockAuditControl>().Single();
        }

        private static decimal Counted(string _AuditId, string _BatchId)
        {
            return (decimal)Scalar("SELECT StockCounted FROM ItemsStockAuditDetails WHERE ItemStockAuditIdFK = '" + _AuditId + "' AND ItemStockIdFK = '" + _BatchId + "'");
        }

        #endregion

        [Fact]
        public void InventoryListShowsTheStockOfEachItemInTheOffice()
        {
            DataRow[] rows = MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainToolbar_BTN_INVENTORY_Click");
            Assert.Equal(new[] { "R01", "T01" }, rows.Select(r => r["ItemCode"]));
            Assert.Equal(new object[] { 8m, 15m }, rows.Select(r => r["StockAvailable"]));
            Assert.Equal(new object[] { "Green Tea", 6m, 4m, 23m }, new[] { "ItemName", "StockInShop", "StockInStoreroom", "StockValue" }.Select(c => rows[1][c]));
        }

        [Fact]
        public void BranchInventoryListShowsTheStockOfEachBranch()
        {
            DataRow[] rows = MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainToolbar_DD_BTN_BRANCHES_INVENTORY_Click");
            Assert.Equal(new[] { "Branch Two:R01:6.0000", "Head Office:R01:8.0000", "Head Office:T01:15.0000" }, rows.Select(r => r["OfficeName"] + ":" + r["ItemCode"] + ":" + r["StockAvailable"]));
        }

        [Fact]
        public void NewFullStockAuditCountsEveryBatchInStockOfTheOffice()
        {
            List<VMItemsStockAuditDetails> summary = null;
            int batches = 0;
            DataRow[] listed = null;
            RunAuditJob(list => UiDriver.Field<ToolStripButton>(list.GridItemsStockAuditList, "btnNew").PerformClick(), form =>
            {
                switch (form)
                {
                    case AuditOptionsDialog options:
                        Later(form, () => UiDriver.Field<ButtonEx>(form, "btnOK").PerformClick());
                        return true;
                    case ItemLookupDialog lookup:
                        Later(form, () => form.Close());
                        return true;
                    case ItemStockAuditDialog audit when Loaded(form):
                        Later(form, () =>
                        {
                            summary = RowsOf(form, "GridStockItemSummary");
                            batches = RowsOf(form, "GridStockItemBatches").Count;
                            UiDriver.Field<ButtonEx>(form, "btnClose").PerformClick();
                            listed = AuditRows(AuditList());
                            CloseWindow();
                        });
                        return true;
                }
                return Comment(form, "Shelves first");
            });

            Assert.Equal(new[] { "R01:8.0000", "T01:15.0000" }, summary.Select(s => s.ItemCode + ":" + s.StockAvailable));
            Assert.Equal(3, batches);
            Assert.Equal(new object[] { 1, 0 }, listed.Select(r => r["AuditSequenceNumber"]).Concat(listed.Select(r => r["ItemsStockAuditStatusIdFK"])));
            DataRow saved = TestDatabase.Query("SELECT * FROM ItemsStockAudit").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { 1, 0, 1, 1, "Shelves first" }, new[] { "auditsequencenumber", "itemstockaudittype", "officeidfk", "createdby", "createdbycomments" }.Select(c => saved[c]));
            Assert.Equal(new object[] { "rice1:1:8.0000", "tea1:2:10.0000", "tea2:3:5.0000" },
                TestDatabase.Query("SELECT ItemStockIdFK || ':' || ItemStockAuditSerialNumber || ':' || StockShort FROM ItemsStockAuditDetails ORDER BY ItemStockAuditSerialNumber").Rows.Cast<DataRow>().Select(r => r[0]));
        }

        [Fact]
        public void CountOfAnItemIsSplitOverItsBatchesOldestFirst()
        {
            VMItemsStockAudit audit = NewAudit(enItemStockAuditType.PartialStock, "tea");
            List<VMItemsStockAuditDetails> summary = null;
            RunAuditJob(list => OpenAudit(list, 1), form =>
            {
                if (!Loaded(form))
                {
                    return false;
                }
                Later(form, () =>
                {
                    iGridEx grid = UiDriver.Field<iGridEx>(form, "GridStockItemSummary");
                    grid.Rows[0].Cells["StockCounted"].Value = 12m;
                    form.GetType().GetMethod("GridStockItemSummary_OnCellValueChanged", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { grid, new iGAfterCommitEditEventArgs(0, grid.Cols["StockCounted"].Index) });
                    summary = RowsOf(form, "GridStockItemSummary");
                    form.Close();
                    CloseWindow();
                });
                return true;
            });

            Assert.Equal(new object[] { 12m, 3m, -7.5m }, new[] { summary[0].StockCounted, summary[0].StockShort, summary[0].CashDifference }.Cast<object>());
            Assert.Equal(10m, Counted(audit.ItemStockAuditPK, "tea1"));
            Assert.Equal(2m, Counted(audit.ItemStockAuditPK, "tea2"));
        }

        [Fact]
        public void CountsExportedToExcelImportBackIntoTheAudit()
        {
            VMItemsStockAudit audit = NewAudit(enItemStockAuditType.PartialStock, "tea", "rice");
            TestDatabase.Execute("UPDATE ItemsStockAudit SET AuditReferenceNumber = 'AUD-7'");
            string exported = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            string imported = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            string[] header = null;
            string log = null;
            List<VMItemsStockAuditDetails> summary = null;
            int fileWindows = 0;
            string[] messages = RunAuditJob(list => OpenAudit(list, 1), form =>
            {
                if (ChooseFile(form, (fileWindows == 0) ? exported : imported))
                {
                    fileWindows++;
                    return true;
                }
                if (form is ViewLogDialog)
                {
                    log = ((ViewLogDialog)form).LogText;
                    Later(form, () => form.Close());
                    return true;
                }
                if (!Loaded(form))
                {
                    return false;
                }
                Later(form, () =>
                {
                    UiDriver.Field<ToolStripMenuItem>(form, "btnExportItemsInventory").PerformClick();
                    using (var package = new ExcelPackage(new FileInfo(exported)))
                    {
                        ExcelWorksheet sheet = package.Workbook.Worksheets.First();
                        header = new[] { sheet.Name, (string)sheet.Cells[2, 7].Value, (string)sheet.Cells[3, 2].Value, (string)sheet.Cells[5, 2].Value };
                        sheet.Cells[3, 5].Value = 9;
                        sheet.Cells[4, 5].Value = 5;
                        sheet.Cells[5, 2].Value = "X99";
                        sheet.Cells[6, 1].Value = 99;
                        sheet.Cells[6, 2].Value = "Z01";
                        sheet.Cells[6, 5].Value = 1;
                        package.SaveAs(new FileInfo(imported));
                    }
                    UiDriver.Field<ToolStripMenuItem>(form, "btnImportItemsInventory").PerformClick();
                    summary = RowsOf(form, "GridStockItemSummary");
                    form.Close();
                    CloseWindow();
                });
                return true;
            });

            Assert.Equal(new[] { "Inventory Audit-AUD-7", "Audit Item ID", "T01", "R01" }, header);
            Assert.Equal(new[] { "Inventory Audit exported successfully!", "Inventory Audit imported successfully!" }, messages);
            Assert.Equal(new object[] { 9m, 5m, 0m }, new[] { "tea1", "tea2", "rice1" }.Select(b => (object)Counted(audit.ItemStockAuditPK, b)));
            Assert.Equal(new[] { "T01:14.0000:1.0000", "R01:0.0000:8.0000" }, summary.Select(s => s.ItemCode + ":" + s.StockCounted + ":" + s.StockShort));
            Assert.Contains("found by ItemCode: Z01, ", log);
            Assert.Contains("found by Item Audit Id: X99, Basmati Rice", log);
        }

        [Fact]
        public void SummaryExportedToExcelImportsBackTheCountOfEachItem()
        {
            VMItemsStockAudit audit = NewAudit(enItemStockAuditType.PartialStock, "tea", "rice");
            string exported = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            string imported = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            string[] rice = null;
            List<VMItemsStockAuditDetails> summary = null;
            int fileWindows = 0;
            string[] messages = RunAuditJob(list => OpenAudit(list, 1), form =>
            {
                if (ChooseFile(form, (fileWindows < 2) ? exported : imported))
                {
                    fileWindows++;
                    return true;
                }
                if (!Loaded(form))
                {
                    return false;
                }
                Later(form, () =>
                {
                    // No audit is being counted once it waits for approval: the export says so.
                    TestDatabase.Execute("UPDATE ItemsStockAudit SET ItemsStockAuditStatusIdFK = 2");
                    UiDriver.Field<ToolStripMenuItem>(form, "btnExportItemsSummary").PerformClick();
                    TestDatabase.Execute("UPDATE ItemsStockAudit SET ItemsStockAuditStatusIdFK = 0");
                    UiDriver.Field<ToolStripMenuItem>(form, "btnExportItemsSummary").PerformClick();
                    using (var package = new ExcelPackage(new FileInfo(exported)))
                    {
                        ExcelWorksheet sheet = package.Workbook.Worksheets.First();
                        rice = Enumerable.Range(1, 7).Select(col => Convert.ToString(sheet.Cells[4, col].Value, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
                        sheet.Cells[3, 5].Value = 12;
                        sheet.Cells[4, 5].Value = 8;
                        package.SaveAs(new FileInfo(imported));
                    }
                    UiDriver.Field<ToolStripMenuItem>(form, "btnImportItemsSummary").PerformClick();
                    summary = RowsOf(form, "GridStockItemSummary");
                    // A blank count leaves the item's count as it was, and a first sheet with no
                    // cells imports nothing.
                    using (var package = new ExcelPackage(new FileInfo(imported)))
                    {
                        package.Workbook.Worksheets.First().Cells[4, 5].Value = null;
                        package.Save();
                    }
                    UiDriver.Field<ToolStripMenuItem>(form, "btnImportItemsSummary").PerformClick();
                    using (var package = new ExcelPackage())
                    {
                        package.Workbook.Worksheets.Add("Empty");
                        package.SaveAs(new FileInfo(imported));
                    }
                    UiDriver.Field<ToolStripMenuItem>(form, "btnImportItemsSummary").PerformClick();
                    form.Close();
                    CloseWindow();
                });
                return true;
            });

            Assert.Equal(new[] { "2", "R01", "Basmati Rice", "8", "0", "PO-1", "rice" }, rice);
            Assert.Equal(new[] { CLocale.GetErrMsg(enReturnCode.InvalidArgument), "Inventory Audit exported successfully!", "Inventory Audit imported successfully!", "Inventory Audit imported successfully!", "No items found to import." }, messages);
            Assert.Equal(new[] { "T01:12.0000", "R01:8.0000" }, summary.Select(s => s.ItemCode + ":" + s.StockCounted));
            Assert.Equal(new object[] { 12m, 0m, 8m }, new[] { "tea1", "tea2", "rice1" }.Select(b => (object)Counted(audit.ItemStockAuditPK, b)));
        }

        [Fact]
        public void ScanningAnItemAddsItToTheAuditAndEachScanCountsOneMore()
        {
            TestDatabase.Execute("UPDATE Items SET DefaultSellingQuantity = 1 WHERE ItemIdPK = 'salt'");
            ((CAppCache)CClientContext.Current.LinkedPOS.Cache).RefreshItemsAndProductsCache("EN");
            VMItemsStockAudit audit = NewAudit(enItemStockAuditType.PartialStock, "tea");
            var seen = new List<string>();
            RunAuditJob(list => OpenAudit(list, 1), form =>
            {
                if (!Loaded(form))
                {
                    return false;
                }
                Later(form, () =>
                {
                    ToolStripTextBox lookup = UiDriver.Field<ToolStripTextBox>(form, "txtItemLookupInventory");
                    MethodInfo keyDown = form.GetType().GetMethod("txtItemLookup_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
                    foreach (int scan in new[] { 1, 2 })
                    {
                        lookup.Text = "s01";
                        keyDown.Invoke(form, new object[] { lookup, new KeyEventArgs(Keys.Return) });
                        DateTime deadline = DateTime.Now.AddSeconds(5);
                        while ((lookup.Text == "") && (UiDriver.Field<Queue<string>>(form, "ItemsQueue").Count > 0) && (DateTime.Now < deadline))
                        {
                            Application.DoEvents();
                        }
                        seen.AddRange(RowsOf(form, "GridStockItemSummary").Select(s => scan + ":" + s.ItemCode + ":" + s.StockAvailable + ":" + s.StockCounted));
                    }
                    form.Close();
                    CloseWindow();
                });
                return true;
            });

            Assert.Equal(new[] { "1:T01:15.0000:0.0000", "1:S01:0.0000:1.0000", "2:T01:15.0000:0.0000", "2:S01:0.0000:2.0000" }, seen);
            DataRow salt = TestDatabase.Query("SELECT * FROM ItemsStockAuditDetails WHERE ItemIdFK = 'salt'").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { DBNull.Value, 3, 2m, 2m, 2m }, new[] { "itemstockidfk", "itemstockauditserialnumber", "stockcounted", "stockover", "cashdifference" }.Select(c => salt[c]));
        }

        [Fact]
        public void CompletingAnAuditNeedsItsReferenceNumber()
        {
            VMItemsStockAudit audit = NewAudit(enItemStockAuditType.PartialStock, "tea");
            DataRow[] listed = null;
            string[] messages = RunAuditJob(list => OpenAudit(list, 1), form =>
            {
                if (!Loaded(form))
                {
                    return Comment(form, "All shelves counted");
                }
                Later(form, () =>
                {
                    UiDriver.Field<ButtonEx>(form, "btnComplete").PerformClick();
                    UiDriver.Field<TextBoxField>(form, "fldReferenceNumber")._Value = "AUD-7";
                    UiDriver.Field<ButtonEx>(form, "btnComplete").PerformClick();
                    listed = AuditRows(AuditList());
                    CloseWindow();
                });
                return true;
            });

            Assert.Equal(new[] { "Reference Number is empty. Please enter Reference Number." }, messages);
            Assert.Equal("Waiting for verification", listed.Single()["ItemsStockAuditStatusName"]);
            DataRow saved = TestDatabase.Query("SELECT * FROM ItemsStockAudit").Rows[0];
            Assert.Equal(new object[] { 1, "AUD-7", 1, "All shelves counted" }, new[] { "itemsstockauditstatusidfk", "auditreferencenumber", "completedby", "completedbycomments" }.Select(c => saved[c]));
        }

        [Fact]
        public void ApprovingAVerifiedAuditSetsTheStockOfEachBatchToItsCount()
        {
            VMItemsStockAudit audit = NewAudit(enItemStockAuditType.PartialStock, "tea", "salt");
            TestDatabase.Execute(@"UPDATE ItemsStockAudit SET ItemsStockAuditStatusIdFK = 1, AuditReferenceNumber = 'AUD-8';
                UPDATE ItemsStockAuditDetails SET StockCounted = 7 WHERE ItemStockIdFK = 'tea1';
                UPDATE ItemsStockAuditDetails SET StockCounted = 5 WHERE ItemStockIdFK = 'tea2';
                UPDATE ItemsStockAuditDetails SET StockCounted = 2 WHERE ItemIdFK = 'salt'");
            RunAuditJob(list => OpenAudit(list, 1), form =>
            {
                if (!Loaded(form))
                {
                    return Comment(form, "Checked");
                }
                Later(form, () =>
                {
                    if (((ItemStockAuditDialog)form).ItemsStockAudit.ItemsStockAuditStatusIdFK == 1)
                    {
                        UiDriver.Field<ButtonEx>(form, "btnVerify").PerformClick();
                        OpenAudit(AuditList(), 1);
                    }
                    else
                    {
                        UiDriver.Field<ButtonEx>(form, "btnApprove").PerformClick();
                        CloseWindow();
                    }
                });
                return true;
            });

            DataRow saved = TestDatabase.Query("SELECT * FROM ItemsStockAudit").Rows[0];
            Assert.Equal(new object[] { 3, 1, 1, "Checked" }, new[] { "itemsstockauditstatusidfk", "verifiedby", "approvedby", "approvedbycomments" }.Select(c => saved[c]));
            Assert.Equal(new object[] { "AUD-8:salt:2.0000:2.0000:0.0000", "PO-1:rice:8.0000:8.0000:0.0000", "PO-1:tea:7.0000:3.0000:4.0000", "PO-2:tea:5.0000:5.0000:0.0000" },
                TestDatabase.Query("SELECT PurchaseReferenceNumber || ':' || ItemIdFK || ':' || StockAvailable || ':' || StockInShop || ':' || StockInStoreroom FROM ItemStock WHERE OfficeIdFK = 1 ORDER BY 1").Rows.Cast<DataRow>().Select(r => r[0]));
        }

        [Fact]
        public void CancellingAnAuditIsConfirmedFirst()
        {
            NewAudit(enItemStockAuditType.FullStock);
            int questions = 0;
            string[] messages = RunAuditJob(list => OpenAudit(list, 1), form =>
            {
                if (!Loaded(form))
                {
                    return Comment(form, "Counted twice");
                }
                Later(form, () =>
                {
                    UiDriver.Field<ButtonFlat>(form, "btnCancelAudit").PerformClick();
                    Assert.Equal(0, Scalar("SELECT ItemsStockAuditStatusIdFK FROM ItemsStockAudit"));
                    UiDriver.Field<ButtonFlat>(form, "btnCancelAudit").PerformClick();
                    CloseWindow();
                });
                return true;
            }, text => (questions++ == 0) ? DialogResult.No : DialogResult.Yes);

            Assert.Equal(2, messages.Length);
            DataRow saved = TestDatabase.Query("SELECT * FROM ItemsStockAudit").Rows[0];
            Assert.Equal(new object[] { 4, 1, "Counted twice" }, new[] { "itemsstockauditstatusidfk", "completedby", "completedbycomments" }.Select(c => saved[c]));
        }

        [Fact]
        public void AuditIsReadOnlyToAUserWithoutTheRightToChangeIt()
        {
            TestDatabase.Execute(@"INSERT INTO UserRoles (RoleIdPK, RoleName) VALUES (3, 'Audits');
                INSERT INTO UserProfileRoles (UserProfileRoleIdPK, ProfileIdFK, RoleIdFK) VALUES (1, 8, 3);
                INSERT INTO RolePermissions (RolePermissionIdPK, RoleIdFK, PermissionId) VALUES
                    (1, 3, " + UserPermission_Primitive.Access_Audits + "), (2, 3, 111), (3, 3, 112)");
            NewAudit(enItemStockAuditType.FullStock);
            MainWindowTests.SignIn("Clerk", "pw");
            bool[] enabled = null;
            RunAuditJob(list => OpenAudit(list, 1), form =>
            {
                if (!Loaded(form))
                {
                    return false;
                }
                Later(form, () =>
                {
                    enabled = new[]
                    {
                        UiDriver.Field<ButtonEx>(form, "btnComplete").Enabled, UiDriver.Field<ButtonFlat>(form, "btnCancelAudit").Enabled,
                        UiDriver.Field<ToolStripButton>(form, "btnAddItemsInventory").Enabled, !UiDriver.Field<iGridEx>(form, "GridStockItemSummary").Cols["StockCounted"].ReadOnly
                    };
                    form.Close();
                    CloseWindow();
                });
                return true;
            });

            Assert.Equal(new[] { false, false, false, false }, enabled);
        }

        [Fact]
        public void AuditListIsRefusedWithoutItsPermission()
        {
            TestDatabase.Execute(@"INSERT INTO UserRoles (RoleIdPK, RoleName) VALUES (3, 'Audits');
                INSERT INTO UserProfileRoles (UserProfileRoleIdPK, ProfileIdFK, RoleIdFK) VALUES (1, 8, 3);
                INSERT INTO RolePermissions (RolePermissionIdPK, RoleIdFK, PermissionId) VALUES (1, 3, " + UserPermission_Primitive.Access_Audits + ")");
            NewAudit(enItemStockAuditType.FullStock);
            MainWindowTests.SignIn("Clerk", "pw");
            DataRow[] rows = null;
            string[] messages = RunAuditJob(list =>
            {
                rows = AuditRows(list);
                CloseWindow();
            });

            Assert.Equal("You do not have permission to do this.", messages.Distinct().Single());
            Assert.Empty(rows);
        }

        [Fact]
        public void BatchesWindowShowsEachBatchOfTheItemInTheOffice()
        {
            DataRow[] rows = null;
            using (var dialog = new ItemStockBatchesPrices { Item = CClientContext.Current.LinkedPOS.Cache.GetSellableItemsById("tea") })
            {
                UiDriver.Run(() => dialog.ShowDialog(), form =>
                {
                    if ((form != dialog) || !form.Visible)
                    {
                        return false;
                    }
                    rows = UiDriver.Field<GridViewSimple>(form, "GridItemStockBatches")._Grid.Rows.Cast<iGRow>().Select(r => (DataRow)r.Tag).ToArray();
                    form.Close();
                    return true;
                });
            }
            Assert.Equal(new object[] { 1.5m, 10m, 6m, 4m, 1.6m, 5m, 5m, 0m },
                rows.SelectMany(r => new[] { "CostNetPerUnit", "StockAvailable", "StockInShop", "StockInStoreroom" }.Select(c => r[c])));
        }

        [Fact]
        public void SaleBeyondTheStockIsRefusedAndOneBelowTheReorderLevelWarned()
        {
            var shortItems = new List<VMItemStockDetail>();
            Assert.Equal(enReturnCode.ERR_ITEM_QUANTITY_MORE_THAN_STOCK, CClientContext.Current.LinkedPOS.CheckItemStock("tea", enItemType.Regular, 0, 16m, shortItems));
            Assert.Equal(new object[] { "T01", "Green Tea", 16m, 15m }, new object[] { shortItems[0].ItemCode, shortItems[0].ItemName, shortItems[0].RequiredQuantity, shortItems[0].AvailableQuantity });
            Assert.Equal(enReturnCode.WARN_ITEM_STOCK_LESS_THAN_REORDER_LEVEL, CClientContext.Current.LinkedPOS.CheckItemStock("tea", enItemType.Regular, 0, 13m, new List<VMItemStockDetail>()));
            Assert.Equal(enReturnCode.Success, CClientContext.Current.LinkedPOS.CheckItemStock("tea", enItemType.Regular, 0, 12m, new List<VMItemStockDetail>()));

            decimal inShop = 0;
            Assert.Equal(enReturnCode.Success, CClientContext.Current.LinkedPOS.GetItemStockInShop("tea", enItemType.Regular, ref inShop));
            Assert.Equal(11m, inShop);
        }

        [Fact]
        public void AuditListShowsEachAuditNewestFirstWithItsStatusAndUsers()
        {
            TestDatabase.Execute(@"INSERT INTO ItemsStockAudit (ItemStockAuditIdPK, AuditSequenceNumber, AuditReferenceNumber, ItemsStockAuditStatusIdFK, OfficeIdFK, CreatedBy, CreatedDate, ApprovedBy, ApprovedDate) VALUES
                ('a1', 1, 'AUD-1', 3, 1, 1, '11/01/2026 09:00:00', 1, '11/03/2026 17:00:00'),
                ('a2', 2, 'AUD-2', 0, 1, 8, '12/01/2026 09:00:00', NULL, NULL)");
            DataRow[] rows = null;
            RunAuditJob(list =>
            {
                rows = AuditRows(list);
                CloseWindow();
            });

            Assert.Equal(new[] { "AUD-2", "AUD-1" }, rows.Select(r => r["AuditReferenceNumber"]));
            Assert.Equal(new[] { "In progress", "Completed" }, rows.Select(r => r["ItemsStockAuditStatusName"]));
            Assert.Equal("Counter Clerk", rows[0]["CreatedByName"]);
            Assert.Equal(new object[] { "Administrator", new DateTime(2026, 11, 3, 17, 0, 0) }, new[] { "ApprovedByName", "ApprovedDate" }.Select(c => rows[1][c]));
        }
    }
}
