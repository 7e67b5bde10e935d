using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using Xunit;
using static LinkedPOS.Tests.ReportDriver;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// The party reports, run from the main windows' menu handlers on rows the tests put in: the
    /// customers' and suppliers' statements and balances from their ledger entries, the
    /// property's sales and the property, plant and equipment; the rows the report window shows
    /// and the printouts its Print button (or the report itself) makes.
    /// </summary>
    public class PartyReportsTests
    {
        private static readonly DateTime TODAY = DateTime.Today;

        public PartyReportsTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(string.Format(TestDatabase.ADMIN_AND_CLERK + @"DELETE FROM AccountingStartEndOfDay;
                DELETE FROM OrgOffices WHERE OfficeIdPK > 1;
                INSERT INTO OrgOffices (OfficeIdPK, OfficeCode, OfficeName) VALUES (2, 'BR2', 'Branch Two');
                DELETE FROM LedgerGeneral WHERE AccountIdFK IN (SELECT AccountIdPK FROM Accounts WHERE SubHeadIdFK IN (7, 8)) OR AccountIdFK LIKE 'pty-%';
                DELETE FROM Accounts WHERE SubHeadIdFK IN (7, 8);
                INSERT INTO Accounts (AccountIdPK, SubHeadIdFK, AccountCode, AccountNumber, AccountName) VALUES
                    ('pty-c1', 7, '1.3.1', 'C-100', 'Carla Mendes'), ('pty-c2', 7, '1.3.2', 'C-200', 'Dario Rossi'), ('pty-c3', 7, '1.3.3', 'C-300', 'Eve Settled'),
                    ('pty-s1', 8, '2.2.1', 'S-100', 'Acme Traders'), ('pty-s2', 8, '2.2.2', 'S-200', 'Bolt Supplies');
                INSERT INTO LedgerGeneral (LedgerIdPK, AccountIdFK, EntrySequenceNumber, TransactionNumber, EntryDescription, Debit, Credit, InstrumentNumber, Comments, OfficeIdFK, CreatedDate) VALUES
                    ('pty-1', 'pty-c1', 1, 101, 'Sale INV-1', 100, 0, NULL, NULL, 1, '{0:yyyy-MM-dd} 10:00'),
                    ('pty-2', 'pty-c1', 2, 102, 'Payment of INV-1', 0, 30, NULL, NULL, 1, '{0:yyyy-MM-dd} 11:00'),
                    ('pty-3', 'pty-c1', 3, 103, 'Sale INV-2', 250, 0, NULL, NULL, 1, '{1:yyyy-MM-dd} 10:00'),
                    ('pty-4', 'pty-c1', 4, 104, 'Payment received', 0, 120, 'CHQ-77', 'Cheque', 1, '{2:yyyy-MM-dd} 10:00'),
                    ('pty-5', 'pty-c1', 5, 105, 'Sale at the branch', 999, 0, NULL, NULL, 2, '{2:yyyy-MM-dd} 12:00'),
                    ('pty-6', 'pty-c2', 6, 106, 'Sale INV-3', 80, 0, NULL, NULL, 1, '{3:yyyy-MM-dd} 10:00'),
                    ('pty-7', 'pty-c3', 7, 107, 'Sale INV-4', 50, 0, NULL, NULL, 1, '{1:yyyy-MM-dd} 10:00'),
                    ('pty-8', 'pty-c3', 8, 108, 'Payment of INV-4', 0, 50, NULL, NULL, 1, '{2:yyyy-MM-dd} 10:00'),
                    ('pty-9', 'pty-s1', 9, 109, 'Purchase PO-1', 0, 500, NULL, NULL, 1, '{0:yyyy-MM-dd} 09:00'),
                    ('pty-10', 'pty-s1', 10, 110, 'Paid to supplier', 300, 0, 'TRF-5', 'Bank transfer', 1, '{1:yyyy-MM-dd} 09:00'),
                    ('pty-11', 'pty-s1', 11, 111, 'Purchase PO-2', 0, 40, NULL, NULL, 1, '{3:yyyy-MM-dd} 09:00'),
                    ('pty-12', 'pty-s2', 12, 112, 'Purchase PO-3', 0, 60, NULL, NULL, 1, '{2:yyyy-MM-dd} 09:00');
                DELETE FROM PropertyReservationPayments; DELETE FROM PropertyReservationServices; DELETE FROM PropertyReservations;
                DELETE FROM PropertyUnits WHERE PropertyUnitIdPK = 901;
                INSERT INTO PropertyUnits (PropertyUnitIdPK, PropertyUnitName, FloorName, RatePerNight) VALUES (901, 'Room 901', 'Ninth Floor', 100);
                INSERT INTO PropertyReservations (PropertyReservationIdPK, InvoiceNumber, PropertyUnitIdFK, GuestName, CheckInDate, CheckOutDate, Nights, GrandTotal, AmountPaid, PropertyReservationStatusIdFK, OfficeIdFK, SalesDeskIdFK, CreatedBy, CreatedDate) VALUES
                    ('pty-r1', 'PR-0001', 901, 'Gina Lopez', '{3:yyyy-MM-dd} 14:00', '{4:yyyy-MM-dd} 14:00', 2, 220, 220, 1, 1, 1, 1, '{3:yyyy-MM-dd} 14:00'),
                    ('pty-r0', 'PR-0000', 901, 'Old Guest', '{5:yyyy-MM-dd} 14:00', '{5:yyyy-MM-dd} 18:00', 1, 110, 110, 1, 1, 1, 1, '{5:yyyy-MM-dd} 14:00'),
                    ('pty-r2', 'BR-0001', 901, 'Branch Guest', '{3:yyyy-MM-dd} 14:00', '{4:yyyy-MM-dd} 14:00', 2, 300, 300, 1, 2, 1, 1, '{3:yyyy-MM-dd} 14:00');
                INSERT INTO PropertyReservationPayments (PropertyReservationPaymentIdPK, PropertyReservationIdFK, PaymentMode, Amount, CreatedBy, CreatedDate) VALUES
                    ('pty-p1', 'pty-r1', 1, 220, 1, '{3:yyyy-MM-dd} 14:00'), ('pty-p0', 'pty-r0', 1, 110, 1, '{5:yyyy-MM-dd} 14:00');
                DELETE FROM PropertiesAndEquipment;
                INSERT INTO PropertiesAndEquipment (PropertyAndEquipmentIdPK, PropertyAndEquipmentName, OfficeIdFK, PurchaseDate, PurchasePrice, IsSold, SaleDate, SalePrice) VALUES
                    ('ppe-1', 'Delivery Van', 1, '{6:yyyy-MM-dd}', 15000, false, NULL, 0),
                    ('ppe-2', 'Old Oven', 1, '{7:yyyy-MM-dd}', 2000, true, '{1:yyyy-MM-dd}', 600),
                    ('ppe-3', 'Branch Safe', 2, '{6:yyyy-MM-dd}', 900, false, NULL, 0);",
                TODAY.AddDays(-40), TODAY.AddDays(-10), TODAY.AddDays(-5), TODAY.AddDays(-2), TODAY, TODAY.AddDays(-60), TODAY.AddDays(-400), TODAY.AddDays(-900)));
            MainWindowTests.SignIn("Admin", "Admin");
            CRuntimeSettings.EnableRegisterStartEndOfDay = false;
        }

        /// <summary>
        /// Chooses Carla Mendes and the last thirty days in the customer statement dialog.
        /// </summary>
        private static void ChooseCarla(Form _Dialog)
        {
            Assert.IsType<CustomerStatementReportDialog>(_Dialog);
            UiDriver.Field<ComboBoxStringValueField>(_Dialog, "cboAccount")._SelectedValue = "pty-c1";
            UiDriver.Field<DateTimeField>(_Dialog, "fldFromDate")._Value = TODAY.AddDays(-30);
            UiDriver.Field<DateTimeField>(_Dialog, "fldToDate")._Value = TODAY;
            PressOK(_Dialog);
        }

        /// <summary>
        /// Answers a dialog of another part (the sales reports') through the properties its
        /// callers read, and closes it with OK.
        /// </summary>
        private static void Answer(Form _Dialog, Dictionary<string, object> _Answers)
        {
            foreach (KeyValuePair<string, object> answer in _Answers)
            {
                _Dialog.GetType().GetProperty(answer.Key).SetValue(_Dialog, answer.Value);
            }
            _Dialog.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The supplier dialog's OK without a supplier, then with Acme Traders and the last
        /// thirty days.
        /// </summary>
        private static void NoSupplierThenAcme(Form _Dialog)
        {
            PressOK(_Dialog);
            Assert.Equal(DialogResult.None, _Dialog.DialogResult);
            UiDriver.Field<ComboBoxStringValueField>(_Dialog, "cboAccount")._SelectedValue = "pty-s1";
            UiDriver.Field<DateTimeField>(_Dialog, "fldFromDate")._Value = TODAY.AddDays(-30);
            UiDriver.Field<DateTimeField>(_Dialog, "fldToDate")._Value = TODAY;
            PressOK(_Dialog);
        }

        [Fact]
        public void PropertySaleOrdersShowTheStaysOfTheDaysWithTheirPayments()
        {
            ReportRun run = RunReport(new AppMainWindow(), "mnuReports_PropertySaleOrderReports_SaleOrderListReport_Click", dialog =>
            {
                Assert.IsType<SaleOrdersReportDialog>(dialog);
                Answer(dialog, new Dictionary<string, object>
                {
                    { "OrderType", (short)-1 }, { "SalesDeskId", -1 }, { "UserId", -1 }, { "FromDate", TODAY.AddDays(-30) }, { "ToDate", CTypeHelper.ToEndOfDay(TODAY).Value },
                });
            });
            Assert.Equal("Sale Orders List", run.Title);
            Assert.Equal(new[] { "PR-0001" }, run.Column("InvoiceNumber"));
            Assert.Equal(new[] { "Room 901|Gina Lopez|220|Checked in" }, run.Rows.Select(r => r["PropertyUnitName"] + "|" + r["GuestName"] + "|" + Convert.ToDecimal(r["AmountPaid"]).ToString("0") + "|" + r["PropertyReservationStatusName"]));
            string printout = run.Printout("DefaultRptTemplate");
            Assert.Contains("lblHeading = Sale Orders List", printout);
            Assert.Contains("Gina Lopez", printout);
            Assert.DoesNotContain("Old Guest", printout);
            Assert.DoesNotContain("Branch Guest", printout);

            // The user chosen in the dialog filters the stays: the clerk took none.
            run = RunReport(new AppMainWindow(), "mnuReports_PropertySaleOrderReports_SaleOrderListReport_Click", dialog => Answer(dialog, new Dictionary<string, object>
            {
                { "OrderType", (short)-1 }, { "SalesDeskId", -1 }, { "UserId", 8 }, { "FromDate", TODAY.AddDays(-30) }, { "ToDate", CTypeHelper.ToEndOfDay(TODAY).Value },
            }));
            Assert.Empty(run.Rows);
        }

        [Fact]
        public void CustomerStatementOpensWithTheBalanceBeforeTheDaysAndRunsItOn()
        {
            ReportRun run = RunReport(new AppMainWindow(), "mnuReports_CustomerReprots_CustomerStatement_Report_Click", ChooseCarla);
            Assert.Equal("Customer Statement - Carla Mendes", run.Title);
            Assert.Equal(new[] { "Opening Balance", "Sale INV-2", "Payment received" }, run.Column("EntryDescription"));
            Assert.Equal(new[] { 70m, 320m, 200m }, run.Amounts("Balance"));
            Assert.Contains("Payment received", run.Printout("DefaultRptTemplate"));
            Assert.DoesNotContain("Sale at the branch", run.Printout("DefaultRptTemplate"));

            run = RunReport(new AppMainWindowEx(), "mnuReports_CustomerReprots_CustomerStatement_Report_Click", ChooseCarla);
            Assert.Equal(new[] { 70m, 320m, 200m }, run.Amounts("Balance"));
            string printout = run.Printout("CustomerStatement");
            Assert.Contains("valParty = Carla Mendes", printout);
            Assert.Contains("valFromDate = " + CFormatHelper.FormDateTime(TODAY.AddDays(-30), CLocale.DateFormat), printout);
            Assert.Contains("Sale INV-2", printout);
        }

        [Fact]
        public void CustomerDetailedStatementPrintsTheAccountsSumsAndEachEntry()
        {
            ReportRun run = RunReport(new AppMainWindowEx(), "mnuReports_CustomerReprots_CustomerDetailedStatement_Report_Click", ChooseCarla);
            Assert.Null(run.Rows);
            string printout = run.Printout("CustomerDetailedStatement");
            Assert.Contains("valParty = Carla Mendes", printout);
            Assert.Contains("[CustomerStatementMaster]", printout);
            Assert.Contains("C-100\tCarla Mendes\t70", printout);
            Assert.Contains("CHQ-77\tCheque", printout);

            run = RunReport(new AppMainWindow(), "mnuReports_CustomerReprots_CustomerDetailedStatement_Report_Click", ChooseCarla);
            Assert.Contains("Payment received", run.Printout("CustomerDetailedStatement"));
        }

        [Fact]
        public void CustomersCreditShowsTheCustomersThatOweWithWhatTheyOwe()
        {
            ReportRun run = RunReport(new AppMainWindow(), "mnuReports_CustomerReprots_CustomerCreditReport_Click");
            Assert.Equal("Customers Credit Report", run.Title);
            Assert.Equal(new[] { "Carla Mendes", "Dario Rossi" }, run.Column("AccountName"));
            Assert.Equal(new[] { 350m, 150m, 200m }, new[] { "TotalSales", "TotalReceived", "Balance" }.Select(c => Convert.ToDecimal(run.Rows[0][c])));
            Assert.Contains("Dario Rossi", run.Printout("DefaultRptTemplate"));
            Assert.DoesNotContain("Eve Settled", run.Printout("DefaultRptTemplate"));

            run = RunReport(new AppMainWindowEx(), "mnuReports_CustomerReprots_CustomerCreditReport_Click");
            Assert.Equal(new[] { 200m, 80m }, run.Amounts("Balance"));
            Assert.Contains("C-200\tDario Rossi", run.Printout("DefaultRptTemplate"));
        }

        [Fact]
        public void SupplierStatementRunsTheBalanceOwedToTheSupplier()
        {
            ReportRun run = RunReport(new AppMainWindowEx(), "mnuReports_SupplierReports_SupplierStatement_Report_Click", NoSupplierThenAcme);
            Assert.Equal(new[] { "Select a supplier." }, run.Messages);
            Assert.Equal("Supplier Statement", run.Title);
            Assert.Equal(new[] { "Opening Balance", "Paid to supplier", "Purchase PO-2" }, run.Column("EntryDescription"));
            Assert.Equal(new[] { 500m, 200m, 240m }, run.Amounts("Balance"));
            Assert.Contains("Purchase PO-2", run.Printout("DefaultRptTemplate"));

            run = RunReport(new AppMainWindow(), "mnuReports_SupplierReports_SupplierStatement_Report_Click", NoSupplierThenAcme);
            Assert.Equal("Supplier Statement - Acme Traders", run.Title);
            Assert.Contains("Paid to supplier", run.Printout("DefaultRptTemplate"));
            Assert.DoesNotContain("Purchase PO-3", run.Printout("DefaultRptTemplate"));
        }

        [Fact]
        public void SupplierDetailedStatementPrintsTheAccountsSumsAndEachEntry()
        {
            ReportRun run = RunReport(new AppMainWindowEx(), "mnuReports_SupplierReports_SupplierDetailedStatement_Report_Click", NoSupplierThenAcme);
            Assert.Equal(new[] { "Select a supplier." }, run.Messages);
            string printout = run.Printout("SupplierDetailedStatement");
            Assert.Contains("valParty = Acme Traders", printout);
            Assert.Contains("S-100\tAcme Traders\t500", printout);
            Assert.Contains("TRF-5\tBank transfer", printout);

            run = RunReport(new AppMainWindow(), "mnuReports_SupplierReports_SupplierDetailedStatement_Report_Click", NoSupplierThenAcme);
            Assert.Contains("Purchase PO-2", run.Printout("SupplierDetailedStatement"));
        }

        [Fact]
        public void SuppliersCreditShowsWhatIsOwedToEachSupplier()
        {
            ReportRun run = RunReport(new AppMainWindowEx(), "mnuReports_SupplierReports_SuppliersCreditReport_Click");
            Assert.Equal("Suppliers Credit Report", run.Title);
            Assert.Equal(new[] { "Acme Traders", "Bolt Supplies" }, run.Column("AccountName"));
            Assert.Equal(new[] { 540m, 300m, 240m }, new[] { "TotalPurchases", "TotalPaid", "Balance" }.Select(c => Convert.ToDecimal(run.Rows[0][c])));
            Assert.Contains("Bolt Supplies", run.Printout("DefaultRptTemplate"));

            run = RunReport(new AppMainWindow(), "mnuReports_SupplierReports_SuppliersCreditReport_Click");
            Assert.Equal(new[] { 240m, 60m }, run.Amounts("Balance"));
            Assert.Contains("S-100\tAcme Traders", run.Printout("DefaultRptTemplate"));
        }

        [Fact]
        public void PropertyPlantAndEquipmentShowsWhatWasChosenWithThePricesAskedFor()
        {
            ReportRun run = RunReport(new AppMainWindowEx(), "mnuReports_PPEReports_Click", dialog =>
            {
                UiDriver.Field<CheckBox>(dialog, "chkInHand").Checked = false;
                PressOK(dialog);
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                UiDriver.Field<CheckBox>(dialog, "chkSold").Checked = true;
                UiDriver.Field<CheckBox>(dialog, "chkSalePrice").Checked = true;
                PressOK(dialog);
            });
            Assert.Equal(new[] { "Select those in hand, those sold or both." }, run.Messages);
            Assert.Equal("Property, Plant Or Equipment Report", run.Title);
            Assert.Equal(new[] { "Old Oven" }, run.Column("PropertyAndEquipmentName"));
            Assert.Equal(new[] { 600m }, run.Amounts("SalePrice"));
            Assert.DoesNotContain(run.Rows[0].Table.Columns.Cast<DataColumn>(), c => c.ColumnName == "PurchasePrice");
            Assert.Contains("Old Oven\tHead Office", run.Printout("DefaultRptTemplate"));

            run = RunReport(new AppMainWindow(), "mnuReports_PPEReports_Click", dialog =>
            {
                UiDriver.Field<CheckBox>(dialog, "chkSold").Checked = true;
                UiDriver.Field<CheckBox>(dialog, "chkPurchasePrice").Checked = true;
                PressOK(dialog);
            });
            Assert.Equal(new[] { "Old Oven", "Delivery Van" }, run.Column("PropertyAndEquipmentName"));
            Assert.Equal(new[] { "Sold", "In Hand" }, run.Column("Status"));
            Assert.Equal(new[] { 2000m, 15000m }, run.Amounts("PurchasePrice"));
            Assert.DoesNotContain("Branch Safe", run.Printout("DefaultRptTemplate"));
        }

        [Fact]
        public void PartyReportsAreRefusedWithoutThePermission()
        {
            MainWindowTests.SignIn("Clerk", "pw");
            ReportRun run = RunReport(new AppMainWindow(), "mnuReports_CustomerReprots_CustomerStatement_Report_Click", dialog => dialog.Close());
            Assert.Equal(new[] { "You do not have permission to do this." }, run.Messages);
            run = RunReport(new AppMainWindowEx(), "mnuReports_SupplierReports_SuppliersCreditReport_Click", dialog => dialog.Close());
            Assert.Equal(new[] { "You do not have permission to do this." }, run.Messages);
            Assert.Null(run.Rows);
        }

        [Fact]
        public void AStatementIsOnlyOfAnAccountOfItsOwnKind()
        {
            ILinkedPOS pos = CClientContext.Current.LinkedPOS;
            DateTime to = CTypeHelper.ToEndOfDay(TODAY).Value;
            Assert.Equal(enReturnCode.Fail, pos.GetCustomerStatementForReport("pty-s1", TODAY.AddDays(-30), to, out DataTable statement));
            Assert.Null(statement);
            Assert.Equal(enReturnCode.Fail, pos.GetSupplierStatementForReport("pty-c1", TODAY.AddDays(-30), to, out statement));
            Assert.Equal(enReturnCode.Fail, pos.GetSupplierStatementForReport("no-such-account", TODAY.AddDays(-30), to, out statement));

            // With no entries in the days the statement is its opening balance alone.
            Assert.Equal(enReturnCode.Success, pos.GetCustomerDetailedStatementForReport("pty-c2", TODAY.AddDays(-60), TODAY.AddDays(-30), out DataTable master, out DataTable detail));
            Assert.Equal(new[] { "Opening Balance" }, detail.Rows.Cast<DataRow>().Select(r => (string)r["EntryDescription"]));
            Assert.Equal(new object[] { "C-200", "Dario Rossi", 0m, 0m, 0m, 0m }, master.Rows[0].ItemArray);
        }
    }
}
