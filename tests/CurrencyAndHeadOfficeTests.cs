using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS;
using ElteRio.LinkedPOS.AppContext;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using TenTec.Windows.iGridLib;
using Xunit;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// The foreign currencies an office holds and withdraws, the cash sent to the head office and
    /// the head office's accounts, opened from the main windows' menus on rows the tests put in.
    /// </summary>
    public class CurrencyAndHeadOfficeTests
    {
        public CurrencyAndHeadOfficeTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(@"UPDATE UserProfile SET Password = encode(sha256(convert_to('admin:Admin', 'UTF8')), 'hex'), IsLockedOut = false WHERE ProfileIdPK = 1;
                DELETE FROM UserProfile WHERE ProfileIdPK > 1;
                DELETE FROM UserProfileRoles; DELETE FROM RolePermissions; DELETE FROM UserRoles;
                DELETE FROM OrgOffices WHERE OfficeIdPK > 1;
                DELETE FROM AccountingFX; DELETE FROM AccountingFXLedger;
                DELETE FROM HeadOfficeTransactions; DELETE FROM HeadOfficeAccounts;
                DELETE FROM LedgerGeneral WHERE LedgerGeneralSourceTypeIdFK IN (4, 7);
                INSERT INTO UserProfile (ProfileIdPK, UserName, FullName, Password, IsActive, OfficeIdFK)
                    VALUES (8, 'Clerk', 'Counter Clerk', encode(sha256(convert_to('clerk:pw', 'UTF8')), 'hex'), true, 1);
                INSERT INTO OrgOffices (OfficeIdPK, OfficeCode, OfficeName) VALUES (2, 'BR2', 'Branch Two');
                INSERT INTO AccountingFX (AccountingFXIdPK, CurrencyISOFK, CurrencyName, CurrencySymbol, CurrencyExchangeRate)
                    VALUES (1, 'USD', 'US Dollar', '$', 280), (2, 'EUR', 'Euro', 'E', 300);
                INSERT INTO AccountingFXLedger (AccountingFXLedgerIdPK, CurrencyISOFK, EntryDescription, UnitsIn, ExchangeRate, ExchangedAmount, OfficeIdFK, CreatedDate) VALUES
                    ('fx-2', 'USD', 'Sale', 50, 281, 14050, 1, '12/11/2026 12:00:00'),
                    ('fx-1', 'USD', 'Sale', 100, 280, 28000, 1, '12/10/2026 10:00:00'),
                    ('fx-3', 'EUR', 'Sale', 20, 300, 6000, 1, '12/10/2026 11:00:00'),
                    ('fx-4', 'USD', 'Sale', 500, 280, 140000, 2, '12/10/2026 09:00:00')");
            MainWindowTests.LoadLocale();
            MainWindowTests.SignIn("Admin", "Admin");
            CRuntimeSettings.StartEndOfDayId = "day-1";
        }

        /// <summary>
        /// Runs a main-window handler directly: the edition that a licence gives enables the menu
        /// items, and no licence is valid here.
        /// </summary>
        private static void RunHandler(Form _Window, string _Handler)
        {
            _Window.GetType().GetMethod(_Handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_Window, new object[] { _Window, System.EventArgs.Empty });
        }

        private static DataRow[] Rows(GridViewSimple _Grid)
        {
            return _Grid._Grid.Rows.Cast<iGRow>().Select(r => (DataRow)r.Tag).ToArray();
        }

        /// <summary>
        /// Opens the foreign currency stock from the main window's menu, presses Remove on the
        /// currency's row and lets _OnDialog act on the withdrawal dialog. Gives the messages
        /// shown; _Before and _After are the stock's rows before and after.
        /// </summary>
        private static string[] WithdrawFromStock(string _CurrencyISO, System.Action<Form> _OnDialog, out DataRow[] _Before, out DataRow[] _After)
        {
            DataRow[] before = null;
            DataRow[] after = null;
            System.Exception failure = null;
            using (var window = new AppMainWindow())
            {
                string[] messages = UiDriver.Run(() => window.ShowDialog(), form =>
                {
                    if ((form == window) && form.Visible)
                    {
                        form.BeginInvoke((MethodInvoker)(() =>
                        {
                            try
                            {
                                RunHandler(form, "mainMenu_ACCOUNTING_FOREIGN_CURRENCY_STOCK_Click");
                                Application.DoEvents();
                                GridViewSimple grid = UiDriver.Field<Panel>(form, "pnlClientArea").Controls.OfType<ForeignCurrenciesStockControl>().Single().GridForeignCurrencyStock;
                                before = Rows(grid);
                                grid._Grid.CurRow = grid._Grid.Rows.Cast<iGRow>().Single(r => (string)((DataRow)r.Tag)["CurrencyISOFK"] == _CurrencyISO);
                                UiDriver.Field<ToolStripButton>(grid, "btnRemove").PerformClick();
                                after = Rows(grid);
                            }
                            catch (System.Exception ex)
                            {
                                failure = ex;
                            }
                            MainWindowTests.CloseWindow(form);
                        }));
                        return true;
                    }
                    if ((form is MultiCurrencyWithdrawalDialog) && form.Visible)
                    {
                        form.BeginInvoke((MethodInvoker)(() =>
                        {
                            try
                            {
                                _OnDialog(form);
                            }
                            catch (System.Exception ex)
                            {
                                failure = ex;
                                form.Close();
                            }
                        }));
                        return true;
                    }
                    return false;
                }, answer: text => DialogResult.OK).ToArray();
                if (failure != null)
                {
                    throw new System.InvalidOperationException("The test's act failed: " + failure);
                }
                _Before = before;
                _After = after;
                return messages;
            }
        }

        [Fact]
        public void StockShowsTheOfficesCurrenciesAndAWithdrawalPostsBalancedEntries()
        {
            decimal rateShown = 0;
            decimal exchangedShown = 0;
            string[] messages = WithdrawFromStock("USD", dialog =>
            {
                UiDriver.Field<NumericFieldOSK>(dialog, "fldAmount")._Value = 40;
                rateShown = UiDriver.Field<NumericFieldOSK>(dialog, "fldExchangeRate")._Value;
                exchangedShown = UiDriver.Field<NumericFieldOSK>(dialog, "fldExchangedAmount")._Value;
                UiDriver.Field<ButtonEx>(dialog, "btnOK").PerformClick();
            }, out DataRow[] before, out DataRow[] after);

            Assert.Empty(messages);
            DataRow usd = before.Single(r => (string)r["CurrencyISOFK"] == "USD");
            Assert.Equal(150m, usd["UnitsAvailable"]);
            Assert.Equal(280m, usd["CostNetPerUnit"]);
            Assert.Equal(new System.DateTime(2026, 12, 11, 12, 0, 0), usd["CreatedDate"]);
            Assert.Equal(20m, before.Single(r => (string)r["CurrencyISOFK"] == "EUR")["UnitsAvailable"]);
            Assert.Equal(280m, rateShown);
            Assert.Equal(11200m, exchangedShown);
            Assert.Equal(110m, after.Single(r => (string)r["CurrencyISOFK"] == "USD")["UnitsAvailable"]);

            DataRow[] entries = TestDatabase.Query("SELECT AccountIdFK, Debit, Credit, TransactionNumber, StartEndOfDayId FROM LedgerGeneral WHERE LedgerGeneralSourceTypeIdFK = 7 ORDER BY Debit DESC").Rows.Cast<DataRow>().ToArray();
            Assert.Equal(new object[] { POSConstants.ACCOUNT_Cash.AccountIdPK, POSConstants.ACCOUNT_Foreign_Currencies.AccountIdPK }, entries.Select(e => e["AccountIdFK"]));
            Assert.Equal(11200m, entries[0]["Debit"]);
            Assert.Equal(11200m, entries[1]["Credit"]);
            Assert.Equal(entries[0]["TransactionNumber"], entries[1]["TransactionNumber"]);
            Assert.All(entries, e => Assert.Equal("day-1", e["StartEndOfDayId"]));
            DataRow withdrawal = TestDatabase.Query("SELECT UnitsOut, ExchangeRate, OfficeIdFK FROM AccountingFXLedger WHERE UnitsOut > 0").Rows.Cast<DataRow>().Single();
            Assert.Equal(40m, withdrawal["UnitsOut"]);
            Assert.Equal(1, withdrawal["OfficeIdFK"]);
        }

        [Fact]
        public void WithdrawalDialogAsksForAnAmount()
        {
            string[] messages = WithdrawFromStock("EUR", dialog =>
            {
                UiDriver.Field<ButtonEx>(dialog, "btnOK").PerformClick();
                Assert.True(dialog.Visible);
                UiDriver.Field<ButtonEx>(dialog, "btnCancel").PerformClick();
            }, out DataRow[] before, out DataRow[] after);

            Assert.Equal(new[] { "Enter the amount to withdraw." }, messages);
            Assert.Equal(0L, TestDatabase.Query("SELECT COUNT(*) FROM AccountingFXLedger WHERE UnitsOut > 0").Rows[0][0]);
        }

        [Fact]
        public void WithdrawalOfMoreThanTheOfficeHoldsIsRefused()
        {
            // The other office's 500 dollars are not this office's to withdraw.
            string[] messages = WithdrawFromStock("USD", dialog =>
            {
                UiDriver.Field<NumericFieldOSK>(dialog, "fldAmount")._Value = 151;
                UiDriver.Field<ButtonEx>(dialog, "btnOK").PerformClick();
            }, out DataRow[] before, out DataRow[] after);

            Assert.Equal(new[] { "The quantity is more than the stock." }, messages);
            Assert.Equal(150m, after.Single(r => (string)r["CurrencyISOFK"] == "USD")["UnitsAvailable"]);
            Assert.Equal(0L, TestDatabase.Query("SELECT COUNT(*) FROM LedgerGeneral WHERE LedgerGeneralSourceTypeIdFK = 7").Rows[0][0]);
        }

        [Fact]
        public void LedgerShowsTheOfficesCurrencyMovesOldestFirst()
        {
            DataRow[] rows = MainWindowTests.ListShownBy(new AppMainWindow(), "mainMenu_ACCOUNTING_FOREIGN_CURRENCY_LEDGER_Click");
            Assert.Equal(new[] { "fx-1", "fx-3", "fx-2" }, rows.Select(r => r["AccountingFXLedgerIdPK"]));
            Assert.Equal(new object[] { 100m, 20m, 50m }, rows.Select(r => r["UnitsIn"]));
        }

        [Fact]
        public void DepositsSentToHeadOfficeShowTheCashThisOfficeSent()
        {
            DbEntityList entries = new DbEntityList();
            CAccountingManager.CreateSendCashToHeadOfficeEntries(new VMPaymentInfo { StartEndOfDayId = "day-1", PaymentMode = 1, SettledAmount = 5000 }, CClientContext.Current.LinkedPOS.CurrentUser, entries);
            using (var db = new CDbContext())
            {
                Assert.Equal(ElteRio.LinkedPOS.Exceptions.enReturnCode.Success, db.SaveUpdateTransaction(entries));
            }
            TestDatabase.Execute(@"INSERT INTO LedgerGeneral (LedgerIdPK, AccountIdFK, Debit, LedgerGeneralSourceTypeIdFK, OfficeIdFK, CreatedDate)
                VALUES ('other-office', '" + POSConstants.ACCOUNT_Head_Office.AccountIdPK + "', 700, 4, 2, now())");

            DataRow deposit = MainWindowTests.ListShownBy(new AppMainWindow(), "mainMenu_ACCOUNTING_BRANCH_OPERATIONS_SEND_CASH_TO_HEAD_OFFICE_Click").Single();
            Assert.Equal(5000m, deposit["Debit"]);
            Assert.Equal("Cash Sent to Head Office", deposit["EntryDescription"]);
        }

        [Fact]
        public void DepositsSentByBranchesNameTheBranchModeAndAccount()
        {
            TestDatabase.Execute(@"INSERT INTO HeadOfficeAccounts (HeadOfficeAccountIdPK, AccountTypeIdFK, ProviderName, AccountTitle, AccountNumber)
                    VALUES ('bank-1', 10, 'City Bank', 'Head Office Main', '0011-22');
                INSERT INTO HeadOfficeTransactions (HeadOfficeTransactionIdPK, PaymentModeIdFK, BankAccountIdFK, TransactionAmount, ApprovedByOfficeIdFK, ApprovedBy, ApprovedDateTime) VALUES
                    ('dep-2', 1, NULL, 1500, 2, 1, '12/12/2026 10:00:00'),
                    ('dep-1', 10, 'bank-1', 9000, 2, 1, '12/11/2026 10:00:00')");

            DataRow[] rows = MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainMenu_ACCOUNTS_DEPOSITS_SENT_BY_BRANCHES_Click");
            Assert.Equal(new object[] { 9000m, 1500m }, rows.Select(r => r["TransactionAmount"]));
            Assert.Equal(new object[] { "Branch Two", "Branch Two" }, rows.Select(r => r["OfficeName"]));
            Assert.Equal(new object[] { "Bank Deposit", "Cash" }, rows.Select(r => r["PaymentModeName"]));
            Assert.Equal(new object[] { "Head Office Main", System.DBNull.Value }, rows.Select(r => r["AccountTitle"]));
        }

        [Theory]
        [InlineData("mainToolbar_DD_BTN_ACCOUNTS_BANKS_ACCOUNTS_Click", "City Bank")]
        [InlineData("mainToolbar_DD_BTN_ACCOUNTS_CREDIT_CARD_ACCOUNTS_Click", "Visa Merchant")]
        [InlineData("mainToolbar_DD_BTN_ACCOUNTS_DEBIT_CARD_ACCOUNTS_Click", "Debit Network")]
        [InlineData("mainToolbar_DD_BTN_ACCOUNTS_MOBILE_MONEY_ACCOUNTS_Click", "M-Wallet")]
        public void HeadOfficeAccountsListShowsTheAccountsOfItsKind(string _Handler, string _Provider)
        {
            TestDatabase.Execute(@"INSERT INTO HeadOfficeAccounts (HeadOfficeAccountIdPK, AccountTypeIdFK, ProviderName, AccountTitle, AccountNumber) VALUES
                ('a-10', 10, 'City Bank', 'Head Office', '1'), ('a-2', 2, 'Visa Merchant', 'Head Office', '2'),
                ('a-3', 3, 'Debit Network', 'Head Office', '3'), ('a-4', 4, 'M-Wallet', 'Head Office', '4')");

            Assert.Equal(new[] { _Provider }, MainWindowTests.ListShownBy(new AppMainWindowEx(), _Handler).Select(r => r["ProviderName"]));
        }

        [Fact]
        public void LedgerAccountsPermissionOpensTheAccountsButNotTheBranchDeposits()
        {
            TestDatabase.Execute(@"INSERT INTO UserRoles (RoleIdPK, RoleName) VALUES (3, 'Accounts');
                INSERT INTO UserProfileRoles (UserProfileRoleIdPK, ProfileIdFK, RoleIdFK) VALUES (1, 8, 3);
                INSERT INTO RolePermissions (RolePermissionIdPK, RoleIdFK, PermissionId) VALUES (1, 3, " + UserPermission_Primitive.Access_LedgerAccounts + ")");
            MainWindowTests.SignIn("Clerk", "pw");
            bool accountsShown = false;
            bool depositsShown = true;
            string[] messages = MainWindowTests.WithWindow(new AppMainWindowEx(), form =>
            {
                Panel clientArea = UiDriver.Field<Panel>(form, "pnlClientArea");
                RunHandler(form, "mainToolbar_DD_BTN_ACCOUNTS_BANKS_ACCOUNTS_Click");
                accountsShown = clientArea.Controls.OfType<HeadOfficeBankAccountsControl>().Any();
                RunHandler(form, "mainMenu_ACCOUNTS_DEPOSITS_SENT_BY_BRANCHES_Click");
                depositsShown = clientArea.Controls.OfType<DepositsSentByBranchesListControl>().Any();
                MainWindowTests.CloseWindow(form);
            });
            Assert.True(accountsShown);
            Assert.False(depositsShown);
            Assert.Equal(new[] { "You do not have permission to do this." }, messages);
        }
    }
}
