using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using TenTec.Windows.iGridLib;
using Xunit;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// Branch screens: the head office's lists of the branches' stock, purchases, sales, items
    /// sales, sale returns and restaurant sales and returns, opened from AppMainWindowEx's
    /// branches toolbar on rows the tests put in for the head office and a branch, and the
    /// permissions that open them.
    /// </summary>
    public class BranchScreensTests
    {
        public BranchScreensTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(TestDatabase.ADMIN_AND_CLERK + @"DELETE FROM UserRoles;
                DELETE FROM OrgOffices WHERE OfficeIdPK > 1;
                INSERT INTO OrgOffices (OfficeIdPK, OfficeCode, OfficeName) VALUES (2, 'BR2', 'Branch Two');
                DELETE FROM LedgerGeneral; DELETE FROM Accounts WHERE SubHeadIdFK IN (7, 8);
                INSERT INTO Accounts (AccountIdPK, SubHeadIdFK, AccountCode, AccountNumber, AccountName) VALUES
                    ('cus-1', 7, '1.2.1', 'C-100', 'Ann Buyer'), ('sup-1', 8, '2.2.1', 'S-100', 'Acme Traders');
                DELETE FROM Items; DELETE FROM ItemStock;
                INSERT INTO Items (ItemIdPK, ItemCode, ItemName, UnitOfMeasureIdFK, StatusIdFK) VALUES ('tea', 'T01', 'Green Tea', 1, 1), ('rice', 'R01', 'Basmati Rice', 1, 1);
                INSERT INTO ItemStock (ItemStockIdPK, ItemIdFK, OfficeIdFK, CostNetPerUnit, StockReceived, StockAvailable, StockInShop, StockInStoreroom, CreatedDate) VALUES
                    ('tea1', 'tea', 1, 2, 10, 10, 10, 0, '12/01/2026 10:00:00'), ('tea2', 'tea', 2, 2, 4, 4, 4, 0, '12/02/2026 10:00:00');
                DELETE FROM PurchaseOrders;
                INSERT INTO PurchaseOrders (PurchaseOrderIdPK, PurchaseOrderNumber, SupplierAccountIdFK, OrderDate, OrderTotal, IsAutoOrder, OfficeIdFK) VALUES
                    ('po-2', 'PO-2', 'sup-1', '12/11/2026 10:00:00', 700, false, 2), ('po-1', 'PO-1', 'sup-1', '12/10/2026 10:00:00', 1500, false, 1);
                DELETE FROM SaleOrders; DELETE FROM SaleOrderItems; DELETE FROM SaleOrderReturns;
                INSERT INTO SaleOrders (SaleOrderIdPK, InvoiceNumber, AccountIdFK, GrandTotal, CreatedDate, CreatedByName, OfficeIdFK, SalesDeskIdFK) VALUES
                    ('so-1', 'INV-1', 'cus-1', 120, '12/10/2026 10:00:00', 'Admin', 1, 1), ('so-2', 'INV-2', 'cus-1', 15, '12/12/2026 10:00:00', 'Admin', 1, 1),
                    ('so-9', 'BR-1', 'cus-1', 55, '12/11/2026 10:00:00', 'Admin', 2, 1);
                INSERT INTO SaleOrderItems (SaleOrderItemIdPK, SaleOrderIdFK, SerialNumber, ItemIdFK, ItemCode, ItemName, QuantitySold, ItemTotal) VALUES
                    ('si-1', 'so-1', 1, 'tea', 'T01', 'Green Tea', 3, 7.5), ('si-2', 'so-1', 2, 'rice', 'R01', 'Basmati Rice', 2, 112.5),
                    ('si-3', 'so-2', 1, 'tea', 'T01', 'Green Tea', 6, 15), ('si-9', 'so-9', 1, 'tea', 'T01', 'Green Tea', 22, 55);
                INSERT INTO SaleOrderReturns (SaleOrderReturnIdPK, ReturnNumber, SaleOrderIdFK, AccountIdFK, ReturnDate, ReturnTotal, OfficeIdFK) VALUES
                    ('sr-9', 'SR-9', 'so-9', 'cus-1', '12/13/2026 10:00:00', 5, 2), ('sr-1', 'SR-1', 'so-1', 'cus-1', '12/13/2026 09:00:00', 30, 1);
                DELETE FROM RestuOrders; DELETE FROM RestuOrderReturns;
                INSERT INTO RestuOrders (RestuOrderIdPK, InvoiceNumber, GrandTotal, CreatedDate, CreatedByName, OfficeIdFK, TableOrRoomName, RestuOrderStatusIdFK) VALUES
                    ('ro-1', 'R1-000001', 45, '12/12/2026 19:00:00', 'Admin', 1, 'T1', 1), ('ro-9', 'R2-000001', 99, '12/12/2026 18:00:00', 'Admin', 2, 'T4', 0);
                INSERT INTO RestuOrderReturns (RestuOrderReturnIdPK, ReturnNumber, RestuOrderIdFK, ReturnDate, ReturnTotal, OfficeIdFK) VALUES
                    ('rr-1', 'RR-1', 'ro-1', '12/12/2026 21:00:00', 12.5, 1), ('rr-9', 'RR-9', 'ro-9', '12/12/2026 20:00:00', 9, 2);");
            MainWindowTests.SignIn("Admin", "Admin");
            MainWindowTests.LoadLocale();
        }

        /// <summary>
        /// The named columns of each row shown, joined with ':'.
        /// </summary>
        private static string[] Shown(DataRow[] _Rows, params string[] _Columns)
        {
            return _Rows.Select(r => string.Join(":", _Columns.Select(c => string.Format("{0}", r[c])))).ToArray();
        }

        /// <summary>
        /// Runs the window's handler; gives the messages shown and the rows of the list of type T
        /// that it put in the client area (null when it put none), with the keys of the grid's columns.
        /// </summary>
        private static string[] Open<T>(Form _Window, string _Handler, out DataRow[] _Rows, out string[] _Columns) where T : Control
        {
            DataRow[] rows = null;
            string[] columns = null;
            string[] messages = MainWindowTests.WithWindow(_Window, form =>
            {
                form.GetType().GetMethod(_Handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                T list = UiDriver.Field<Panel>(form, "pnlClientArea").Controls.OfType<T>().SingleOrDefault();
                if (list != null)
                {
                    iGrid grid = UiDriver.Field<GridViewSimple>(list, "gvList")._Grid;
                    rows = grid.Rows.Cast<iGRow>().Select(r => (DataRow)r.Tag).ToArray();
                    columns = grid.Cols.Cast<iGCol>().Where(c => c.Visible).Select(c => c.Key).ToArray();
                }
                MainWindowTests.CloseWindow(form);
            });
            _Window.Dispose();
            _Rows = rows;
            _Columns = columns;
            return messages;
        }

        [Fact]
        public void BranchInventoryShowsTheStockOfEachOffice()
        {
            Open<ItemStockInventoryControlEx>(new AppMainWindowEx(), "mainToolbar_DD_BTN_BRANCHES_INVENTORY_Click", out DataRow[] rows, out string[] _);
            Assert.Equal(new[] { "Branch Two:T01:4.0000", "Head Office:T01:10.0000" }, Shown(rows, "OfficeName", "ItemCode", "StockAvailable"));
        }

        [Fact]
        public void BranchPurchasesShowEveryOfficesOrdersWithTheirOffice()
        {
            Open<PurchaseOrdersListControlEx>(new AppMainWindowEx(), "mainToolbar_DD_BTN_BRANCHES_PURCHASES_Click", out DataRow[] rows, out string[] columns);
            Assert.Equal(new[] { "Head Office:PO-1:Acme Traders:1500.0000", "Branch Two:PO-2:Acme Traders:700.0000" }, Shown(rows, "OfficeName", "PurchaseOrderNumber", "SupplierName", "OrderTotal"));
            Assert.Equal(new[] { "OfficeName", "PurchaseOrderNumber", "OrderDate", "SupplierName", "OrderTotal" }, columns);
        }

        [Fact]
        public void BranchSalesShowEveryOfficesSalesWithTheirOffice()
        {
            Open<SaleOrdersListControlEx>(new AppMainWindowEx(), "mainToolbar_DD_BTN_BRANCHES_SALES_Click", out DataRow[] rows, out string[] columns);
            Assert.Equal(new[] { "Head Office:INV-1:Ann Buyer:120.0000", "Branch Two:BR-1:Ann Buyer:55.0000", "Head Office:INV-2:Ann Buyer:15.0000" },
                Shown(rows, "OfficeName", "InvoiceNumber", "CustomerName", "GrandTotal"));
            Assert.Equal("OfficeName", columns[0]);
        }

        [Fact]
        public void BranchItemsSalesSumEachItemSoldInEachOffice()
        {
            Open<ItemsSalesListControl>(new AppMainWindowEx(), "mainToolbar_DD_BTN_BRANCHES_ITEMS_SALES_Click", out DataRow[] rows, out string[] _);
            Assert.Equal(new[] { "Branch Two:T01:Green Tea:22.0000:55.0000", "Head Office:R01:Basmati Rice:2.0000:112.5000", "Head Office:T01:Green Tea:9.0000:22.5000" },
                Shown(rows, "OfficeName", "ItemCode", "ItemName", "QuantitySold", "ItemTotal"));
        }

        [Fact]
        public void BranchSaleReturnsShowEveryOfficesReturnsWithTheirSales()
        {
            Open<SaleOrdersReturnsListControlEx>(new AppMainWindowEx(), "mainToolbar_DD_BTN_BRANCHES_SALE_RETURNS_Click", out DataRow[] rows, out string[] _);
            Assert.Equal(new[] { "Head Office:SR-1:INV-1:30.0000", "Branch Two:SR-9:BR-1:5.0000" }, Shown(rows, "OfficeName", "ReturnNumber", "InvoiceNumber", "ReturnTotal"));
        }

        [Fact]
        public void BranchRestaurantSalesShowEveryOfficesOrdersWithTheirState()
        {
            Open<RestuOrdersListControlEx>(new AppMainWindowEx(), "mainToolbar_DD_BTN_BRANCHES_RESTAURENT_SALES_Click", out DataRow[] rows, out string[] _);
            Assert.Equal(new[] { "Branch Two:R2-000001:T4:Open", "Head Office:R1-000001:T1:Paid" }, Shown(rows, "OfficeName", "InvoiceNumber", "TableOrRoomName", "RestuOrderStatusName"));
        }

        [Fact]
        public void BranchRestaurantSaleReturnsShowEveryOfficesReturnsWithTheirOrders()
        {
            Open<RestuOrdersReturnsListControlEx>(new AppMainWindowEx(), "mainToolbar_DD_BTN_BRANCHES_RESTAURENT_SALES_RETURNS_Click", out DataRow[] rows, out string[] _);
            Assert.Equal(new[] { "Branch Two:RR-9:R2-000001:9.0000", "Head Office:RR-1:R1-000001:12.5000" }, Shown(rows, "OfficeName", "ReturnNumber", "InvoiceNumber", "ReturnTotal"));
        }

        [Fact]
        public void OfficeListsOfABranchShowTheBranchsRowsOnly()
        {
            CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice = 2;
            Assert.Equal(new[] { "PO-2" }, Shown(MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainToolbar_BTN_PURCHASES_Click"), "PurchaseOrderNumber"));
            Assert.Equal(new[] { "BR-1" }, Shown(MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainToolbar_BTN_SALES_Click"), "InvoiceNumber"));
            Assert.Equal(new[] { "SR-9:BR-1" }, Shown(MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainToolbar_BTN_SALE_RETURNS_Click"), "ReturnNumber", "InvoiceNumber"));
            Assert.Equal(new[] { "R2-000001" }, Shown(MainWindowTests.ListShownBy(new AppMainWindow(), "mainToolbar_BTN_RESTAURANT_SALES_Click"), "InvoiceNumber"));
            Assert.Equal(new[] { "RR-9:R2-000001" }, Shown(MainWindowTests.ListShownBy(new AppMainWindow(), "mainToolbar_BTN_RESTAURANT_SALE_RETURNS_Click"), "ReturnNumber", "InvoiceNumber"));
        }

        [Fact]
        public void BranchListsAreRefusedWithoutTheirPermission()
        {
            MainWindowTests.SignIn("Clerk", "pw");
            string[] messages = Open<SaleOrdersListControlEx>(new AppMainWindowEx(), "mainToolbar_DD_BTN_BRANCHES_SALES_Click", out DataRow[] rows, out string[] _);
            Assert.Equal(new[] { "You do not have permission to do this." }, messages);
            Assert.Null(rows);

            // Branch purchases are opened by access to the branches or to the inventory, not by
            // access to the purchases; access to the sales opens the branch sales only.
            TestDatabase.Execute(@"INSERT INTO UserRoles (RoleIdPK, RoleName) VALUES (3, 'Buyer');
                INSERT INTO UserProfileRoles (UserProfileRoleIdPK, ProfileIdFK, RoleIdFK) VALUES (1, 8, 3);
                INSERT INTO RolePermissions (RolePermissionIdPK, RoleIdFK, PermissionId) VALUES
                    (1, 3, " + UserPermission_Primitive.Access_Purchases + "), (2, 3, " + UserPermission_Primitive.Access_Sales + ")");
            messages = Open<PurchaseOrdersListControlEx>(new AppMainWindowEx(), "mainToolbar_DD_BTN_BRANCHES_PURCHASES_Click", out rows, out string[] _);
            Assert.Equal(new[] { "You do not have permission to do this." }, messages);
            Assert.Null(rows);
            Open<SaleOrdersListControlEx>(new AppMainWindowEx(), "mainToolbar_DD_BTN_BRANCHES_SALES_Click", out rows, out string[] _);
            Assert.Equal(3, rows.Length);
            messages = Open<SaleOrdersReturnsListControlEx>(new AppMainWindowEx(), "mainToolbar_DD_BTN_BRANCHES_SALE_RETURNS_Click", out rows, out string[] _);
            Assert.Equal(new[] { "You do not have permission to do this." }, messages);

            TestDatabase.Execute("INSERT INTO RolePermissions (RolePermissionIdPK, RoleIdFK, PermissionId) VALUES (3, 3, " + UserPermission_Primitive.Access_Branches + ")");
            Open<PurchaseOrdersListControlEx>(new AppMainWindowEx(), "mainToolbar_DD_BTN_BRANCHES_PURCHASES_Click", out rows, out string[] _);
            Assert.Equal(new[] { "PO-1", "PO-2" }, Shown(rows, "PurchaseOrderNumber"));
        }
    }
}
