using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS;
using ElteRio.LinkedPOS.AppContext;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using TenTec.Windows.iGridLib;
using Xunit;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// The items, non-stock and deposit items and products, opened from the main windows'
    /// toolbars on rows the tests put in, and their editors.
    /// </summary>
    public class ItemScreensTests
    {
        public ItemScreensTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(TestDatabase.ADMIN_AND_CLERK + @"DELETE FROM UserRoles;
                DELETE FROM Items; DELETE FROM ItemDepartments; DELETE FROM ItemBrands;
                INSERT INTO ItemDepartments (DepartmentIdPK, DepartmentCode, DepartmentName, StatusIdFK) VALUES (1, 'D01', 'Dairy', 1);
                INSERT INTO ItemBrands (BrandIdPK, BrandName, StatusIdFK) VALUES (1, 'Farmland', 1);");
            MainWindowTests.SignIn("Admin", "Admin");
            CRuntimeSettings.AllowItemVariants = false;
        }

        private static void PutItem(string _ItemIdPK, enItemType _ItemType, string _ItemCode, string _ItemName, decimal _Price, string _CommonSKU = null, int _StatusIdFK = 1)
        {
            TestDatabase.Execute(string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "INSERT INTO Items (ItemIdPK, ItemType, ItemCode, ItemName, SellingPricePerUnit, CommonSKU, IsVariant, StatusIdFK, DepartmentIdFK, BrandIdFK) VALUES ('{0}', {1}, '{2}', '{3}', {4}, {5}, {6}, {7}, 1, 1)",
                _ItemIdPK, (int)_ItemType, _ItemCode, _ItemName, _Price, (_CommonSKU == null) ? "NULL" : "'" + _CommonSKU + "'", (_CommonSKU == null) ? 0 : 1, _StatusIdFK));
        }

        private static DataRow[] Rows(Control _List, string _Grid)
        {
            return UiDriver.Field<GridViewSimple>(_List, _Grid)._Grid.Rows.Cast<iGRow>().Select(r => (DataRow)r.Tag).ToArray();
        }

        /// <summary>
        /// Shows the window and runs its handler; _OnList acts on the list the handler shows (null
        /// for none) and _OnDialog on each other window that opens then. Each closes the window
        /// when it is done. Gives the messages shown.
        /// </summary>
        private static string[] Drive(Form _Window, string _Handler, Action<Control> _OnList, Action<Form> _OnDialog = null)
        {
            Exception failure = null;
            Action<Action> guarded = act =>
            {
                try
                {
                    act();
                }
                catch (Exception ex)
                {
                    failure = ex;
                    MainWindowTests.CloseWindow(_Window);
                }
            };
            string[] messages = UiDriver.Run(() => _Window.ShowDialog(), form =>
            {
                if (!form.Visible || (form.GetType().Name == "WaitDialog"))
                {
                    return false;
                }
                if (form == _Window)
                {
                    form.BeginInvoke((MethodInvoker)(() => guarded(() =>
                    {
                        form.GetType().GetMethod(_Handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                        Application.DoEvents();
                        _OnList(UiDriver.Field<Panel>(form, "pnlClientArea").Controls.Cast<Control>().SingleOrDefault());
                    })));
                }
                else
                {
                    form.BeginInvoke((MethodInvoker)(() => guarded(() => _OnDialog?.Invoke(form))));
                }
                return true;
            }).ToArray();
            _Window.Dispose();
            if (failure != null)
            {
                throw new InvalidOperationException("The test's act failed: " + failure);
            }
            return messages;
        }

        private static DataRow[] ListShown(Form _Window, string _Handler, string _Grid)
        {
            DataRow[] rows = null;
            Drive(_Window, _Handler, list =>
            {
                rows = Rows(list, _Grid);
                MainWindowTests.CloseWindow(_Window);
            });
            return rows;
        }

        /// <summary>
        /// Shows the editor, lets _Fill fill it, presses OK and closes it if it stays open. Gives
        /// the messages shown.
        /// </summary>
        private static string[] PressOK(Form _Editor, Action<Form> _Fill)
        {
            string[] messages = UiDriver.Run(() => _Editor.ShowDialog(), form =>
            {
                if ((form != _Editor) || !form.Visible)
                {
                    return false;
                }
                form.BeginInvoke((MethodInvoker)(() =>
                {
                    _Fill(form);
                    UiDriver.Field<ButtonFlat>(form, "btnOK").PerformClick();
                    form.Close();
                }));
                return true;
            }).ToArray();
            _Editor.Dispose();
            return messages;
        }

        private static void Fill(Form _Editor, string _Field, string _Value)
        {
            UiDriver.Field<TextBoxField>(_Editor, _Field)._Value = _Value;
        }

        [Fact]
        public void ItemsListShowsTheItemsWithTheNamesOfWhatTheyBelongTo()
        {
            PutItem("i-2", enItemType.Regular, "B200", "Butter", 3.5m, _StatusIdFK: 2);
            PutItem("i-1", enItemType.Regular, "A100", "Milk", 1.2m);
            PutItem("n-1", enItemType.NonStockItem, "N100", "Napkins", 0.5m);

            DataRow[] rows = ListShown(new AppMainWindowEx(), "mainToolbar_BTN_ITEMS_Click", "GridItems");

            Assert.Equal(new[] { "Milk", "Butter" }, rows.Select(r => r["ItemName"]));
            Assert.Equal(new object[] { 1, 2 }, rows.Select(r => r["SequenceNumber"]));
            Assert.Equal(new[] { "Dairy", "Dairy" }, rows.Select(r => r["DepartmentName"]));
            Assert.Equal(new[] { "Farmland", "Farmland" }, rows.Select(r => r["BrandName"]));
            Assert.Equal(new[] { "Active", "Inactive" }, rows.Select(r => r["StatusName"]));
        }

        [Fact]
        public void NonStockItemsListShowsOnlyTheNonStockItems()
        {
            PutItem("i-1", enItemType.Regular, "A100", "Milk", 1.2m);
            PutItem("n-1", enItemType.NonStockItem, "N100", "Napkins", 0.5m);

            DataRow[] rows = ListShown(new AppMainWindow(), "mainToolbar_BTN_ITEMS_NON_STOCK_Click", "GridNonStockItems");

            Assert.Equal(new[] { "Napkins" }, rows.Select(r => r["ItemName"]));
        }

        [Fact]
        public void DepositItemsListShowsOnlyTheDepositItems()
        {
            PutItem("i-1", enItemType.Regular, "A100", "Milk", 1.2m);
            PutItem("d-1", enItemType.Deposit, "DEP1", "Bottle deposit", 0.25m);

            DataRow[] rows = ListShown(new AppMainWindowEx(), "mainToolbar_BTN_ITEMS_DEPOSIT_ITEMS_Click", "GridItems");

            Assert.Equal(new[] { "Bottle deposit" }, rows.Select(r => r["ItemName"]));
            Assert.Equal(new object[] { 0.25m }, rows.Select(r => r["SellingPricePerUnit"]));
        }

        [Fact]
        public void ProductsListShowsEachProductWithTheNumberOfItsVariants()
        {
            PutItem("v-1", enItemType.Regular, "TS-S", "T-Shirt", 10m, "TSHIRT");
            PutItem("v-2", enItemType.Regular, "TS-M", "T-Shirt", 10m, "TSHIRT");
            PutItem("v-3", enItemType.Regular, "CAP-1", "Cap", 5m, "CAP");
            PutItem("i-1", enItemType.Regular, "A100", "Milk", 1.2m);

            DataRow[] rows = ListShown(new AppMainWindowEx(), "mainToolbar_BTN_PRODUCTS_Click", "gvList");

            Assert.Equal(new[] { "CAP", "TSHIRT" }, rows.Select(r => r["CommonSKU"]));
            Assert.Equal(new[] { "Cap", "T-Shirt" }, rows.Select(r => r["ItemName"]));
            Assert.Equal(new object[] { 1, 2 }, rows.Select(r => r["VariantsCount"]));
            Assert.Equal(new[] { "Dairy", "Dairy" }, rows.Select(r => r["DepartmentName"]));
        }

        [Fact]
        public void ItemsAreNotListedToAUserWhoMayOnlyOpenTheList()
        {
            PutItem("i-1", enItemType.Regular, "A100", "Milk", 1.2m);
            TestDatabase.Execute(@"INSERT INTO UserRoles (RoleIdPK, RoleName) VALUES (3, 'Stock Viewer');
                INSERT INTO UserProfileRoles (UserProfileRoleIdPK, ProfileIdFK, RoleIdFK) VALUES (1, 8, 3);
                INSERT INTO RolePermissions (RolePermissionIdPK, RoleIdFK, PermissionId) VALUES (1, 3, " + Permissions.ItemView + ")");
            MainWindowTests.SignIn("Clerk", "pw");
            DataRow[] rows = null;

            string[] messages = Drive(new AppMainWindowEx(), "mainToolbar_BTN_ITEMS_Click", list =>
            {
                rows = Rows(list, "GridItems");
                MainWindowTests.CloseWindow(list.FindForm());
            });

            Assert.Empty(rows);
            Assert.Contains("You do not have permission to do this.", messages);
        }

        [Fact]
        public void NewItemIsSavedFromTheItemsListAndCanBeSold()
        {
            DataRow[] rows = null;
            Form window = new AppMainWindowEx();

            Drive(window, "mainToolbar_BTN_ITEMS_Click", list => UiDriver.Field<ToolStripButton>(UiDriver.Field<GridViewSimple>(list, "GridItems"), "btnNew").PerformClick(), editor =>
            {
                Assert.IsAssignableFrom<ItemEditor>(editor);
                Fill(editor, "fldItemCode", "C300");
                Fill(editor, "fldItemName", "Cheese");
                Fill(editor, "fldSellingPrice", "4.75");
                UiDriver.Field<ComboBoxInt32ValueField>(editor, "fldDepartment")._SelectedValue = 1;
                UiDriver.Field<ButtonFlat>(editor, "btnOK").PerformClick();
                rows = Rows(UiDriver.Field<Panel>(window, "pnlClientArea").Controls[0], "GridItems");
                MainWindowTests.CloseWindow(window);
            });

            DataRow row = rows.Single();
            Assert.Equal("Cheese", row["ItemName"]);
            Assert.Equal("Dairy", row["DepartmentName"]);
            Assert.Equal(4.75m, row["SellingPricePerUnit"]);
            VMItem sold = CClientContext.Current.LinkedPOS.Cache.GetSellableItemsByCode("c300");
            Assert.Equal("Cheese", sold.ItemName);
            Assert.Equal((int)enItemType.Regular, sold.ItemType);
        }

        [Fact]
        public void EditorAsksForTheItemCode()
        {
            string[] messages = PressOK(new ItemEditor(), editor => Fill(editor, "fldItemName", "Cheese"));

            Assert.Equal(new[] { "Please enter the item code." }, messages);
            Assert.Empty(StoredItems(enItemType.All));
        }

        [Fact]
        public void EditorRefusesAPriceThatIsNotANumber()
        {
            string[] messages = PressOK(new DepositItemEditor(), editor =>
            {
                Fill(editor, "fldItemCode", "DEP1");
                Fill(editor, "fldItemName", "Bottle deposit");
                Fill(editor, "fldSellingPrice", "ten");
            });

            Assert.Equal(new[] { "Please enter a valid number." }, messages);
            Assert.Empty(StoredItems(enItemType.All));
        }

        [Fact]
        public void ItemIsNotSavedWithTheCodeOfAnotherItem()
        {
            PutItem("i-1", enItemType.Regular, "A100", "Milk", 1.2m);

            string[] messages = PressOK(new ItemNonStockEditor { ObjectMode = enObjectMode.Add }, editor =>
            {
                Fill(editor, "fldItemCode", "a100 ");
                Fill(editor, "fldItemName", "Straws");
            });

            Assert.Equal(new[] { "An item with this code already exists." }, messages);
            Assert.Equal(new[] { "Milk" }, StoredItems(enItemType.All).Select(r => r["ItemName"]));
        }

        [Fact]
        public void EditedNonStockItemIsSavedWithItsNewPrice()
        {
            PutItem("n-1", enItemType.NonStockItem, "N100", "Napkins", 0.5m);
            DataRow[] rows = null;
            string shownPrice = null;
            Form window = new AppMainWindow();

            Drive(window, "mainToolbar_BTN_ITEMS_NON_STOCK_Click", list => UiDriver.Field<GridViewSimple>(list, "GridNonStockItems").PerformEditButtonClick(), editor =>
            {
                Assert.IsType<ItemNonStockEditor>(editor);
                shownPrice = UiDriver.Field<TextBoxField>(editor, "fldSellingPrice")._Value;
                Fill(editor, "fldSellingPrice", "0.6");
                UiDriver.Field<ButtonFlat>(editor, "btnOK").PerformClick();
                rows = Rows(UiDriver.Field<Panel>(window, "pnlClientArea").Controls[0], "GridNonStockItems");
                MainWindowTests.CloseWindow(window);
            });

            Assert.Equal("0.5", shownPrice);
            Assert.Equal(new object[] { 0.6m }, rows.Select(r => r["SellingPricePerUnit"]));
            Assert.Equal(new object[] { "n-1" }, rows.Select(r => r["ItemIdPK"]));
        }

        [Fact]
        public void NewProductIsSavedWithItsVariants()
        {
            CRuntimeSettings.AllowItemVariants = true;
            Form window = new AppMainWindowEx();

            Drive(window, "mainToolbar_BTN_ITEMS_Click", list => UiDriver.Field<ToolStripButton>(UiDriver.Field<GridViewSimple>(list, "GridItems"), "btnNew").PerformClick(), dialog =>
            {
                if (dialog is NormalItemOrWithVariantsDialog)
                {
                    UiDriver.Field<RadioButton>(dialog, "rdoItemWithVariants").Checked = true;
                    UiDriver.Field<ButtonFlat>(dialog, "btnOK").PerformClick();
                    return;
                }
                Assert.IsAssignableFrom<ItemEditorWithVariants>(dialog);
                Fill(dialog, "fldCommonSKU", "TSHIRT");
                Fill(dialog, "fldItemName", "T-Shirt");
                DataGridView variants = UiDriver.Field<DataGridView>(dialog, "gvVariants");
                variants.Rows.Add("TS-S", "Red", "S", "4", "10");
                variants.Rows.Add("TS-M", "Red", "M", "4", "11");
                UiDriver.Field<ButtonFlat>(dialog, "btnOK").PerformClick();
                MainWindowTests.CloseWindow(window);
            });

            DataRow[] rows = StoredItems(enItemType.Regular);
            Assert.Equal(new[] { "TS-M", "TS-S" }, rows.Select(r => r["ItemCode"]));
            Assert.All(rows, r => Assert.Equal("TSHIRT", r["CommonSKU"]));
            Assert.All(rows, r => Assert.Equal(1, r["IsVariant"]));
            Assert.Equal(new object[] { 11m, 10m }, rows.Select(r => r["SellingPricePerUnit"]));
        }

        [Fact]
        public void ProductIsNotSavedWithTheCodeOfAnotherProduct()
        {
            PutItem("v-1", enItemType.Regular, "TS-S", "T-Shirt", 10m, "TSHIRT");
            ItemEditorWithVariants editor = new ItemEditorWithVariants { ObjectMode = enObjectMode.ADD };

            string[] messages = PressOK(editor, form =>
            {
                Fill(form, "fldCommonSKU", "TSHIRT");
                Fill(form, "fldItemName", "Polo");
                UiDriver.Field<DataGridView>(form, "gvVariants").Rows.Add("PO-S", "Blue", "S", "5", "12");
            });

            Assert.Equal(new[] { "A product with this code already exists." }, messages);
            Assert.Equal(new[] { "T-Shirt" }, StoredItems(enItemType.All).Select(r => r["ItemName"]));
        }

        [Fact]
        public void OnlineCatalogueThatCannotBeReachedAddsNoItems()
        {
            PutItem("i-1", enItemType.Regular, "A100", "Milk", 1.2m);
            DataRow[] rows = null;

            string[] messages = Drive(new AppMainWindowEx(), "mainToolbar_BTN_ITEMS_Click", list =>
            {
                UiDriver.Field<ToolStripButton>(UiDriver.Field<GridViewSimple>(list, "GridItems"), "btnOnline").PerformClick();
                rows = Rows(list, "GridItems");
                MainWindowTests.CloseWindow(list.FindForm());
            });

            Assert.Equal(new[] { "The online catalogue could not be reached." }, messages);
            Assert.Equal(new[] { "Milk" }, rows.Select(r => r["ItemName"]));
        }

        [Fact]
        public void CacheSellsOnlyActiveItemsAndKeepsEveryItemById()
        {
            PutItem("i-1", enItemType.Regular, "A100", "Milk", 1.2m);
            PutItem("i-2", enItemType.Regular, "B200", "Butter", 3.5m, _StatusIdFK: 2);
            TestDatabase.Execute("UPDATE Items SET InternationalItemCode = '5012345678900' WHERE ItemIdPK = 'i-1'");
            CAppCache.INSTANCE.RefreshItemsAndProductsCache("EN");
            IAppCache cache = CClientContext.Current.LinkedPOS.Cache;

            Assert.Equal("i-1", cache.GetSellableItemsByCode("5012345678900").ItemIdPK);
            Assert.Equal("i-1", cache.GetSellableItemsByName("MILK").ItemIdPK);
            Assert.Equal("Dairy", cache.GetSellableItemsById("i-1").DepartmentName);
            Assert.Null(cache.GetSellableItemsByCode("B200"));
            Assert.Null(cache.GetSellableItemsById("i-2"));
            Assert.Equal("Butter", cache.GetAllSellableItemsAndProductsById("i-2").ItemName);
            Assert.Null(cache.GetAllSellableItemsAndProductsById("i-2", false));
        }

        [Fact]
        public void ItemLookupGivesTheItemsChosenAmongThoseOfItsType()
        {
            PutItem("i-1", enItemType.Regular, "A100", "Milk", 1.2m);
            PutItem("i-2", enItemType.Regular, "B200", "Butter", 3.5m);
            PutItem("n-1", enItemType.NonStockItem, "N100", "Napkins", 0.5m);
            ItemLookupDialog lookup = new ItemLookupDialog { _ItemType = enItemType.Inventory, _AllowMultipleRowSection = true };
            string[] listed = null;
            DialogResult result = DialogResult.None;

            UiDriver.Run(() => result = lookup.ShowDialog(), form =>
            {
                if ((form != lookup) || !form.Visible)
                {
                    return false;
                }
                form.BeginInvoke((MethodInvoker)(() =>
                {
                    GridViewSimple grid = UiDriver.Field<GridViewSimple>(lookup, "gvList");
                    listed = Rows(lookup, "gvList").Select(r => (string)r["ItemName"]).ToArray();
                    grid._Grid.Rows.Cast<iGRow>().ToList().ForEach(r => r.Selected = true);
                    UiDriver.Field<ToolStripButton>(grid, "btnOk").PerformClick();
                }));
                return true;
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(new[] { "Milk", "Butter" }, listed);
            Assert.Equal(new[] { "i-1", "i-2" }, lookup._SelectedItemsList.Select(i => i.ItemIdFK));
            Assert.Equal(3.5m, lookup._SelectedItemsList[1].SellingPricePerUnit);
            lookup.Dispose();
        }

        /// <summary>
        /// The items of the type as stored now, in the order of their codes.
        /// </summary>
        private static DataRow[] StoredItems(enItemType _ItemType)
        {
            DataTable table = null;
            CClientContext.Current.LinkedPOS.GetItemsLookupList(_ItemType, ref table, null);
            return table.Rows.Cast<DataRow>().ToArray();
        }
    }
}
