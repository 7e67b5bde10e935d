using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.FenreTor;
using ElteRio.LinkedPOS;
using ElteRio.LinkedPOS.AppContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using Xunit;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// The restaurant: its departments, sales and sale returns lists, the menu designer and the
    /// tables layout opened from the main windows' toolbars on rows the tests put in, the
    /// restaurant terminal selling a table's order and taking its payment, and the rules they rest
    /// on: the users' menus, the permissions, the orders that may not be saved or moved.
    /// </summary>
    public class RestaurantTests
    {
        private const string FLOOR_PLAN = "<FloorPlan><Version>1.0.0.0</Version><Floors><Floor><OrderId>0</OrderId><FloorName>Ground</FloorName><FloorObjects>" +
            "<FloorObject><ObjectType>RectangleTable</ObjectType><OrderId>0</OrderId><Text>T1</Text><X>20</X><Y>20</Y><Width>100</Width><Height>60</Height></FloorObject>" +
            "<FloorObject><ObjectType>OvalVerticalTable</ObjectType><OrderId>1</OrderId><Text>T2</Text><X>150</X><Y>20</Y><Width>60</Width><Height>100</Height></FloorObject>" +
            "</FloorObjects></Floor></Floors></FloorPlan>";

        public RestaurantTests()
        {
            TestDatabase.Execute(@"DELETE FROM UserProfile WHERE ProfileIdPK > 1;
                DELETE FROM UserProfileRoles; DELETE FROM RolePermissions; DELETE FROM UserRestuMenus;
                UPDATE UserProfile SET Password = encode(sha256(convert_to('admin:Admin', 'UTF8')), 'hex'), IsLockedOut = false WHERE ProfileIdPK = 1;
                INSERT INTO UserProfile (ProfileIdPK, UserName, FullName, Password, IsActive, OfficeIdFK, DesignationIdFK)
                    VALUES (8, 'Clerk', 'Counter Clerk', encode(sha256(convert_to('clerk:pw', 'UTF8')), 'hex'), true, 1, 1);
                INSERT INTO UserRestuMenus (UserRestuMenuIdPK, UserIdFK, MenuName) VALUES ('um-1', 8, 'Lunch');
                DELETE FROM RestuDepartments; INSERT INTO RestuDepartments (RestuDepartmentIdPK, RestuDepartmentName) VALUES (2, 'Bar'), (1, 'Kitchen');
                DELETE FROM RestuOrders; DELETE FROM RestuOrderItems; DELETE FROM RestuOrderItemModifiers; DELETE FROM RestuOrderReturns;
                DELETE FROM RestuMenuCategories; DELETE FROM RestuMenuItems; DELETE FROM RestuMenuSubCategories; DELETE FROM RestuMenuSubCategoryItems;
                INSERT INTO RestuMenuCategories (MenuCategoryIdPK, MenuName, MenuCategoryName, OrderId) VALUES (1, 'Default', 'Mains', 0), (2, 'Lunch', 'Soups', 0), (3, 'Dinner', 'Grill', 0);
                INSERT INTO RestuMenuItems (RestuMenuItemIdPK, MenuCategoryIdFK, ItemIdFK, ItemName, OrderId, IsActive) VALUES ('mi-1', 1, 'it-burger', 'Burger', 0, 1);
                DELETE FROM Items; DELETE FROM ItemStock; DELETE FROM LedgerGeneral;
                INSERT INTO Items (ItemIdPK, ItemType, ItemCode, ItemName, PurchasePricePerUnitAfterDiscount, SellingPricePerUnit, DefaultSellingQuantity, StatusIdFK)
                    VALUES ('it-burger', 1, 'BRG', 'Burger', 5, 12.5, 1, 1);
                INSERT INTO ItemStock (ItemStockIdPK, ItemIdFK, OfficeIdFK, CostNetPerUnit, StockReceived, StockAvailable, StockInShop, CreatedDate)
                    VALUES ('st-burger', 'it-burger', 1, 5, 100, 100, 100, '12/01/2026 09:00:00');
                DELETE FROM Settings WHERE SettingName = 'RESTAURANT_FLOOR_PLAN';
                DELETE FROM UserDesignations WHERE DesignationIdPK = 1; INSERT INTO UserDesignations (DesignationIdPK, DesignationName) VALUES (1, 'Waiter');
                DELETE FROM TaxDefinitions; DELETE FROM TaxDefinitionEntities; DELETE FROM DiscountDefinitions; DELETE FROM DiscountDefinitionEntities;");
            MainWindowTests.SignIn("Admin", "Admin");
            MainWindowTests.LoadLocale();
            CAppCache.INSTANCE.RefreshItemsAndProductsCache("EN");
            CAppCache.INSTANCE.RefreshRestaurantDepartmentsCache("EN");
            CAppCache.INSTANCE.RefreshItemSaleTaxDefinationsCache("EN");
            CAppCache.INSTANCE.RefreshCustomerItemDiscountDefinationsCache("EN");
        }

        private static object Invoke(object _Target, string _Method, params object[] _Args)
        {
            return _Target.GetType().GetMethod(_Method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(_Target, _Args);
        }

        private static void PutFloorPlan()
        {
            TestDatabase.Execute("INSERT INTO Settings (SettingIdPK, SettingName, SettingValueEx, OfficeIdFK, UserId) VALUES ('set-floor', 'RESTAURANT_FLOOR_PLAN', '" + FLOOR_PLAN + "', 1, 1)");
        }

        /// <summary>
        /// Runs the window's handler; the screen it shows in the client area goes to _OnScreen, each
        /// window it opens to _OnDialog. Gives the messages shown.
        /// </summary>
        private static string[] Drive(Form _Window, string _Handler, Action<Control> _OnScreen, Action<Form> _OnDialog = null)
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
            string[] messages = UiDriver.Run(() => _Window.ShowDialog(), form =>
            {
                if (!form.Visible)
                {
                    return false;
                }
                if (form == _Window)
                {
                    form.BeginInvoke((MethodInvoker)(() =>
                    {
                        guard(() => Invoke(form, _Handler, form, EventArgs.Empty));
                        Application.DoEvents();
                        guard(() => _OnScreen?.Invoke(UiDriver.Field<Panel>(form, "pnlClientArea").Controls.Cast<Control>().SingleOrDefault()));
                        MainWindowTests.CloseWindow(form);
                    }));
                    return true;
                }
                form.BeginInvoke((MethodInvoker)(() => guard(() => _OnDialog?.Invoke(form))));
                return true;
            }, answer: text => DialogResult.OK).ToArray();
            _Window.Dispose();
            if (failure != null)
            {
                throw new InvalidOperationException("The test's act failed: " + failure);
            }
            return messages;
        }

        private static string[] Column(DataRow[] _Rows, string _Column)
        {
            return _Rows.Select(r => r[_Column].ToString()).ToArray();
        }

        [Fact]
        public void DepartmentsAreListedInBothMainWindows()
        {
            foreach (Form window in new Form[] { new AppMainWindow(), new AppMainWindowEx() })
            {
                DataRow[] rows = MainWindowTests.ListShownBy(window, "mainToolbar_BTN_RESTAURANT_DEPARTMENTS_Click");
                Assert.Equal(new[] { "Kitchen", "Bar" }, Column(rows, "RestuDepartmentName"));
            }
        }

        [Fact]
        public void SalesListShowsTheOfficesOrdersWithTheirState()
        {
            TestDatabase.Execute(@"INSERT INTO RestuOrders (RestuOrderIdPK, InvoiceNumber, GrandTotal, CreatedDate, CreatedByName, OfficeIdFK, TableOrRoomName, RestuOrderStatusIdFK) VALUES
                ('ro-2', 'R1-000002', 30, '12/12/2026 20:00:00', 'Admin', 1, 'T2', 0),
                ('ro-1', 'R1-000001', 45, '12/12/2026 19:00:00', 'Admin', 1, 'T1', 1),
                ('ro-9', 'R2-000001', 99, '12/12/2026 18:00:00', 'Admin', 2, 'T1', 1)");
            DataRow[] rows = MainWindowTests.ListShownBy(new AppMainWindow(), "mainToolbar_BTN_RESTAURANT_SALES_Click");
            Assert.Equal(new[] { "R1-000001", "R1-000002" }, Column(rows, "InvoiceNumber"));
            Assert.Equal(new[] { "Paid", "Open" }, Column(rows, "RestuOrderStatusName"));
        }

        [Fact]
        public void SaleReturnsListShowsTheOfficesReturnsWithTheirOrders()
        {
            TestDatabase.Execute(@"INSERT INTO RestuOrders (RestuOrderIdPK, InvoiceNumber, OfficeIdFK) VALUES ('ro-1', 'R1-000001', 1);
                INSERT INTO RestuOrderReturns (RestuOrderReturnIdPK, ReturnNumber, RestuOrderIdFK, ReturnDate, ReturnTotal, OfficeIdFK) VALUES
                ('rr-1', 'RR-1', 'ro-1', '12/12/2026 21:00:00', 12.5, 1),
                ('rr-2', 'RR-2', 'ro-1', '12/12/2026 22:00:00', 7, 2)");
            DataRow[] rows = MainWindowTests.ListShownBy(new AppMainWindow(), "mainToolbar_BTN_RESTAURANT_SALE_RETURNS_Click");
            Assert.Equal(new[] { "RR-1" }, Column(rows, "ReturnNumber"));
            Assert.Equal(new[] { "R1-000001" }, Column(rows, "InvoiceNumber"));
        }

        [Fact]
        public void MenuDesignerShowsTheMenuAndSavesANewCategory()
        {
            string[] tabs = null;
            string[] messages = Drive(new AppMainWindowEx(), "mainToolbar_BTN_RESTAURANT_MENU_DESIGNER_Click", screen =>
            {
                MenuDesignerControl designer = Assert.IsType<MenuDesignerControl>(screen);
                TabControl categories = UiDriver.Field<TabControl>(designer, "tabMenuCategories");
                tabs = categories.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
                UiDriver.Field<ToolStripTextBox>(designer, "txtCategoryName").Text = "Desserts";
                UiDriver.Field<ToolStripButton>(designer, "btnAddCategory").PerformClick();
                UiDriver.Field<ToolStripButton>(designer, "btnSave").PerformClick();
            });
            Assert.Equal(new[] { "Mains" }, tabs);
            Assert.Equal(new[] { "The menu is saved." }, messages);
            DataRow[] saved = TestDatabase.Query("SELECT MenuCategoryIdPK, MenuCategoryName FROM RestuMenuCategories WHERE MenuName = 'Default' ORDER BY OrderId").Rows.Cast<DataRow>().ToArray();
            Assert.Equal(new[] { "Mains", "Desserts" }, Column(saved, "MenuCategoryName"));
            Assert.Equal(new[] { "it-burger" }, Column(TestDatabase.Query("SELECT ItemIdFK FROM RestuMenuItems WHERE MenuCategoryIdFK = " + saved[0]["MenuCategoryIdPK"]).Rows.Cast<DataRow>().ToArray(), "ItemIdFK"));
        }

        [Fact]
        public void TablesLayoutAddsAFloorAndATableAndSavesThePlan()
        {
            string[] messages = Drive(new AppMainWindow(), "mainToolbar_BTN_RESTAURANT_TABLES_LAYOUT_Click", screen =>
            {
                RestaurantFloorPlanControl layout = Assert.IsType<RestaurantFloorPlanControl>(screen);
                ToolStripTextBox name = UiDriver.Field<ToolStripTextBox>(layout, "txtName");
                name.Text = "Terrace";
                UiDriver.Field<ToolStripButton>(layout, "btnAddFloor").PerformClick();
                name.Text = "P1";
                UiDriver.Field<ToolStripButton>(layout, "btnAddTable").PerformClick();
                TabControl floors = UiDriver.Field<TabControl>(layout, "tabFloors");
                Assert.Equal(new[] { "P1" }, floors.SelectedTab.Controls.OfType<FloorDisplayCanvas>().Single().FloorObjectList.Select(t => t.FloorObject.Text).ToArray());
                UiDriver.Field<ToolStripButton>(layout, "btnSave").PerformClick();
            });
            Assert.Equal(new[] { "The floor plan is saved." }, messages);
            CRestaurantFloorPlan plan = new CRestaurantFloorPlan();
            plan.Open((string)TestDatabase.Query("SELECT SettingValueEx FROM Settings WHERE SettingName = 'RESTAURANT_FLOOR_PLAN' AND OfficeIdFK = 1").Rows[0][0]);
            Assert.Equal("Terrace", plan.Floors.Single().FloorName);
            Assert.Equal(new[] { "P1" }, plan.Floors.Single().FloorObjectList.Select(t => t.Text).ToArray());
        }

        [Fact]
        public void TablesAndFloorsKeepTheirIdsWhenOthersAreRemoved()
        {
            PutFloorPlan();
            Drive(new AppMainWindow(), "mainToolbar_BTN_RESTAURANT_TABLES_LAYOUT_Click", screen =>
            {
                TabControl floors = UiDriver.Field<TabControl>(screen, "tabFloors");
                ToolStripTextBox name = UiDriver.Field<ToolStripTextBox>(screen, "txtName");
                FloorDisplayCanvas ground = floors.TabPages[0].Controls.OfType<FloorDisplayCanvas>().Single();
                Invoke(screen, "Canvas_OnFloorDisplayObjectActivated", ground.FloorObjectList.Single(t => t.FloorObject.Text == "T1"));
                UiDriver.Field<ToolStripButton>(screen, "btnRemoveTable").PerformClick();
                name.Text = "T3";
                UiDriver.Field<ToolStripButton>(screen, "btnAddTable").PerformClick();
                foreach (string floor in new[] { "Terrace", "Roof" })
                {
                    name.Text = floor;
                    UiDriver.Field<ToolStripButton>(screen, "btnAddFloor").PerformClick();
                }
                floors.SelectedIndex = 1;
                UiDriver.Field<ToolStripButton>(screen, "btnRemoveFloor").PerformClick();
                UiDriver.Field<ToolStripButton>(screen, "btnSave").PerformClick();
            });
            CRestaurantFloorPlan plan = new CRestaurantFloorPlan();
            plan.Open((string)TestDatabase.Query("SELECT SettingValueEx FROM Settings WHERE SettingName = 'RESTAURANT_FLOOR_PLAN' AND OfficeIdFK = 1").Rows[0][0]);
            // Orders are kept by floor and table id: those left keep theirs, and new ones take the next.
            Assert.Equal(new[] { "Ground:0", "Roof:2" }, plan.Floors.Select(f => f.FloorName + ":" + f.OrderId));
            Assert.Equal(new[] { "T2:1", "T3:2" }, plan.Floors[0].FloorObjectList.Select(t => t.Text + ":" + t.OrderId));
        }

        /// <summary>
        /// At the terminal that the main window's handler opens, table T1 is chosen and a burger of
        /// the menu added twice (_Reopen: then T2 and T1 again); the payment dialog goes to _Pay,
        /// and the terminal is closed.
        /// </summary>
        private static (string[] Messages, string Total, bool OccupiedBeforePayment, bool OccupiedAfterPayment) SellTwoBurgersAtT1(Action<RestaurantPaymentDialog> _Pay, bool _Reopen = false)
        {
            PutFloorPlan();
            bool occupiedBeforePayment = false, occupiedAfterPayment = true;
            string total = null;
            string[] messages = Drive(new AppMainWindow(), "mainToolbar_BTN_RESTAURANT_SALES_TERMINAL_Click", null, form =>
            {
                if (form is RestaurantSalesTerminalWindow terminal)
                {
                    FloorDisplayCanvas canvas = UiDriver.Field<TabControl>(terminal, "tabFloors").TabPages[0].Controls.OfType<FloorDisplayCanvas>().Single();
                    IFloorDisplayObject table = canvas.FloorObjectList.Single(t => t.FloorObject.Text == "T1");
                    Invoke(terminal, "Canvas_OnFloorDisplayObjectActivated", table);
                    RestaurantSaleOrderMenuControl4 menu = UiDriver.Field<RestaurantSaleOrderMenuControl4>(terminal, "ctrlMenu");
                    ButtonFlat burger = AllControls(menu).OfType<ButtonFlat>().Single(b => b.Tag is List<VMItem>);
                    Invoke(menu, "btnMenuItem_Click", burger, EventArgs.Empty);
                    Invoke(menu, "btnMenuItem_Click", burger, EventArgs.Empty);
                    if (_Reopen)
                    {
                        Invoke(terminal, "Canvas_OnFloorDisplayObjectActivated", canvas.FloorObjectList.Single(t => t.FloorObject.Text == "T2"));
                        Invoke(terminal, "Canvas_OnFloorDisplayObjectActivated", table);
                    }
                    total = UiDriver.Field<Label>(terminal, "lblTotal").Text;
                    occupiedBeforePayment = table.IsOccupied;
                    UiDriver.Field<ButtonFlat>(terminal, "btnPay").PerformClick();
                    occupiedAfterPayment = table.IsOccupied;
                    terminal.Close();
                }
                else if (form is RestaurantPaymentDialog payment)
                {
                    _Pay(payment);
                }
            });
            return (messages, total, occupiedBeforePayment, occupiedAfterPayment);
        }

        /// <summary>
        /// At the terminal a table is chosen and a burger of the menu added twice; the order is paid
        /// in cash and saved with its lines and its balanced ledger entries, and the table is free.
        /// </summary>
        [Fact]
        public void TerminalSellsATablesOrderAndPostsItsPayment()
        {
            (string[] messages, string total, bool occupiedBeforePayment, bool occupiedAfterPayment) = SellTwoBurgersAtT1(payment =>
            {
                Invoke(payment, "btnDueAmount_Click", payment, EventArgs.Empty);
                Invoke(payment, "btnCash_Click", payment, EventArgs.Empty);
                Invoke(payment, "btnCompleteNormal_Click", payment, EventArgs.Empty);
            });
            Assert.Empty(messages);
            Assert.Equal(CFormatHelper.FormatNumber(25m, CLocale.DigitsAfterDecimalInAmount), total);
            Assert.True(occupiedBeforePayment);
            Assert.False(occupiedAfterPayment);

            DataRow order = TestDatabase.Query("SELECT * FROM RestuOrders").Rows.Cast<DataRow>().Single();
            Assert.Equal("R1-000001", order["InvoiceNumber"]);
            Assert.Equal((int)enRestuOrderStatus.Paid, order["RestuOrderStatusIdFK"]);
            Assert.Equal("T1", order["TableOrRoomName"]);
            Assert.Equal(25m, (decimal)order["GrandTotal"]);
            Assert.Equal(25m, (decimal)order["PaidSettled"]);
            DataRow[] lines = TestDatabase.Query("SELECT * FROM RestuOrderItems").Rows.Cast<DataRow>().ToArray();
            Assert.All(lines, l => Assert.Equal("it-burger", l["ItemIdFK"]));
            Assert.Equal(2m, lines.Sum(l => (decimal)l["QuantitySold"]));
            Assert.Equal(10m, lines.Sum(l => (decimal)l["AverageItemTotalNetCost"]));

            DataRow[] ledger = TestDatabase.Query("SELECT AccountIdFK, Debit, Credit FROM LedgerGeneral WHERE LedgerGeneralSourceSourceIdFK = '" + order["RestuOrderIdPK"] + "'").Rows.Cast<DataRow>().ToArray();
            Assert.Equal(ledger.Sum(r => (decimal)r["Debit"]), ledger.Sum(r => (decimal)r["Credit"]));
            Assert.Equal(25m, ledger.Where(r => r["AccountIdFK"].ToString() == POSConstants.ACCOUNT_Sales.AccountIdPK).Sum(r => (decimal)r["Credit"]));
            Assert.Equal(25m, ledger.Where(r => r["AccountIdFK"].ToString() == POSConstants.ACCOUNT_Cash.AccountIdPK).Sum(r => (decimal)r["Debit"]));
            Assert.Equal(10m, ledger.Where(r => r["AccountIdFK"].ToString() == POSConstants.ACCOUNT_Cost_Of_Goods_And_Services_Sold.AccountIdPK).Sum(r => (decimal)r["Debit"]));
        }

        /// <summary>
        /// While the order of 25.00 is paid, 10.00 first, the payment dialog shows the order's total
        /// and what is left of it; the paid order takes the two burgers from the office's stock, at
        /// the stock's cost, though the item has no purchase price.
        /// </summary>
        [Fact]
        public void PaymentShowsTotalAndBalanceAndThePaidOrderTakesItsStockAtItsCost()
        {
            TestDatabase.Execute(@"UPDATE Items SET PurchasePricePerUnitAfterDiscount = 0 WHERE ItemIdPK = 'it-burger';
                UPDATE ItemStock SET CostNetPerUnit = 4, StockAvailable = 17, StockInShop = 17 WHERE ItemStockIdPK = 'st-burger'");
            CAppCache.INSTANCE.RefreshItemsAndProductsCache("EN");
            string[] shown = null;
            string[] messages = SellTwoBurgersAtT1(payment =>
            {
                Invoke(payment, "btn1_Click", payment, EventArgs.Empty);
                Invoke(payment, "btn0_Click", payment, EventArgs.Empty);
                Invoke(payment, "btnCash_Click", payment, EventArgs.Empty);
                shown = new[] { UiDriver.Field<Label>(payment, "lblTotalValue").Text, UiDriver.Field<Label>(payment, "lblBalanceValue").Text };
                Invoke(payment, "btnDueAmount_Click", payment, EventArgs.Empty);
                Invoke(payment, "btnCash_Click", payment, EventArgs.Empty);
                Invoke(payment, "btnCompleteNormal_Click", payment, EventArgs.Empty);
            }).Messages;
            Assert.Empty(messages);
            Assert.Equal(new[] { 25m, 15m }.Select(a => CFormatHelper.FormatNumber(a, CLocale.DigitsAfterDecimalInAmount)), shown);

            Assert.Equal(15m, (decimal)TestDatabase.Query("SELECT StockAvailable FROM ItemStock WHERE ItemStockIdPK = 'st-burger'").Rows[0][0]);
            Assert.Equal(8m, (decimal)TestDatabase.Query("SELECT SUM(Debit) FROM LedgerGeneral WHERE AccountIdFK = '" + POSConstants.ACCOUNT_Cost_Of_Goods_And_Services_Sold.AccountIdPK + "'").Rows[0][0]);
        }

        /// <summary>
        /// The payment dialog's Total and Balance, 18 pt values in 30 px boxes, are drawn.
        /// </summary>
        [Fact]
        public void PaymentDrawsTotalAndBalance()
        {
            bool[] drawn = null;
            SellTwoBurgersAtT1(payment =>
            {
                drawn = new[] { "lblTotalValue", "lblBalanceValue" }.Select(name => UiDriver.DrawsText(UiDriver.Field<Label>(payment, name))).ToArray();
                payment.Close();
            });
            Assert.Equal(new[] { true, true }, drawn);
        }

        /// <summary>
        /// T1's order, saved as its burgers are added, opened again from its table after T2's, may
        /// be paid at once: Pay opens the payment dialog.
        /// </summary>
        [Fact]
        public void AReopenedOrderMayBePaidAtOnce()
        {
            bool paying = false;
            SellTwoBurgersAtT1(payment =>
            {
                paying = true;
                payment.Close();
            }, true);
            Assert.True(paying);
        }

        private static IEnumerable<Control> AllControls(Control _Parent)
        {
            foreach (Control control in _Parent.Controls)
            {
                yield return control;
                foreach (Control child in AllControls(control))
                {
                    yield return child;
                }
            }
        }

        [Fact]
        public void AUserSellsOnlyFromTheMenusGivenAndTheAdministratorFromAll()
        {
            List<string> menus = null;
            CClientContext.Current.LinkedPOS.GetUserRestuMenu(8, ref menus);
            Assert.Equal(new[] { "Lunch" }, menus);
            Assert.DoesNotContain("Dinner", menus);
            CClientContext.Current.LinkedPOS.GetUserRestuMenu(1, ref menus);
            Assert.Equal(new[] { "Default", "Dinner", "Lunch" }, menus);
        }

        [Fact]
        public void TheTerminalAndOrdersAreRefusedToAUserWithoutThePermission()
        {
            MainWindowTests.SignIn("Clerk", "pw");
            bool terminalShown = false;
            string[] messages = Drive(new AppMainWindow(), "mainToolbar_BTN_RESTAURANT_SALES_TERMINAL_Click", null, form => terminalShown = terminalShown || (form is RestaurantSalesTerminalWindow));
            Assert.Equal(new[] { "You do not have permission to do this." }, messages);
            Assert.False(terminalShown);
            VMRestuOrder order = new RestuOrderEx(enRestuOrderSourceType.DineIn) { RestuOrderIdPK = "ro-x", OfficeIdFK = 1 };
            order.SoldItems.Add(new VMRestuOrderItemSold { ItemIdFK = "it-burger", QuantitySold = 1 });
            Assert.Equal(enReturnCode.PermissionDenied, CClientContext.Current.LinkedPOS.SaveUpdateRestuOrder(order));
            Assert.Equal(enReturnCode.PermissionDenied, CClientContext.Current.LinkedPOS.SaveRestuMenu("Default", new List<VMRestuMenuCategory>()));
        }

        /// <summary>
        /// An order without lines, a paid order and a category without a name are not saved; an open
        /// order moves to a free table and to another waiter, not onto a table another order holds.
        /// </summary>
        [Fact]
        public void OrdersAndMenusThatMayNotBeSavedOrMovedAreRefused()
        {
            PutFloorPlan();
            ILinkedPOS pos = CClientContext.Current.LinkedPOS;
            Assert.Equal(enReturnCode.InvalidArgument, pos.SaveUpdateRestuOrder(new RestuOrderEx(enRestuOrderSourceType.DineIn) { RestuOrderIdPK = "ro-empty", OfficeIdFK = 1 }));
            Assert.Equal(enReturnCode.InvalidArgument, pos.SaveRestuMenu("Default", new List<VMRestuMenuCategory> { new VMRestuMenuCategory { MenuCategoryName = " " } }));

            TestDatabase.Execute(@"INSERT INTO RestuOrders (RestuOrderIdPK, InvoiceNumber, OfficeIdFK, FloorId, TableOrRoomId, RestuOrderStatusIdFK, CreatedBy, CreatedByName) VALUES
                ('ro-1', 'R1-000001', 1, 0, 0, 0, 1, 'Admin'), ('ro-2', 'R1-000002', 1, 0, 1, 0, 1, 'Admin'), ('ro-3', 'R1-000003', 1, 0, 0, 1, 1, 'Admin')");
            Assert.Equal(enReturnCode.InvalidArgument, pos.TransferRestaurantTableOrRoom("ro-1", 0, 1, 1, "Admin"));
            Assert.Equal(enReturnCode.InvalidArgument, pos.TransferRestaurantWaiterForTableOrRoom("ro-3", 8, "Counter Clerk", 1, "Admin"));
            VMRestuOrder paid = new RestuOrderEx(enRestuOrderSourceType.DineIn) { RestuOrderIdPK = "ro-3", OfficeIdFK = 1 };
            paid.SoldItems.Add(new VMRestuOrderItemSold { ItemIdFK = "it-burger", QuantitySold = 1 });
            Assert.Equal(enReturnCode.InvalidArgument, pos.SaveUpdateRestuOrder(paid));

            Assert.Equal(enReturnCode.Success, pos.TransferRestaurantWaiterForTableOrRoom("ro-2", 8, "Counter Clerk", 1, "Admin"));
            Assert.Equal(enReturnCode.Success, pos.TransferRestaurantTableOrRoom("ro-2", 0, 2, 1, "Admin"));
            TestDatabase.Execute("UPDATE RestuOrders SET RestuOrderStatusIdFK = 1 WHERE RestuOrderIdPK = 'ro-1'");
            Assert.Equal(enReturnCode.Success, pos.TransferRestaurantTableOrRoom("ro-2", 0, 0, 1, "Admin"));
            DataRow moved = TestDatabase.Query("SELECT CreatedBy, CreatedByName, TableOrRoomId, TableOrRoomName, FloorName FROM RestuOrders WHERE RestuOrderIdPK = 'ro-2'").Rows[0];
            Assert.Equal(new object[] { 8, "Counter Clerk", 0, "T1", "Ground" }, moved.ItemArray);

            List<VMUserProfile> waiters = null;
            Assert.Equal(enReturnCode.Success, pos.GetWaitersList(ref waiters, null));
            Assert.Equal(new[] { "Counter Clerk" }, waiters.Select(w => w.FullName).ToArray());
        }

        /// <summary>
        /// The waiter lookup of the floor's tables adds a waiter through the user profile editor:
        /// the waiter's designation and role, at this office, listed among the waiters.
        /// </summary>
        [Fact]
        public void WaiterAddedFromTheWaiterLookupIsAWaiter()
        {
            TestDatabase.Execute("DELETE FROM UserRoles WHERE RoleIdPK = 1; INSERT INTO UserRoles (RoleIdPK, RoleName) VALUES (1, 'Waiter')");
            WaiterLookupDialog lookup = new WaiterLookupDialog();
            UiDriver.Run(() => lookup.ShowDialog(), form =>
            {
                if (!form.Visible)
                {
                    return false;
                }
                form.BeginInvoke((MethodInvoker)(() =>
                {
                    if (form == lookup)
                    {
                        UiDriver.Field<ToolStripButton>(UiDriver.Field<GridViewSimple>(form, "PGUserProfiles"), "btnNew").PerformClick();
                        form.Close();
                    }
                    else
                    {
                        UiDriver.Field<TextBox>(form, "txtFullName").Text = " Wanda Waits ";
                        UiDriver.Field<ButtonFlat>(form, "btnOK").PerformClick();
                    }
                }));
                return true;
            });
            lookup.Dispose();

            DataRow waiter = TestDatabase.Query("SELECT p.DesignationIdFK, p.OfficeIdFK, r.RoleIdFK FROM UserProfile p JOIN UserProfileRoles r ON r.ProfileIdFK = p.ProfileIdPK WHERE p.FullName = 'Wanda Waits'").Rows[0];
            Assert.Equal(new object[] { 1, 1, 1 }, waiter.ItemArray);
            List<VMUserProfile> waiters = null;
            CClientContext.Current.LinkedPOS.GetWaitersList(ref waiters, null);
            Assert.Contains("Wanda Waits", waiters.Select(w => w.FullName));
        }
    }
}
