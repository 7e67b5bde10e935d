using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using Npgsql;
using TenTec.Windows.iGridLib;
using Xunit;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// The customers and the suppliers: their lists, opened from the main windows' toolbars on
    /// the accounts the tests put in, and the editor that adds and edits their accounts.
    /// </summary>
    public class CustomersAndSuppliersTests
    {
        public CustomersAndSuppliersTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(@"DELETE FROM UserProfile WHERE ProfileIdPK > 1;
                DELETE FROM UserProfileRoles; DELETE FROM RolePermissions; DELETE FROM UserRoles;
                UPDATE UserProfile SET Password = encode(sha256(convert_to('admin:Admin', 'UTF8')), 'hex'), IsLockedOut = false WHERE ProfileIdPK = 1;
                INSERT INTO UserProfile (ProfileIdPK, UserName, FullName, Password, IsActive, OfficeIdFK)
                    VALUES (8, 'Clerk', 'Counter Clerk', encode(sha256(convert_to('clerk:pw', 'UTF8')), 'hex'), true, 1);
                DELETE FROM Accounts WHERE SubHeadIdFK IN (7, 8);
                INSERT INTO Accounts (AccountIdPK, SubHeadIdFK, AccountCode, AccountNumber, AccountName) VALUES
                    ('sup-1', 8, '2.2.1', 'S-100', 'Zenith Traders'), ('sup-2', 8, '2.2.2', 'S-200', 'Acme Supplies'),
                    ('cus-1', 7, '1.2.1', 'C-100', 'Mary Jones'), ('cus-2', 7, '1.2.2', 'C-200', 'Bob Smith');");
            MainWindowTests.SignIn("Admin", "Admin");
            // The texts of the locale, as the splash screen loads them.
            DataTable texts = null;
            CClientContext.Current.LinkedPOS.GetLocaleDataTable("EN", ref texts);
            CLocale.LocaleSourceType = CLocale.enLocalSourceType.DataTable;
            CLocale.LocaleSource = texts;
        }

        private static DataRow StoredAccount(string _AccountName)
        {
            using (var connection = new NpgsqlConnection(CDbContext.PrimaryDbSettings))
            {
                DataTable table = new DataTable();
                NpgsqlDataAdapter adapter = new NpgsqlDataAdapter("SELECT SubHeadIdFK, AccountCode, AccountNumber FROM Accounts WHERE AccountName = @name", connection);
                adapter.SelectCommand.Parameters.AddWithValue("name", _AccountName);
                adapter.Fill(table);
                return table.Rows.Cast<DataRow>().SingleOrDefault();
            }
        }

        private static GridViewSimple Grid(Control _List)
        {
            return UiDriver.Field<GridViewSimple>(_List, "gvList");
        }

        private static DataRow[] Rows(Control _List)
        {
            return Grid(_List)._Grid.Rows.Cast<iGRow>().Select(r => (DataRow)r.Tag).ToArray();
        }

        /// <summary>
        /// Shows the window and runs its toolbar handler; _OnList acts on the list it shows (null
        /// for none), and _OnDialog on each other window that opens meanwhile. The window is
        /// closed after. Gives the messages shown.
        /// </summary>
        private static string[] Drive(Form _Window, string _Handler, Action<Control> _OnList, Action<Form> _OnDialog = null)
        {
            Exception failure = null;
            string[] messages = UiDriver.Run(() => _Window.ShowDialog(), form =>
            {
                if (!form.Visible || (form.GetType().Name == "WaitDialog"))
                {
                    return false;
                }
                form.BeginInvoke((MethodInvoker)(() =>
                {
                    try
                    {
                        if (form == _Window)
                        {
                            form.GetType().GetMethod(_Handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                            Application.DoEvents();
                            _OnList(UiDriver.Field<Panel>(form, "pnlClientArea").Controls.OfType<AccountsListControl>().SingleOrDefault());
                        }
                        else
                        {
                            _OnDialog?.Invoke(form);
                        }
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                        if (form != _Window)
                        {
                            form.Close();
                        }
                    }
                    if (form == _Window)
                    {
                        MainWindowTests.CloseWindow(_Window);
                    }
                }));
                return true;
            }).ToArray();
            _Window.Dispose();
            if (failure != null)
            {
                throw new InvalidOperationException("The test's act failed: " + failure);
            }
            return messages;
        }

        /// <summary>
        /// Fills the editor's number and name, presses OK and closes it if it stays open. Gives the
        /// messages shown.
        /// </summary>
        private static string[] PressOK(AccountEditor _Editor, string _Number, string _Name)
        {
            string[] messages = UiDriver.Run(() => _Editor.ShowDialog(), form =>
            {
                if ((form != _Editor) || !form.Visible)
                {
                    return false;
                }
                form.BeginInvoke((MethodInvoker)(() =>
                {
                    UiDriver.Field<TextBoxField>(form, "fldAccountNumber")._Value = _Number;
                    UiDriver.Field<TextBoxField>(form, "fldAccountName")._Value = _Name;
                    UiDriver.Field<ButtonEx>(form, "btnOK").PerformClick();
                    form.Close();
                }));
                return true;
            }).ToArray();
            _Editor.Dispose();
            return messages;
        }

        [Fact]
        public void SuppliersListShowsTheSuppliersAccountsByName()
        {
            DataRow[] rows = MainWindowTests.ListShownBy(new AppMainWindow(), "mainToolbar_BTN_SUPPLIERS_Click");

            Assert.Equal(new[] { "Acme Supplies", "Zenith Traders" }, rows.Select(r => r["AccountName"]));
            Assert.Equal(new[] { "S-200", "S-100" }, rows.Select(r => r["AccountNumber"]));
        }

        [Fact]
        public void CustomersListShowsTheCustomersAccountsByName()
        {
            DataRow[] rows = null;
            string[] headers = null;
            Drive(new AppMainWindowEx(), "mainToolbar_BTN_CUSTOMERS_Click", list =>
            {
                rows = Rows(list);
                headers = Grid(list)._Grid.Cols.Cast<iGCol>().Where(c => c.Visible).Select(c => c.Text).ToArray();
            });

            Assert.Equal(new[] { "Account Number", "Name", "Account Code" }, headers);
            Assert.Equal(new[] { "Bob Smith", "Mary Jones" }, rows.Select(r => r["AccountName"]));
            Assert.Equal(new[] { "1.2.2", "1.2.1" }, rows.Select(r => r["AccountCode"]));
        }

        [Fact]
        public void NewCustomerIsSavedFromTheCustomersListUnderItsSubHead()
        {
            DataRow[] rows = null;
            Drive(new AppMainWindowEx(), "mainToolbar_BTN_CUSTOMERS_Click", list =>
            {
                UiDriver.Field<ToolStripButton>(Grid(list), "btnNew").PerformClick();
                rows = Rows(list);
            }, editor =>
            {
                Assert.Equal("New Customer", editor.Text);
                UiDriver.Field<TextBoxField>(editor, "fldAccountNumber")._Value = "C-300";
                UiDriver.Field<TextBoxField>(editor, "fldAccountName")._Value = " Carol White ";
                UiDriver.Field<ButtonEx>(editor, "btnOK").PerformClick();
            });

            Assert.Equal(new[] { "Bob Smith", "Carol White", "Mary Jones" }, rows.Select(r => r["AccountName"]));
            DataRow stored = StoredAccount("Carol White");
            Assert.Equal(POSConstants.SUBHEAD_ACCOUNTS_RECEIVABLE, stored["SubHeadIdFK"]);
            Assert.Equal("1.2.3", stored["AccountCode"]);
            Assert.Equal("C-300", stored["AccountNumber"]);
        }

        [Fact]
        public void EditedSupplierKeepsItsCodeAndTakesItAsNumberWhenItHasNone()
        {
            DataRow[] rows = null;
            string shownName = null;
            Drive(new AppMainWindow(), "mainToolbar_BTN_SUPPLIERS_Click", list =>
            {
                Grid(list)._ActiveRow = Rows(list).Single(r => (string)r["AccountIdPK"] == "sup-1");
                Grid(list).PerformEditButtonClick();
                rows = Rows(list);
            }, editor =>
            {
                Assert.Equal("Edit Supplier", editor.Text);
                shownName = UiDriver.Field<TextBoxField>(editor, "fldAccountName")._Value;
                UiDriver.Field<TextBoxField>(editor, "fldAccountNumber")._Value = "";
                UiDriver.Field<TextBoxField>(editor, "fldAccountName")._Value = "Zenith Trading Co";
                UiDriver.Field<ButtonEx>(editor, "btnOK").PerformClick();
            });

            Assert.Equal("Zenith Traders", shownName);
            Assert.Equal(new[] { "Acme Supplies", "Zenith Trading Co" }, rows.Select(r => r["AccountName"]));
            DataRow stored = StoredAccount("Zenith Trading Co");
            Assert.Equal("2.2.1", stored["AccountCode"]);
            Assert.Equal("2.2.1", stored["AccountNumber"]);
            Assert.Null(StoredAccount("Zenith Traders"));
        }

        [Fact]
        public void EditorRefusesAnEmptyNameAndANumberOfAnotherAccount()
        {
            Assert.Equal(new[] { "Please enter the name." }, PressOK(new AccountEditor(POSConstants.SUBHEAD_ACCOUNTS_RECEIVABLE), "C-300", " "));
            Assert.Equal(new[] { "An account with this number already exists." }, PressOK(new AccountEditor(POSConstants.SUBHEAD_ACCOUNTS_RECEIVABLE), "c-100 ", "Carol White"));
            Accounts bob = new Accounts { AccountIdPK = "cus-2", SubHeadIdFK = POSConstants.SUBHEAD_ACCOUNTS_RECEIVABLE, AccountCode = "1.2.2", AccountNumber = "C-200", AccountName = "Bob Smith" };
            Assert.Equal(new[] { "An account with this number already exists." }, PressOK(new AccountEditor(POSConstants.SUBHEAD_ACCOUNTS_RECEIVABLE) { Account = bob }, "C-100", "Robert Smith"));

            Assert.Null(StoredAccount("Carol White"));
            Assert.Null(StoredAccount("Robert Smith"));
            // A supplier's number is not a customer's: the sub heads number their accounts apart.
            Assert.Empty(PressOK(new AccountEditor(POSConstants.SUBHEAD_ACCOUNTS_PAYABLE), "C-100", "Carol White"));
            Assert.Equal(POSConstants.SUBHEAD_ACCOUNTS_PAYABLE, StoredAccount("Carol White")["SubHeadIdFK"]);
        }

        [Fact]
        public void UserMaySeeTheCustomersOnlyWithTheirPermissionAndAddThemOnlyWithTheAddPermission()
        {
            MainWindowTests.SignIn("Clerk", "pw");
            Control shown = null;
            string[] messages = Drive(new AppMainWindowEx(), "mainToolbar_BTN_CUSTOMERS_Click", list => shown = list);
            Assert.Equal(new[] { "You do not have permission to do this." }, messages);
            Assert.Null(shown);

            // A role that lets the clerk see the customers, but not add them.
            TestDatabase.Execute(@"INSERT INTO UserRoles (RoleIdPK, RoleName) VALUES (3, 'Counter');
                INSERT INTO UserProfileRoles (UserProfileRoleIdPK, ProfileIdFK, RoleIdFK) VALUES (1, 8, 3);
                INSERT INTO RolePermissions (RolePermissionIdPK, RoleIdFK, PermissionId) VALUES (1, 3, " + Permissions.CustomerView + ")");
            MainWindowTests.SignIn("Clerk", "pw");
            DataRow[] rows = null;
            bool editorShown = false;
            messages = Drive(new AppMainWindowEx(), "mainToolbar_BTN_CUSTOMERS_Click", list =>
            {
                rows = Rows(list);
                UiDriver.Field<ToolStripButton>(Grid(list), "btnNew").PerformClick();
            }, dialog => editorShown |= dialog is AccountEditor);
            Assert.Equal(2, rows.Length);
            Assert.Equal(new[] { "You do not have permission to do this." }, messages);
            Assert.False(editorShown);
        }
    }
}
