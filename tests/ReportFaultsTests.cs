using System;
using ElteRio.Common;
using ElteRio.LinkedPOS;
using Xunit;
using static LinkedPOS.Tests.ReportDriver;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// Report faults that were seen when the jobs were run by hand, run from the main windows'
    /// handlers on the rows the tests put in.
    /// </summary>
    public class ReportFaultsTests
    {
        public ReportFaultsTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(string.Format(TestDatabase.ADMIN_AND_CLERK + @"DELETE FROM AccountingStartEndOfDay;
                DELETE FROM RestuOrders; DELETE FROM RestuOrderItems;
                INSERT INTO RestuOrders (RestuOrderIdPK, InvoiceNumber, OfficeIdFK, OrderTypeIdFK, CreatedDate, GrandTotal, PaidSettled, PaymentModeIdFK) VALUES
                    ('rf-1', 'R-701', 1, 0, '{0:yyyy-MM-dd} 09:00', 40, 30, 1), ('rf-2', 'R-702', 1, 0, '{0:yyyy-MM-dd} 10:00', 25, 25, 1);",
                DateTime.Today));
            MainWindowTests.SignIn("Admin", "Admin");
            CRuntimeSettings.EnableRegisterStartEndOfDay = false;
        }

        [Fact]
        public void BranchRestaurantSalesSummaryPrintsTheOrdersWithTheirPayments()
        {
            string printout = RunReport(new AppMainWindowEx(), "tsmiRestuBranchWiseSaleAndReturnsSummaryReports_Click").Printout("RestuSaleOrdersList");
            Assert.Contains("valSumOfTotalDue = 65", printout);
            Assert.Contains("valSumOfTotalPaid = 55", printout);
            Assert.Contains("valPaymentModeCashTotalDue = 65", printout);
            Assert.Contains("40.0000\t1\t30.0000\t10.0000\tCash", printout);
        }

        /// <summary>
        /// Sales INV-11 and INV-12, the return SR-11 of 3.00 and the lay-bys LB-11 and LB-12, today.
        /// </summary>
        private static void SalesReturnAndLaybys()
        {
            TestDatabase.Execute(string.Format(@"DELETE FROM SaleOrders; DELETE FROM SaleOrderItems; DELETE FROM SaleOrderReturns; DELETE FROM SaleOrderOnLayby;
                INSERT INTO SaleOrders (SaleOrderIdPK, InvoiceNumber, CreatedDate, GrandTaxAmount, GrandTotal, PaidSettled, PaymentModeIdFK, OfficeIdFK) VALUES
                    ('rf-s1', 'INV-11', '{0:yyyy-MM-dd} 09:00', 0, 10, 10, 1, 1), ('rf-s2', 'INV-12', '{0:yyyy-MM-dd} 10:00', 0, 5, 5, 1, 1);
                INSERT INTO SaleOrderItems (SaleOrderItemIdPK, SaleOrderIdFK, SerialNumber, ItemCode, ItemName, QuantitySold, ItemTotal) VALUES ('rf-i1', 'rf-s1', 1, 'DR-1', 'Drink', 2, 10);
                INSERT INTO SaleOrderReturns (SaleOrderReturnIdPK, ReturnNumber, SaleOrderIdFK, ReturnDate, ReturnTotal, OfficeIdFK) VALUES ('rf-r1', 'SR-11', 'rf-s1', '{0:yyyy-MM-dd} 11:00', 3, 1);
                INSERT INTO SaleOrderOnLayby (SaleOrderOnLaybyIdPK, InvoiceNumber, GrandTotal, AmountPaid, CreatedDate, LaybyStatusIdPK, OfficeIdFK) VALUES
                    ('rf-l1', 'LB-11', 8, 2, '{0:yyyy-MM-dd} 09:30', 0, 1), ('rf-l2', 'LB-12', 6, 1, '{0:yyyy-MM-dd} 10:30', 0, 1);", DateTime.Today));
        }

        [Fact]
        public void HeadOfficeLaybyListListsTheLaybyOrders()
        {
            SalesReturnAndLaybys();
            ReportRun run = RunReport(new AppMainWindowEx(), "mnuReports_LaybyReports_SaleOrderOnLaybyListReport_Click");
            Assert.Equal(new[] { "LB-11", "LB-12" }, run.Column("InvoiceNumber"));
            Assert.Contains("LB-12", run.Printout("SaleOrderOnLaybyList"));
        }

        [Fact]
        public void HeadOfficeItemsSalesAndReturnsTakeTheReturnOff()
        {
            SalesReturnAndLaybys();
            ReportRun run = RunReport(new AppMainWindowEx(), "mnuReports_SaleOrderReports_ItemsSalesAndReturnsReport_Click");
            Assert.Equal(new[] { "INV-11", "SR-11" }, run.Column("InvoiceNumber"));
            Assert.Equal(new[] { 10m, -3m }, run.Amounts("Total"));
        }

        [Fact]
        public void HeadOfficeSalesAndReturnsPrintTheReturnNegativeUnderTheHeaders()
        {
            SalesReturnAndLaybys();
            string printout = RunReport(new AppMainWindowEx(), "mnuReports_SaleOrderReports_SaleAndSaleReturnsReport_Click").Printout("SalesAndSaleReturnsList");
            // Ser, Order No, Tax, Amount: the columns the handler's header list names.
            Assert.Contains("\n1\tSR-11\t0\t-3.0000\t", printout);
        }
    }
}
