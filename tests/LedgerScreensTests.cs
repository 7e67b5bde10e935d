using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElteRio.LinkedPOS;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.Windows;
using TenTec.Windows.iGridLib;
using Xunit;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// The ledgers, the lists of accounts and the taxes, opened from the main windows' menus on
    /// rows the tests put in.
    /// </summary>
    public class LedgerScreensTests
    {
        private const string CASH = "10000000-1000-1000-0000-000000000000";
        private const string SALES_TAX_RECEIVABLE = "10000000-1000-3000-0000-000000000000";
        private const string SALES_TAX_PAYABLE = "20000000-1000-1000-0000-000000000000";
        private const string SALARIES_AND_WAGES_TAX_PAYABLE = "20000000-1000-4000-0000-000000000000";
        private const string MARKETING_AND_PROMOTION = "50000000-1000-2000-0000-000000000000";
        private const string COST_OF_GOODS_SOLD = "50000000-2000-1000-0000-000000000000";

        public LedgerScreensTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(TestDatabase.ADMIN_AND_CLERK + @"DELETE FROM LedgerGeneral; DELETE FROM Accounts WHERE SubHeadIdFK IN (7, 8);
                DELETE FROM DiscountCouponsIssued; DELETE FROM PropertiesAndEquipment;");
            MainWindowTests.SignIn("Admin", "Admin");
        }

        private static void PutLedgerEntry(string _LedgerIdPK, string _AccountIdFK, string _CreatedDate, string _EntryDescription, decimal _Debit, decimal _Credit)
        {
            TestDatabase.Execute(string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "INSERT INTO LedgerGeneral (LedgerIdPK, AccountIdFK, CreatedDate, EntryDescription, Debit, Credit, OfficeIdFK) VALUES ('{0}', '{1}', '{2}', '{3}', {4}, {5}, 1)",
                _LedgerIdPK, _AccountIdFK, _CreatedDate, _EntryDescription, _Debit, _Credit));
        }

        private static DataRow[] Rows(Control _List)
        {
            return UiDriver.Field<GridViewSimple>(_List, "gvList")._Grid.Rows.Cast<iGRow>().Select(r => (DataRow)r.Tag).ToArray();
        }

        /// <summary>
        /// Runs a ledger handler of the window; the account lookup it opens goes to _Pick. Gives
        /// the control then shown in the client area (null for none), its rows, and the messages
        /// shown.
        /// </summary>
        private static string[] RunLedger(Form _Window, string _Handler, Action<AccountLookupDialog> _Pick, out Control _Shown, out DataRow[] _Rows)
        {
            Exception failure = null;
            Control shown = null;
            DataRow[] rows = null;
            Action<Action> guarded = act =>
            {
                try
                {
                    act();
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
            };
            string[] messages = UiDriver.Run(() => _Window.ShowDialog(), form =>
            {
                if ((form == _Window) && form.Visible)
                {
                    form.BeginInvoke((MethodInvoker)(() => guarded(() =>
                    {
                        try
                        {
                            form.GetType().GetMethod(_Handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                            Application.DoEvents();
                            shown = UiDriver.Field<Panel>(form, "pnlClientArea").Controls.Cast<Control>().SingleOrDefault();
                            rows = (shown == null) ? null : Rows(shown);
                        }
                        finally
                        {
                            MainWindowTests.CloseWindow(form);
                        }
                    })));
                    return true;
                }
                if ((form is AccountLookupDialog lookup) && form.Visible)
                {
                    form.BeginInvoke((MethodInvoker)(() => guarded(() => _Pick(lookup))));
                    return true;
                }
                return false;
            }, answer: text => DialogResult.Yes).ToArray();
            _Window.Dispose();
            if (failure != null)
            {
                throw new InvalidOperationException("The test's act failed: " + failure);
            }
            _Shown = shown;
            _Rows = rows;
            return messages;
        }

        /// <summary>
        /// Picks the account of that name in the lookup, as a user does: its row, then OK.
        /// </summary>
        private static void PickAccount(AccountLookupDialog _Lookup, string _AccountName)
        {
            GridViewSimple grid = UiDriver.Field<GridViewSimple>(_Lookup, "gvList");
            grid._ActiveRow = Rows(_Lookup).Single(r => (string)r["AccountName"] == _AccountName);
            UiDriver.Field<ToolStripButton>(grid, "btnOk").PerformClick();
        }

        [Fact]
        public void ChartOfAccountsListsEachAccountUnderItsHeadsInCodeOrder()
        {
            TestDatabase.Execute("INSERT INTO Accounts (AccountIdPK, SubHeadIdFK, AccountCode, AccountNumber, AccountName) VALUES ('s-1', 8, '2.2.1', 'S-001', 'Acme Supplies')");

            DataRow[] rows = MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainToolbar_DD_BTN_ACCOUNTS_CHART_OF_ACCOUNTS_Click");

            Assert.Equal("1.1.1", rows.First()["AccountCode"]);
            Assert.Equal(rows.Select(r => (string)r["AccountCode"]).OrderBy(c => c, StringComparer.Ordinal), rows.Select(r => (string)r["AccountCode"]));
            DataRow supplier = rows.Single(r => (string)r["AccountName"] == "Acme Supplies");
            Assert.Equal("Liabilities", supplier["MainHeadName"]);
            Assert.Equal("Accounts Payable", supplier["SubHeadName"]);
        }

        [Fact]
        public void SupplierLedgerShowsTheEntriesOfTheSupplierPicked()
        {
            TestDatabase.Execute(@"INSERT INTO Accounts (AccountIdPK, SubHeadIdFK, AccountCode, AccountNumber, AccountName) VALUES
                ('s-1', 8, '2.2.1', 'S-001', 'Acme Supplies'), ('s-2', 8, '2.2.2', 'S-002', 'Best Foods'), ('c-1', 7, '1.2.1', 'C-001', 'Carol')");
            PutLedgerEntry("l-2", "s-1", "2026-12-14 10:00:00", "Paid to supplier", 300m, 0m);
            PutLedgerEntry("l-1", "s-1", "2026-12-13 09:00:00", "Goods bought on credit", 0m, 500m);
            PutLedgerEntry("l-3", "s-2", "2026-12-13 11:00:00", "Goods bought on credit", 0m, 70m);
            string[] listed = null;

            RunLedger(new AppMainWindowEx(), "mainMenu_ACCOUNTING_SUPPLIERLEDGER_Click", lookup =>
            {
                listed = Rows(lookup).Select(r => (string)r["AccountName"]).ToArray();
                PickAccount(lookup, "Acme Supplies");
            }, out Control shown, out DataRow[] rows);

            Assert.Equal(new[] { "Acme Supplies", "Best Foods" }, listed);
            SupplierLedgerControl ledger = Assert.IsType<SupplierLedgerControl>(shown);
            Assert.Equal("s-1", ledger.SupplierAccountPK);
            Assert.Equal("S-001", ledger.SupplierAccountNumber);
            Assert.Equal("Acme Supplies", UiDriver.Field<GridViewSimple>(ledger, "gvList")._HeadingText);
            Assert.Equal(new[] { "Goods bought on credit", "Paid to supplier" }, rows.Select(r => r["EntryDescription"]));
            Assert.Equal(new object[] { 0m, 300m }, rows.Select(r => r["Debit"]));
            Assert.Equal(new object[] { 500m, 0m }, rows.Select(r => r["Credit"]));
        }

        [Fact]
        public void CustomerLedgerShowsTheEntriesOfTheCustomerPicked()
        {
            TestDatabase.Execute(@"INSERT INTO Accounts (AccountIdPK, SubHeadIdFK, AccountCode, AccountNumber, AccountName) VALUES
                ('c-1', 7, '1.2.1', 'C-001', 'Carol'), ('s-1', 8, '2.2.1', 'S-001', 'Acme Supplies')");
            PutLedgerEntry("l-1", "c-1", "2026-12-13 09:00:00", "Sold on credit", 120m, 0m);
            PutLedgerEntry("l-2", "s-1", "2026-12-13 09:30:00", "Goods bought on credit", 0m, 500m);
            string[] listed = null;

            RunLedger(new AppMainWindow(), "mainMenu_ACCOUNTING_CUSTOMERLEDGER_Click", lookup =>
            {
                listed = Rows(lookup).Select(r => (string)r["AccountName"]).ToArray();
                PickAccount(lookup, "Carol");
            }, out Control shown, out DataRow[] rows);

            Assert.Equal(new[] { "Carol" }, listed);
            CustomerLedgerControl ledger = Assert.IsType<CustomerLedgerControl>(shown);
            Assert.Equal("Carol", ledger.CustomerName);
            Assert.Equal(new object[] { 120m }, rows.Select(r => r["Debit"]));
        }

        [Fact]
        public void LookupTakesNoAccountUntilOneIsPickedAndCancelLeavesTheWindowAsItWas()
        {
            bool stillOpen = false;
            Accounts account = null;

            RunLedger(new AppMainWindowEx(), "mainMenu_ACCOUNTING_CUSTOMERLEDGER_Click", lookup =>
            {
                Assert.Empty(Rows(lookup));
                UiDriver.Field<ToolStripButton>(UiDriver.Field<GridViewSimple>(lookup, "gvList"), "btnOk").PerformClick();
                Application.DoEvents();
                stillOpen = lookup.Visible;
                account = lookup.Account;
                lookup.Close();
            }, out Control shown, out _);

            Assert.True(stillOpen);
            Assert.Null(account);
            Assert.Null(shown);
        }

        [Fact]
        public void LedgerIsRefusedToAUserWithoutItsPermission()
        {
            MainWindowTests.SignIn("Clerk", "pw");
            bool lookupShown = false;

            string[] messages = RunLedger(new AppMainWindowEx(), "mainMenu_ACCOUNTING_SUPPLIERLEDGER_Click", lookup =>
            {
                lookupShown = true;
                lookup.Close();
            }, out Control shown, out _);

            Assert.Equal(new[] { "You do not have permission to do this." }, messages);
            Assert.False(lookupShown);
            Assert.Null(shown);
        }

        [Fact]
        public void DiscountCouponsIssuedListShowsWhetherEachWasApplied()
        {
            TestDatabase.Execute(@"INSERT INTO DiscountCouponsIssued (DiscountCouponIssuedIdPK, CouponNumber, DiscountCouponStatusIdFK, AppliedDate) VALUES
                ('k-1', 'CPN-100', 0, NULL), ('k-2', 'CPN-200', 1, '2026-12-13 12:00:00')");

            DataRow[] rows = MainWindowTests.ListShownBy(new AppMainWindow(), "mainMenu_ACCOUNTING_DISCOUNT_COUPONS_ISSUED_Click");

            Assert.Equal(new[] { "CPN-100", "CPN-200" }, rows.Select(r => r["CouponNumber"]));
            Assert.Equal(new[] { "Issued", "Applied" }, rows.Select(r => r["DiscountCouponStatusName"]));
            Assert.Equal(new DateTime(2026, 12, 13, 12, 0, 0), rows[1]["AppliedDate"]);
        }

        [Fact]
        public void PropertiesAndEquipmentRegisterListsWhatWasBoughtAndSold()
        {
            TestDatabase.Execute(@"INSERT INTO PropertiesAndEquipment (PropertyAndEquipmentIdPK, PropertyAndEquipmentName, OfficeIdFK, PurchaseDate, PurchasePrice, IsSold, SaleDate, SalePrice) VALUES
                ('p-1', 'Delivery Van', 1, '2026-01-05', 18000, true, '2026-11-30', 12500)");

            DataRow van = MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainMenu_ACCOUNTING_PROPERTIES_AND_EQUIPMENT_Click").Single();

            Assert.Equal("Delivery Van", van["PropertyAndEquipmentName"]);
            Assert.Equal(18000m, van["PurchasePrice"]);
            Assert.Equal(true, van["IsSold"]);
            Assert.Equal(12500m, van["SalePrice"]);
        }

        [Theory]
        [InlineData("mainMenu_ACCOUNTING_TAX_PAID_ON_PURCHASES_Click", "Tax paid to supplier")]
        [InlineData("mainMenu_ACCOUNTING_TAX_COLLECTED_SALES_TAX_VAT_Click", "Sale tax collected")]
        [InlineData("mainMenu_ACCOUNTING_TAX_COLLECTED_SALARIES_AND_WAGES_Click", "Tax withheld from wages")]
        public void TaxListShowsTheEntriesOfItsTaxAccount(string _Handler, string _EntryDescription)
        {
            PutLedgerEntry("l-1", SALES_TAX_RECEIVABLE, "2026-12-13 09:00:00", "Tax paid to supplier", 15m, 0m);
            PutLedgerEntry("l-2", SALES_TAX_PAYABLE, "2026-12-13 10:00:00", "Sale tax collected", 0m, 17m);
            PutLedgerEntry("l-3", SALARIES_AND_WAGES_TAX_PAYABLE, "2026-12-13 11:00:00", "Tax withheld from wages", 0m, 40m);
            PutLedgerEntry("l-4", CASH, "2026-12-13 12:00:00", "Cash sale", 100m, 0m);

            DataRow[] rows = MainWindowTests.ListShownBy(new AppMainWindowEx(), _Handler);

            Assert.Equal(new[] { _EntryDescription }, rows.Select(r => r["EntryDescription"]));
        }

        [Fact]
        public void ExpensesListShowsTheOperatingExpensesWithTheirAccounts()
        {
            PutLedgerEntry("l-1", MARKETING_AND_PROMOTION, "2026-12-13 09:00:00", "Leaflets", 80m, 0m);
            PutLedgerEntry("l-2", CASH, "2026-12-13 09:00:00", "Leaflets", 0m, 80m);
            PutLedgerEntry("l-3", COST_OF_GOODS_SOLD, "2026-12-13 10:00:00", "Cost of a sale", 30m, 0m);

            DataRow expense = MainWindowTests.ListShownBy(new AppMainWindow(), "mainMenu_ACCOUNTING_EXPENSES_Click").Single();

            Assert.Equal("Marketing And Promotion", expense["AccountName"]);
            Assert.Equal("Leaflets", expense["EntryDescription"]);
            Assert.Equal(80m, expense["Debit"]);
        }
    }
}
