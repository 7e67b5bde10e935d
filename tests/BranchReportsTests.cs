using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS;
using ElteRio.Windows;
using Xunit;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// The branch reports, run from the unlimited main window's menu handlers on the sales,
    /// returns and stock the tests put in for two offices: that each report keeps the offices
    /// apart and sums their days, items and categories right, on screen and in print.
    /// </summary>
    public class BranchReportsTests
    {
        private static readonly DateTime TODAY = DateTime.Today;
        private static readonly DateTime YESTERDAY = TODAY.AddDays(-1);

        public BranchReportsTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(string.Format(TestDatabase.ADMIN_AND_CLERK + @"DELETE FROM AccountingStartEndOfDay;
                DELETE FROM OrgOffices WHERE OfficeIdPK > 1;
                INSERT INTO OrgOffices (OfficeIdPK, OfficeCode, OfficeName) VALUES (2, 'BR2', 'Branch Two');
                DELETE FROM ItemCategories;
                INSERT INTO ItemCategories (CategoryIdPK, CategoryCode, CategoryName) VALUES (1, 'FOOD', 'Food'), (2, 'DRINK', 'Drinks');
                DELETE FROM Items; DELETE FROM ItemStock;
                INSERT INTO Items (ItemIdPK, ItemCode, CommonSKU, ItemName, ItemType, CategoryIdFK, ItemColor, ItemSize, SellingPricePerUnit) VALUES
                    ('it-1', 'BRR-001', 'RICE', 'Rice Bag', 1, 1, 'White', '5kg', 50), ('it-2', 'BRR-002', 'COLA', 'Cola', 1, 2, 'Red', '1l', 10),
                    ('it-3', 'BRR-003', 'RICE', 'Rice Bag', 1, 1, 'White', '10kg', 90);
                INSERT INTO ItemStock (ItemStockIdPK, ItemIdFK, OfficeIdFK, StockReceived, StockAvailable, StockInShop, StockInStoreroom) VALUES
                    ('bst-1', 'it-1', 1, 10, 8, 5, 3), ('bst-2', 'it-1', 2, 50, 50, 50, 0), ('bst-3', 'it-2', 2, 12, 12, 12, 0), ('bst-4', 'it-3', 2, 5, 5, 5, 0);
                DELETE FROM SaleOrders; DELETE FROM SaleOrderItems; DELETE FROM SaleOrderReturns;
                INSERT INTO SaleOrders (SaleOrderIdPK, InvoiceNumber, OfficeIdFK, OrderTypeIdFK, CreatedDate, OrderSubTotal, GrandDiscountAmount, GrandTotal) VALUES
                    ('bso-1', 'S-101', 1, 0, '{0:yyyy-MM-dd} 10:00', 100, 10, 90), ('bso-2', 'S-102', 1, 0, '{1:yyyy-MM-dd} 09:00', 40, 0, 40),
                    ('bso-3', 'S-103', 1, 1, '{1:yyyy-MM-dd} 11:00', 20, 0, 20), ('bso-4', 'S-201', 2, 0, '{1:yyyy-MM-dd} 10:00', 300, 0, 300);
                INSERT INTO SaleOrderItems (SaleOrderItemIdPK, SaleOrderIdFK, ItemIdFK, ItemCode, ItemName, QuantitySold, ItemSubTotal, ItemTotalDiscount, ItemTotal) VALUES
                    ('bsi-1', 'bso-1', 'it-1', 'BRR-001', 'Rice Bag', 2, 100, 10, 90), ('bsi-2', 'bso-2', 'it-2', 'BRR-002', 'Cola', 4, 40, 0, 40),
                    ('bsi-3', 'bso-3', 'it-1', 'BRR-001', 'Rice Bag', 1, 20, 0, 20), ('bsi-4', 'bso-4', 'it-1', 'BRR-001', 'Rice Bag', 6, 300, 0, 300);
                INSERT INTO SaleOrderReturns (SaleOrderReturnIdPK, ReturnNumber, SaleOrderIdFK, ReturnDate, ReturnTotal, OfficeIdFK) VALUES
                    ('bsr-1', 'R-101', 'bso-1', '{1:yyyy-MM-dd} 12:00', 30, 1), ('bsr-2', 'R-201', 'bso-4', '{1:yyyy-MM-dd} 12:00', 100, 2);
                DELETE FROM RestuOrders; DELETE FROM RestuOrderItems; DELETE FROM RestuOrderReturns;
                INSERT INTO RestuOrders (RestuOrderIdPK, InvoiceNumber, OfficeIdFK, OrderTypeIdFK, CreatedDate, GrandTotal) VALUES
                    ('bro-1', 'K-101', 1, 0, '{1:yyyy-MM-dd} 13:00', 25), ('bro-2', 'K-201', 2, 0, '{1:yyyy-MM-dd} 13:00', 70);
                INSERT INTO RestuOrderItems (RestuOrderItemIdPK, RestuOrderIdFK, ItemIdFK, ItemCode, ItemName, QuantitySold, ItemSubTotal, ItemTotalDiscount, ItemTotal) VALUES
                    ('bri-1', 'bro-1', 'it-2', 'BRR-002', 'Cola', 5, 25, 0, 25), ('bri-2', 'bro-2', 'it-2', 'BRR-002', 'Cola', 14, 70, 0, 70);
                INSERT INTO RestuOrderReturns (RestuOrderReturnIdPK, ReturnNumber, RestuOrderIdFK, ReturnDate, ReturnTotal, OfficeIdFK) VALUES
                    ('brr-1', 'KR-201', 'bro-2', '{1:yyyy-MM-dd} 14:00', 7, 2);",
                YESTERDAY, TODAY));
            MainWindowTests.SignIn("Admin", "Admin");
            CRuntimeSettings.EnableRegisterStartEndOfDay = false;
        }

        /// <summary>
        /// Runs the menu handler of the unlimited main window as a user would, each dialog it
        /// opens answered with the office, days and categories given.
        /// </summary>
        private static ReportRun RunReport(string _Handler, int _Office = 1, DateTime? _From = null, string _Category = null)
        {
            return ReportDriver.RunReport(new AppMainWindowEx(), _Handler, dialog => Answer(dialog, _Office, _From ?? YESTERDAY, _Category));
        }

        /// <summary>
        /// Chooses in the dialog the office, the days from _From to today, the category and every
        /// order type, and presses OK.
        /// </summary>
        private static void Answer(Form _Dialog, int _Office, DateTime _From, string _Category)
        {
            switch (_Dialog)
            {
                case SalesAndReturnsReportTypeDialog type:
                    UiDriver.Field<ComboBoxInt32ValueField>(type, "cboReportType")._SelectedValue = 1;
                    break;
                case ItemCategoryLookupDialog categories:
                    CheckedListBox list = UiDriver.Field<CheckedListBox>(categories, "lstCategories");
                    for (int i = 0; i < list.Items.Count; i++)
                    {
                        list.SetItemChecked(i, ((CListBoxInt32Item)list.Items[i]).Text == _Category);
                    }
                    break;
                case DateRangeDialog days:
                    UiDriver.Field<DateTimeField>(days, "fldStartDate")._Value = _From;
                    UiDriver.Field<DateTimeField>(days, "fldEndDate")._Value = TODAY;
                    break;
                default:
                    FieldInfo office = _Dialog.GetType().GetField("cboOffice", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (office != null)
                    {
                        ((ComboBoxInt32ValueField)office.GetValue(_Dialog))._SelectedValue = _Office;
                    }
                    FieldInfo from = _Dialog.GetType().GetField("fldFromDate", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (from != null)
                    {
                        ((DateTimeField)from.GetValue(_Dialog))._Value = _From;
                        UiDriver.Field<DateTimeField>(_Dialog, "fldToDate")._Value = TODAY;
                    }
                    break;
            }
            UiDriver.Field<ButtonEx>(_Dialog, "btnOK").PerformClick();
        }

        private static string Day(DateTime _Date)
        {
            return CFormatHelper.FormDateTime(_Date, CLocale.DateFormat);
        }

        [Fact]
        public void BranchSalesListTheChosenOfficesOrdersOfTheDays()
        {
            ReportRun run = RunReport("mnuReports_BRANCHES_SALES_Click");
            Assert.Equal("Head Office - Sale Orders List", run.Title);
            // The report counts the orders only (type 0), not the auto-orders.
            Assert.Equal(new[] { "S-101", "S-102" }, run.Column("InvoiceNumber"));

            run = RunReport("mnuReports_BRANCHES_SALES_Click", 2, TODAY);
            Assert.Equal(new[] { "S-201" }, run.Column("InvoiceNumber"));
        }

        [Fact]
        public void BranchSalesDayWiseSumEachDayOfTheOffice()
        {
            ReportRun run = RunReport("mnuReports_BRANCHES_SALES_DAY_WISE_Click");
            Assert.Equal("Head Office - Sales Day Wise", run.Title);
            Assert.Equal(new[] { Day(YESTERDAY), Day(TODAY) }, run.Column("CreatedDateString"));
            Assert.Equal(new[] { 2m, 5m }, run.Amounts("QuantitySold"));
            Assert.Equal(new[] { 100m, 60m }, run.Amounts("ItemTotal"));
            Assert.Equal(new[] { 90m, 60m }, run.Amounts("NetItemTotal"));
        }

        [Fact]
        public void BranchSalesItemWiseSumEachItemOfTheOfficeAndPrintIt()
        {
            ReportRun run = RunReport("mnuReports_BRANCHES_SALES_ITEM_WISE_Click");
            Assert.Equal(new[] { "BRR-001", "BRR-002" }, run.Column("ItemCode"));
            Assert.Equal(new[] { 3m, 4m }, run.Amounts("QuantitySold"));
            Assert.Equal(new[] { 110m, 40m }, run.Amounts("ItemTotal"));

            run = RunReport("mnuReports_BRANCHES_SALES_ITEM_WISE_Click", 2);
            Assert.Equal(new[] { "BRR-001" }, run.Column("ItemCode"));
            Assert.Equal(new[] { 6m }, run.Amounts("QuantitySold"));
            string printout = run.Printout("BranchSalesItemWise");
            Assert.Contains("valOffice = Branch Two", printout);
            Assert.Contains("BRR-001\tRice Bag\tFood\t6", printout);
        }

        [Fact]
        public void BranchCategoryWiseReportsSumTheChosenOfficesCategoriesByDay()
        {
            ReportRun run = RunReport("mnuReports_BRANCHES_SALES_CATEGORY_WISE_Click", _Category: "Food");
            Assert.Equal(new[] { "Food" }, run.Column("CategoryName"));
            Assert.Equal(new[] { 2m }, run.Amounts(Day(YESTERDAY)));
            Assert.Equal(new[] { 1m }, run.Amounts(Day(TODAY)));
            Assert.Equal(new[] { 3m }, run.Amounts("Total"));
            Assert.Contains("Food\t2", run.Printout("BranchSalesItemCategoryWise"));

            run = RunReport("mnuReports_BRANCHES_RESTAURANT_SALES_CATEGORY_WISE_Click", _Category: "Drinks");
            Assert.Equal(new[] { "Drinks" }, run.Column("CategoryName"));
            Assert.Equal(new[] { 5m }, run.Amounts("Total"));

            // The window's own menu items: every category of the office in its combo (Head Office), today.
            Assert.Matches("Drinks\t.*\t4.0000\t", ReportDriver.RunReport(new AppMainWindowEx(), "mnuISSalesReportByOfficeItemCategoryWise_Click").Printout("BranchSalesItemWise"));
            Assert.Matches("Drinks\t.*\t5.0000\t", ReportDriver.RunReport(new AppMainWindowEx(), "mnuISSalesReportRestuByOfficeItemCategoryWise_Click").Printout("BranchSalesItemWise"));
        }

        [Fact]
        public void BranchSalesSummaryPrintsEachOfficesSalesAndReturns()
        {
            ReportRun run = RunReport("mnuReports_BRANCHES_SALES_SUMMARY_Click");
            string printout = run.Printout("BranchSalesSummary");
            Assert.Contains("Branch Two\t1\t300.0000\t1\t100.0000\t200.0000", printout);
            Assert.Contains("Head Office\t3\t150.0000\t1\t30.0000\t120.0000", printout);
        }

        [Fact]
        public void BranchSalesAndReturnsDayWisePrintEachDayOfTheOffice()
        {
            ReportRun run = RunReport("mnuReports_BRANCHES_SALES_AND_RETURNS_DAY_WISE_Click");
            string printout = run.Printout("BranchSalesAndReturnsDayWise");
            Assert.Contains("valOffice = Head Office", printout);
            Assert.Contains("\t1\t90.0000\t0\t0\t90.0000", printout);
            Assert.Contains("\t2\t60.0000\t1\t30.0000\t30.0000", printout);
        }

        [Fact]
        public void BranchItemsSalesSumTheItemsOfTheOffice()
        {
            ReportRun run = RunReport("mnuReports_BRANCHES_SALES_ITEMS_SALES_Click", 2);
            Assert.Equal("Items Sales", run.Title);
            Assert.Equal(new[] { "Rice Bag" }, run.Column("ItemName"));
            Assert.Equal(new[] { 300m }, run.Amounts("ItemTotal"));
            Assert.Contains("Rice Bag", run.Printout("ItemsSaleReport"));
        }

        [Fact]
        public void BranchItemsSalesAndReturnsListTheOfficesLinesAndReturns()
        {
            ReportRun run = RunReport("mnuReports_BRANCHES_SALES_ITEMS_SALES_AND_RETURNS_Click", 2);
            Assert.Equal(new[] { "S-201", "S-201" }, run.Column("InvoiceNumber"));
            Assert.Equal(new[] { "", "R-201" }, run.Column("ReturnNumber"));
            Assert.Equal(new[] { 0m, 100m }, run.Amounts("ReturnTotal"));
            Assert.Contains("R-201", run.Printout("ItemsSalesAndReturnsReport"));
        }

        [Fact]
        public void BranchRestaurantSalesListTheOfficesOrders()
        {
            ReportRun run = RunReport("mnuReports_BRANCHES_RESTAURANT_SALES_Click", 2);
            Assert.Equal("Branch Two - Sale Orders List", run.Title);
            Assert.Equal(new[] { "K-201" }, run.Column("InvoiceNumber"));
        }

        [Fact]
        public void BranchRestaurantSalesDayWiseSumEachDay()
        {
            ReportRun run = RunReport("mnuReports_BRANCHES_RESTAURANT_SALES_DAY_WISE_Click", 2);
            Assert.Equal(new[] { Day(TODAY) }, run.Column("CreatedDateString"));
            Assert.Equal(new[] { 70m }, run.Amounts("NetItemTotal"));
        }

        [Fact]
        public void BranchRestaurantSalesItemWiseSumTheOfficesItems()
        {
            ReportRun run = RunReport("mnuReports_BRANCHES_RESTAURANT_SALES_ITEM_WISE_Click");
            Assert.Equal(new[] { "BRR-002" }, run.Column("ItemCode"));
            Assert.Equal(new[] { 5m }, run.Amounts("QuantitySold"));
        }

        [Fact]
        public void BranchRestaurantSummaryAndDayWisePrintTheRestaurantsSalesAndReturns()
        {
            ReportRun run = RunReport("mnuReports_BRANCHES_RESTAURANT_SALES_SUMMARY_Click");
            string printout = run.Printout("BranchSalesSummary");
            Assert.Contains("Branch Two\t1\t70.0000\t1\t7.0000\t63.0000", printout);
            Assert.Contains("Head Office\t1\t25.0000\t0\t0\t25.0000", printout);

            run = RunReport("mnuReports_BRANCHES_RESTAURANT_SALES_AND_RETURNS_DAY_WISE_Click", 2);
            printout = run.Printout("BranchSalesAndReturnsDayWise");
            Assert.Contains("valOffice = Branch Two", printout);
            Assert.Contains("\t1\t70.0000\t1\t7.0000\t63.0000", printout);
            Assert.DoesNotContain("25.0000", printout);
        }

        [Fact]
        public void BranchRestaurantItemsSalesSumTheItemsOfTheOffice()
        {
            ReportRun run = RunReport("mnuReports_BRANCHES_RESTAURANT_SALES_ITEMS_SALES_Click", 2);
            Assert.Equal("Restaurant Items Sales", run.Title);
            Assert.Equal(new[] { "Cola" }, run.Column("ItemName"));
            Assert.Equal(new[] { 70m }, run.Amounts("Total"));
            Assert.Contains("Cola", run.Printout("RestuItemsSaleReport"));
        }

        [Fact]
        public void BranchRestaurantItemsSalesAndReturnsListTheOfficesLinesAndReturns()
        {
            ReportRun run = RunReport("mnuReports_BRANCHES_RESTAURANT_SALES_ITEMS_SALES_ANDRETURNS_Click", 2);
            Assert.Equal(new[] { "K-201", "KR-201" }, run.Column("InvoiceNumber"));
            Assert.Equal(new[] { 70m, -7m }, run.Amounts("Total"));
            Assert.Contains("KR-201", run.Printout("ItemsSalesAndReturnsReport"));
        }

        [Fact]
        public void BranchInventoryShowsTheStockOfTheOfficeChosen()
        {
            ReportRun run = RunReport("mnuReports_BRANCHES_INVENTORY_INVENTORY_Click", 2);
            Assert.Equal("Branch Two - Inventory", run.Title);
            Assert.Equal(new[] { "BRR-001", "BRR-002", "BRR-003" }, run.Column("ItemCode"));
            Assert.Equal(new[] { 50m, 12m, 5m }, run.Amounts("StockAvailable"));
            Assert.Contains("Cola\tRed\t1l", run.Printout("BranchInventory"));

            // The summary puts the sizes of one common code and colour on one row.
            run = RunReport("mnuReports_BRANCHES_INVENTORY_SUMMARY_Click", 2);
            Assert.Equal(new[] { "RICE", "COLA" }, run.Column("CommonCode"));
            Assert.Equal(new[] { 50m, 0m }, run.Rows.Select(r => r.IsNull("5kg") ? 0m : (decimal)r["5kg"]).ToArray());
            Assert.Equal(new[] { 55m, 12m }, run.Amounts("TotalQuantity"));
            Assert.Equal(new[] { 2950m, 120m }, run.Amounts("ItemTotal"));
        }

        [Fact]
        public void ItemsWithNoHandlerAreOnNoMenu()
        {
            string[] names = { "mnuISSalesReportRetailByDate", "mnuISSalesReportByOfficeDayWise", "mnuSOSalesReportRetailByDate",
                "mnuISSalesReportRestuRetailByDate", "mnuISSalesReportRestuByOfficeDayWise", "mnuSOSalesReportRestuRetailByDate" };
            string[] onMenus = null;
            MainWindowTests.WithWindow(new AppMainWindowEx(), form =>
            {
                onMenus = names.Where(n => UiDriver.Field<ToolStripMenuItem>(form, n).Owner != null).ToArray();
                MainWindowTests.CloseWindow(form);
            });
            Assert.Empty(onMenus);
        }

        [Fact]
        public void BranchReportsAreRefusedWithoutThePermission()
        {
            MainWindowTests.SignIn("Clerk", "pw");
            ReportRun run = RunReport("mnuReports_BRANCHES_SALES_ITEM_WISE_Click");
            Assert.Single(run.Messages);
            Assert.Null(run.Rows);
            run = RunReport("mnuReports_BRANCHES_INVENTORY_INVENTORY_Click");
            Assert.Single(run.Messages);
            Assert.Null(run.Rows);
        }
    }
}
