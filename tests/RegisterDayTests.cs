using System;
using System.Data;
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
    /// The register's day (its start, its end and their history), the owner's investments and
    /// drawings, the staff payments and the accounting options, run from the main window on rows
    /// the tests put in.
    /// </summary>
    public class RegisterDayTests : IDisposable
    {
        private const string CASH = "10000000-1000-1000-0000-000000000000";
        private const string CASH_FLOAT = "20000000-1000-2000-0000-000000000000";
        private const string OWNERS_CAPITAL = "30000000-1000-1000-0000-000000000000";
        private const string CASH_SHORT_OVER = "50000000-1000-1000-0000-000000000000";

        public RegisterDayTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(@"UPDATE UserProfile SET Password = encode(sha256(convert_to('admin:Admin', 'UTF8')), 'hex'), IsLockedOut = false WHERE ProfileIdPK = 1;
                DELETE FROM UserProfile WHERE ProfileIdPK > 1;
                DELETE FROM UserProfileRoles; DELETE FROM RolePermissions;
                DELETE FROM AccountingStartEndOfDay; DELETE FROM LedgerGeneral; DELETE FROM UserPayments; DELETE FROM AuditTrail;
                DELETE FROM Settings WHERE SettingName IN ('EnableRegisterStartEndOfDay', 'ForceRegisterStartEndOfDay', 'DoNotAllowSalesAfterUserCompletedEndOfDay', 'EnableDepopsitItems', 'IsFirstRunStepCompleted');
                INSERT INTO UserProfile (ProfileIdPK, UserName, FullName, Password, IsActive, OfficeIdFK)
                    VALUES (8, 'Clerk', 'Counter Clerk', encode(sha256(convert_to('clerk:pw', 'UTF8')), 'hex'), true, 1)");
            MainWindowTests.SignIn("Admin", "Admin");
            CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk = 1;
            Dispose();
        }

        /// <summary>
        /// The register's day and the options go back to how the other tests expect them.
        /// </summary>
        public void Dispose()
        {
            CRuntimeSettings.EnableRegisterStartEndOfDay = false;
            CRuntimeSettings.ForceRegisterStartEndOfDay = false;
            CRuntimeSettings.DoNotAllowSalesAfterUserCompletedEndOfDay = false;
            CRuntimeSettings.EnableDepopsitItems = false;
            CRuntimeSettings.IsStartOfDayCancelledByUser = false;
            CRuntimeSettings.ReSetStartOfDayCompleted();
            CRuntimeSettings.ReSetEndOfDayCompleted();
        }

        /// <summary>
        /// Shows the main window, runs its handler directly (the edition that a licence gives
        /// enables the menu items, and no licence is valid here), lets _OnDialog act on each
        /// dialog the handler opens and _After on the window once the handler is done, then
        /// closes the window. Gives the messages shown.
        /// </summary>
        private static string[] RunHandler(string _Handler, Action<Form> _OnDialog, Action<Form> _After = null)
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
            string[] messages;
            using (var window = new AppMainWindowEx())
            {
                messages = UiDriver.Run(() => window.ShowDialog(), form =>
                {
                    if (!form.Visible)
                    {
                        return false;
                    }
                    if (form == window)
                    {
                        form.BeginInvoke((MethodInvoker)(() =>
                        {
                            guard(() => form.GetType().GetMethod(_Handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty }));
                            guard(() => _After?.Invoke(form));
                            MainWindowTests.CloseWindow(form);
                        }));
                        return true;
                    }
                    form.BeginInvoke((MethodInvoker)(() => guard(() => _OnDialog(form))));
                    return true;
                }, answer: text => DialogResult.OK).ToArray();
            }
            if (failure != null)
            {
                throw new InvalidOperationException("The test's act failed: " + failure);
            }
            return messages;
        }

        /// <summary>
        /// Presses OK, and closes the dialog when OK has refused to.
        /// </summary>
        private static void PressOK(Form _Dialog)
        {
            UiDriver.Field<ButtonEx>(_Dialog, "btnOK").PerformClick();
            if (_Dialog.DialogResult == DialogResult.None)
            {
                _Dialog.Close();
            }
        }

        private static void AssertLedgerBalances()
        {
            DataRow totals = TestDatabase.Query("SELECT COALESCE(SUM(Debit), 0) AS debit, COALESCE(SUM(Credit), 0) AS credit FROM LedgerGeneral").Rows[0];
            Assert.Equal((decimal)totals["debit"], (decimal)totals["credit"]);
        }

        [Fact]
        public void StartOfDayStartsTheDayWithItsFloatInCash()
        {
            string[] messages = RunHandler("mainMenu_ACCOUNTING_START_OF_DAY_Click", dialog =>
            {
                Assert.IsType<AccountingStartOfDayDialog>(dialog);
                UiDriver.Field<NumericFieldOSK>(dialog, "fldStartingCash")._Value = 150;
                PressOK(dialog);
            });

            Assert.Empty(messages);
            DataRow day = TestDatabase.Query("SELECT * FROM AccountingStartEndOfDay").Rows.Cast<DataRow>().Single();
            Assert.Equal(150m, day["startingcash"]);
            Assert.Equal(1, day["startedbyuserid"]);
            Assert.Equal(1, day["salesdeskidfk"]);
            Assert.Equal(DBNull.Value, day["endedon"]);
            Assert.Equal(day["startendofdayidpk"], CRuntimeSettings.StartEndOfDayId);
            Assert.True(CRuntimeSettings.IsStartOfDayCompleted);
            DataTable ledger = TestDatabase.Query("SELECT AccountIdFK, Debit, Credit, StartEndOfDayId FROM LedgerGeneral ORDER BY EntrySequenceNumber");
            Assert.Equal(new object[] { CASH, 150m, 0m, CRuntimeSettings.StartEndOfDayId }, ledger.Rows[0].ItemArray);
            Assert.Equal(new object[] { CASH_FLOAT, 0m, 150m, CRuntimeSettings.StartEndOfDayId }, ledger.Rows[1].ItemArray);
            Assert.Equal(2, ledger.Rows.Count);
        }

        [Fact]
        public void StartOfDayIsRefusedWhileTheRegistersDayIsOpen()
        {
            TestDatabase.Execute("INSERT INTO AccountingStartEndOfDay (StartEndOfDayIdPK, OfficeIdFK, SalesDeskIdFK, StartedByUserId, StartedOn, StartingCash) VALUES ('day-1', 1, 1, 1, now(), 100)");
            CRuntimeSettings.StartEndOfDayId = "day-1";
            CRuntimeSettings.SetStartOfDayCompleted();

            string[] messages = RunHandler("mainMenu_ACCOUNTING_START_OF_DAY_Click", PressOK);

            Assert.Equal(new[] { "Start of Day has already been done for this register. Run End of Day first." }, messages);
            Assert.Equal(1, TestDatabase.Query("SELECT * FROM AccountingStartEndOfDay").Rows.Count);
            Assert.Equal("day-1", CRuntimeSettings.StartEndOfDayId);
        }

        [Fact]
        public void EndOfDayClosesTheDayReturnsTheFloatAndPostsTheCashShort()
        {
            TestDatabase.Execute(@"INSERT INTO AccountingStartEndOfDay (StartEndOfDayIdPK, OfficeIdFK, SalesDeskIdFK, StartedByUserId, StartedOn, StartingCash) VALUES ('day-1', 1, 1, 1, now(), 100);
                INSERT INTO LedgerGeneral (LedgerIdPK, AccountIdFK, StartEndOfDayId, Debit, Credit) VALUES
                    ('float-dr', '" + CASH + "', 'day-1', 100, 0), ('float-cr', '" + CASH_FLOAT + @"', 'day-1', 0, 100),
                    ('sale-dr', '" + CASH + "', 'day-1', 50, 0), ('sale-cr', '40000000-1000-1000-0000-000000000000', 'day-1', 0, 50)");
            CRuntimeSettings.StartEndOfDayId = "day-1";
            CRuntimeSettings.SetStartOfDayCompleted();
            decimal expected = 0;

            string[] messages = RunHandler("mainMenu_ACCOUNTING_END_OF_DAY_Click", dialog =>
            {
                expected = UiDriver.Field<NumericFieldOSK>(dialog, "fldExpectedCash")._Value;
                UiDriver.Field<NumericFieldOSK>(dialog, "fldCountedCash")._Value = 140;
                Assert.Equal(-10m, UiDriver.Field<NumericFieldOSK>(dialog, "fldCashDifference")._Value);
                UiDriver.Field<TextBoxField>(dialog, "fldComments")._Value = "Till short";
                PressOK(dialog);
            });

            Assert.Empty(messages);
            Assert.Equal(150m, expected);
            DataRow day = TestDatabase.Query("SELECT * FROM AccountingStartEndOfDay").Rows[0];
            Assert.NotEqual(DBNull.Value, day["endedon"]);
            Assert.Equal(1, day["endedbyuserid"]);
            Assert.True(CRuntimeSettings.IsEndOfDayCompleted);
            Assert.Equal(string.Empty, CRuntimeSettings.StartEndOfDayId);
            // The float has gone back to the owner and the shortage to its account: the cash left
            // is what was counted less the float.
            Assert.Equal(40m, TestDatabase.Query("SELECT SUM(Debit - Credit) AS cash FROM LedgerGeneral WHERE AccountIdFK = '" + CASH + "'").Rows[0]["cash"]);
            Assert.Equal(0m, TestDatabase.Query("SELECT SUM(Debit - Credit) AS cashfloat FROM LedgerGeneral WHERE AccountIdFK = '" + CASH_FLOAT + "'").Rows[0]["cashfloat"]);
            DataRow shortage = TestDatabase.Query("SELECT Debit, Comments FROM LedgerGeneral WHERE AccountIdFK = '" + CASH_SHORT_OVER + "'").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { 10m, "Till short" }, shortage.ItemArray);
            AssertLedgerBalances();
        }

        [Fact]
        public void EndOfDayIsRefusedWithoutAnOpenDay()
        {
            TestDatabase.Execute("INSERT INTO AccountingStartEndOfDay (StartEndOfDayIdPK, OfficeIdFK, SalesDeskIdFK, StartedByUserId, StartedOn, EndedByUserId, EndedOn) VALUES ('day-1', 1, 1, 1, now(), 1, now())");
            CRuntimeSettings.StartEndOfDayId = "day-1";

            string[] messages = RunHandler("mainMenu_ACCOUNTING_END_OF_DAY_Click", dialog => { });

            Assert.Equal(new[] { "No Start of Day is open for this register." }, messages);
            Assert.False(CRuntimeSettings.IsEndOfDayCompleted);
            Assert.Equal(0, TestDatabase.Query("SELECT * FROM LedgerGeneral").Rows.Count);
        }

        [Fact]
        public void RegisterDayIsRefusedToAUserWithoutItsPermission()
        {
            MainWindowTests.SignIn("Clerk", "pw");
            bool dialogShown = false;

            string[] messages = RunHandler("mainMenu_ACCOUNTING_START_OF_DAY_Click", dialog => dialogShown = true);

            Assert.Equal(new[] { "You do not have permission to do this." }, messages);
            Assert.False(dialogShown);
            Assert.Equal(0, TestDatabase.Query("SELECT * FROM AccountingStartEndOfDay").Rows.Count);
        }

        [Fact]
        public void HistoryListsEachDayLatestFirstWithItsUsers()
        {
            TestDatabase.Execute(@"INSERT INTO AccountingStartEndOfDay (StartEndOfDayIdPK, OfficeIdFK, SalesDeskIdFK, StartedByUserId, StartedOn, StartingCash, EndedByUserId, EndedOn) VALUES
                ('day-1', 1, 1, 1, '12/12/2026 09:00:00', 100, 8, '12/12/2026 18:00:00'),
                ('day-2', 1, 1, 8, '12/13/2026 09:00:00', 50, 0, NULL)");

            DataRow[] rows = MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainMenu_ACCOUNTING_START_END_OF_DAY_HISTORY_Click");

            Assert.Equal(new[] { "day-2", "day-1" }, rows.Select(r => r["StartEndOfDayIdPK"]));
            Assert.Equal(new object[] { "Sales Desk 1", "Counter Clerk", 50m, DBNull.Value }, new[] { "SalesDeskName", "StartedByName", "StartingCash", "EndedByName" }.Select(c => rows[0][c]));
            Assert.Equal(new object[] { "Administrator", "Counter Clerk", new DateTime(2026, 12, 12, 18, 0, 0) }, new[] { "StartedByName", "EndedByName", "EndedOn" }.Select(c => rows[1][c]));
        }

        [Fact]
        public void OwnerInvestmentsListShowsTheInvestmentsAndDrawings()
        {
            TestDatabase.Execute(@"INSERT INTO LedgerGeneral (LedgerIdPK, AccountIdFK, EntryDescription, Debit, Credit, CreatedDate) VALUES
                ('drawing', '" + OWNERS_CAPITAL + @"', 'Owner Drawing', 200, 0, '12/13/2026 10:00:00'),
                ('investment', '" + OWNERS_CAPITAL + @"', 'Owner Investment', 0, 1000, '12/12/2026 10:00:00'),
                ('investment-cash', '" + CASH + "', 'Owner Investment', 1000, 0, '12/12/2026 10:00:00')");

            DataRow[] rows = MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainMenu_ACCOUNTING_OWNER_INVESTMENT_DRAWING_Click");

            Assert.Equal(new[] { "Owner Investment", "Owner Drawing" }, rows.Select(r => r["EntryDescription"]));
            Assert.Equal(new object[] { 1000m, 0m }, rows.Select(r => r["Credit"]));
            Assert.Equal(new object[] { 0m, 200m }, rows.Select(r => r["Debit"]));
        }

        [Fact]
        public void StaffPaymentsListNamesTheUserPaid()
        {
            TestDatabase.Execute("INSERT INTO UserPayments (UserPaymentIdPK, ProfileIdFK, PaymentDate, Amount, Description) VALUES ('pay-1', 8, '12/13/2026 17:00:00', 300, 'December wages')");

            DataRow payment = MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainMenu_ACCOUNTING_STAFF_PAYMENTS_Click").Single();

            Assert.Equal(new object[] { "Counter Clerk", 300m, "December wages" }, new[] { "FullName", "Amount", "Description" }.Select(c => payment[c]));
        }

        [Fact]
        public void AccountingOptionsAreSavedAndPutInForce()
        {
            bool depositItemsShown = false;

            RunHandler("mainMenu_ACCOUNTING_ACCOUNTING_OPTIONS_Click", dialog =>
            {
                UiDriver.Field<CheckBox>(dialog, "chkDoNotAllowSalesAfterUserCompletedEndOfDay").Checked = true;
                UiDriver.Field<CheckBox>(dialog, "chkEnableDepositItems").Checked = true;
                PressOK(dialog);
            }, window => depositItemsShown = UiDriver.Field<ToolStripItem>(window, "mainToolbar_BTN_ITEMS_DEPOSIT_ITEMS").Available);

            Assert.True(CRuntimeSettings.DoNotAllowSalesAfterUserCompletedEndOfDay);
            Assert.True(CRuntimeSettings.EnableDepopsitItems);
            Assert.False(CRuntimeSettings.EnableRegisterStartEndOfDay);
            Assert.True(depositItemsShown);
            Assert.Equal(new[] { "DoNotAllowSalesAfterUserCompletedEndOfDay=True", "EnableDepopsitItems=True", "EnableRegisterStartEndOfDay=False", "ForceRegisterStartEndOfDay=False" },
                TestDatabase.Query(@"SELECT SettingName || '=' || SettingValue FROM Settings WHERE OfficeIdFK = 1 AND SettingName IN
                    ('EnableRegisterStartEndOfDay', 'ForceRegisterStartEndOfDay', 'DoNotAllowSalesAfterUserCompletedEndOfDay', 'EnableDepopsitItems') ORDER BY SettingName").Rows.Cast<DataRow>().Select(r => r[0]));
        }

        [Fact]
        public void FirstRunTakesTheOwnersInvestmentThenStartsTheDay()
        {
            CRuntimeSettings.EnableRegisterStartEndOfDay = true;
            CRuntimeSettings.IsFirstRunStepCompleted = false;
            string receivedFrom = null;
            Exception failure = null;

            using (var window = new AppMainWindowEx())
            {
                UiDriver.Run(() => window.ShowDialog(), form =>
                {
                    if (!form.Visible || (form == window))
                    {
                        return form == window;
                    }
                    form.BeginInvoke((MethodInvoker)(() =>
                    {
                        try
                        {
                            if (form is PaymentReceiptDialogSmall)
                            {
                                receivedFrom = UiDriver.Field<TextBoxField>(form, "fldReceivedFrom")._Value;
                                UiDriver.Field<NumericFieldOSK>(form, "fldAmount")._Value = 5000;
                                PressOK(form);
                            }
                            else if (form is AccountingStartOfDayDialog)
                            {
                                UiDriver.Field<NumericFieldOSK>(form, "fldStartingCash")._Value = 200;
                                PressOK(form);
                                window.BeginInvoke((MethodInvoker)(() => MainWindowTests.CloseWindow(window)));
                            }
                            else
                            {
                                // The welcome screen.
                                form.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            failure = ex;
                        }
                    }));
                    return true;
                }, answer: text => DialogResult.OK);
            }

            Assert.Null(failure);
            Assert.Equal("Owner", receivedFrom);
            Assert.True(CRuntimeSettings.IsFirstRunStepCompleted);
            Assert.True(CRuntimeSettings.IsStartOfDayCompleted);
            DataTable ledger = TestDatabase.Query("SELECT AccountIdFK, Debit, Credit FROM LedgerGeneral ORDER BY EntrySequenceNumber");
            Assert.Equal(new[] { CASH + " 5000 0", OWNERS_CAPITAL + " 0 5000", CASH + " 200 0", CASH_FLOAT + " 0 200" },
                ledger.Rows.Cast<DataRow>().Select(r => string.Format("{0} {1:0} {2:0}", r[0], r[1], r[2])));
            Assert.Equal("OWNER_INVESTMENT", TestDatabase.Query("SELECT Actions FROM AuditTrail").Rows[0][0]);
            Assert.Equal("True", TestDatabase.Query("SELECT SettingValue FROM Settings WHERE SettingName = 'IsFirstRunStepCompleted'").Rows[0][0]);
            AssertLedgerBalances();
        }

        [Fact]
        public void OwnerInvestmentOfNothingIsRefused()
        {
            using (var dialog = new PaymentReceiptDialogSmall { AllowZeroPaidAmount = false })
            {
                DialogResult result = DialogResult.None;
                string[] messages = UiDriver.Run(() => result = dialog.ShowDialog(), form =>
                {
                    form.BeginInvoke((MethodInvoker)(() => PressOK(form)));
                    return true;
                }).ToArray();

                Assert.Equal(new[] { "Enter an amount greater than zero." }, messages);
                Assert.NotEqual(DialogResult.OK, result);
                Assert.Equal(0m, dialog.PaymentInfo.SettledAmount);
            }
        }
    }
}
