using System;
using System.Globalization;
using ElteRio.Common;
using ElteRio.LinkedPOS;
using ElteRio.Windows;
using Xunit;
using static LinkedPOS.Tests.ReportDriver;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// The reports and dialog whose ILinkedPOS members answered nothing, run from the main
    /// windows' handlers on the sales, returns, stock and deliveries the tests put in.
    /// </summary>
    public class EmptyMembersTests
    {
        private static readonly DateTime TODAY = DateTime.Today;

        public EmptyMembersTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(string.Format(TestDatabase.ADMIN_AND_CLERK + @"DELETE FROM AccountingStartEndOfDay;
                DELETE FROM Items; DELETE FROM ItemStock;
                INSERT INTO Items (ItemIdPK, ItemCode, ItemName, ItemType) VALUES ('em-it-1', 'EM-001', 'Rice Bag', 1);
                INSERT INTO ItemStock (ItemStockIdPK, ItemIdFK, OfficeIdFK, StockAvailable) VALUES ('em-st-1', 'em-it-1', 1, 10);
                DELETE FROM SaleOrders; DELETE FROM SaleOrderItems; DELETE FROM SaleOrderReturns;
                INSERT INTO SaleOrders (SaleOrderIdPK, InvoiceNumber, CreatedDate, GrandTotal, OfficeIdFK) VALUES ('em-so-1', 'INV-701', '{0:yyyy-MM-dd} 00:01', 50, 1);
                INSERT INTO SaleOrderItems (SaleOrderItemIdPK, SaleOrderIdFK, ItemIdFK, ItemCode, ItemName, QuantitySold, ItemSubTotal, ItemTotalDiscount, ItemTotal) VALUES
                    ('em-soi-1', 'em-so-1', 'em-it-1', 'EM-001', 'Rice Bag', 2, 50, 0, 50);
                INSERT INTO SaleOrderReturns (SaleOrderReturnIdPK, ReturnNumber, SaleOrderIdFK, ReturnDate, ReturnTotal, OfficeIdFK) VALUES
                    ('em-sr-1', 'RET-702', 'em-so-1', '{0:yyyy-MM-dd} 00:02', 20, 1);
                DELETE FROM SaleOrderOnDelivery;
                INSERT INTO SaleOrderOnDelivery (SaleOrderForDeliveryIdPK, DeliveryOrderNumber, CreatedDate, CreatedBy, DeliveredBy, DeliveredByFullName, OfficeIdFK, SalesDeskIdFK) VALUES
                    ('em-so-1', 'DO-703', '{0:yyyy-MM-dd} 00:03', 1, 8, 'Counter Clerk', 1, 1), ('em-so-2', 'DO-704', '{0:yyyy-MM-dd} 00:04', 1, 1, 'Administrator', 1, 1);",
                TODAY));
            MainWindowTests.SignIn("Admin", "Admin");
            CRuntimeSettings.EnableRegisterStartEndOfDay = false;
        }

        [Fact]
        public void RetailSalesOverviewsPrintTheItemsTheOfficeSold()
        {
            Assert.Contains("EM-001\tRice Bag\t2", RunReport(new AppMainWindowEx(), "mnuISSalesOverviewRetailLast6Months_Click").Printout("ItemsSaleReport"));

            string printout = RunReport(new AppMainWindowEx(), "mnuSOSalesOverview_Click").Printout("ItemsSalesAndReturnsReport");
            Assert.Contains("INV-701", printout);
            Assert.Contains("RET-702", printout);
        }

        [Fact]
        public void BranchInventoryReportIsHeadedWithToday()
        {
            string printout = RunReport(new AppMainWindowEx(), "mnuBranchInventoryReportEx_Click").Printout("BranchInventory");
            Assert.Contains("As of " + TODAY.ToString("dddd, dd MMMM yyyy", CultureInfo.InvariantCulture), printout);
        }

        [Fact]
        public void DeliveryOrdersOfTheRiderChosenAreListed()
        {
            ReportRun run = RunReport(new AppMainWindow(), "mnuReports_SaleOrderReports_DeliveryOrderListReport_Click", dialog =>
            {
                UiDriver.Field<ComboBoxInt32ValueField>(dialog, "cboDeliveredByUser")._SelectedText = "Counter Clerk";
                UiDriver.Field<ButtonEx>(dialog, "btnOKt").PerformClick();
            });
            Assert.Equal(new[] { "DO-703" }, run.Column("DeliveryOrderNumber"));
        }
    }
}
