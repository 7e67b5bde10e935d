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
    }
}
