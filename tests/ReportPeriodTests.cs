using System;
using System.Linq;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS;
using ElteRio.LinkedPOS.IntegrationKit;
using Xunit;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// The period and office that the user sets in the unlimited main window's purchase reports
    /// menu, which the branch, restaurant, item, purchase and supplier reports of its menus read.
    /// </summary>
    public class ReportPeriodTests
    {
        private static readonly DateTime TODAY = DateTime.Today;
        private static readonly DateTime EARLIER = TODAY.AddDays(-3);

        public ReportPeriodTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(string.Format(TestDatabase.ADMIN_AND_CLERK + @"DELETE FROM AccountingStartEndOfDay;
                DELETE FROM OrgOffices WHERE OfficeIdPK > 1;
                INSERT INTO OrgOffices (OfficeIdPK, OfficeCode, OfficeName) VALUES (2, 'BR2', 'Branch Two');
                DELETE FROM SaleOrders; DELETE FROM SaleOrderItems; DELETE FROM SaleOrderReturns;
                INSERT INTO SaleOrders (SaleOrderIdPK, InvoiceNumber, OfficeIdFK, OrderTypeIdFK, CreatedDate, OrderSubTotal, GrandDiscountAmount, GrandTotal) VALUES
                    ('pso-1', 'S-101', 1, 0, '{0:yyyy-MM-dd} 10:00', 10, 0, 10), ('pso-2', 'S-102', 1, 0, '{1:yyyy-MM-dd} 10:00', 20, 0, 20),
                    ('pso-3', 'S-201', 2, 0, '{0:yyyy-MM-dd} 10:00', 30, 0, 30), ('pso-4', 'S-202', 2, 0, '{1:yyyy-MM-dd} 10:00', 40, 0, 40);
                DELETE FROM LedgerGeneral WHERE AccountIdFK IN (SELECT AccountIdPK FROM Accounts WHERE SubHeadIdFK = 8);
                DELETE FROM Accounts WHERE SubHeadIdFK = 8;
                INSERT INTO Accounts (AccountIdPK, SubHeadIdFK, AccountCode, AccountNumber, AccountName) VALUES ('prp-s1', 8, '2.2.1', 'S-100', 'Acme Traders');
                INSERT INTO LedgerGeneral (LedgerIdPK, AccountIdFK, EntrySequenceNumber, TransactionNumber, EntryDescription, Debit, Credit, OfficeIdFK, CreatedDate) VALUES
                    ('prp-1', 'prp-s1', 1, 101, 'Purchase PO-1', 0, 500, 1, '{0:yyyy-MM-dd} 09:00'), ('prp-2', 'prp-s1', 2, 102, 'Purchase PO-2', 0, 40, 1, '{1:yyyy-MM-dd} 09:00');",
                EARLIER, TODAY));
            MainWindowTests.SignIn("Admin", "Admin");
            CRuntimeSettings.EnableRegisterStartEndOfDay = false;
        }

        /// <summary>
        /// The unlimited main window with the period of its menu set to the earlier day.
        /// </summary>
        private static AppMainWindowEx WindowOfTheEarlierDay()
        {
            AppMainWindowEx window = new AppMainWindowEx();
            ((DateTimePicker)UiDriver.Field<ToolStripControlHost>(window, "inputReportFromDate").Control).Value = EARLIER;
            ((DateTimePicker)UiDriver.Field<ToolStripControlHost>(window, "inputReportToDate").Control).Value = EARLIER;
            return window;
        }

        [Fact]
        public void BranchSalesByDateAreTheChosenOfficesSalesOfTheChosenDays()
        {
            AppMainWindowEx window = WindowOfTheEarlierDay();
            window.Load += (s, e) =>
            {
                ToolStripComboBox office = UiDriver.Field<ToolStripComboBox>(window, "cbReportOffice");
                office.SelectedItem = office.Items.Cast<VMOrgOffices>().Single(o => o.OfficeIdPK == 2);
            };

            string printout = ReportDriver.RunReport(window, "mnuISSalesReportByDate_Click").Printout("BranchSalesDayWise");

            Assert.Contains("valOffice = Branch Two", printout);
            Assert.Contains("S-201", printout);
            Assert.DoesNotContain("S-202", printout);
            Assert.DoesNotContain("S-101", printout);
            Assert.DoesNotContain("S-102", printout);
        }

        [Fact]
        public void SupplierStatementIsTheChosenSuppliersOfTheChosenDays()
        {
            string printout = ReportDriver.RunReport(WindowOfTheEarlierDay(), "mnuSupplierStatement_Click").Printout("SupplierStatement");

            Assert.Contains("Acme Traders", printout);
            Assert.Contains("Purchase PO-1", printout);
            Assert.DoesNotContain("Purchase PO-2", printout);
        }
    }
}
