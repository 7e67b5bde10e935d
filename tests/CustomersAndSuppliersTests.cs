using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS;
using ElteRio.LinkedPOS.IntegrationKit;
using Xunit;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// The customers and the suppliers: their lists, opened from the main windows' toolbars on
    /// the accounts the tests put in.
    /// </summary>
    public class CustomersAndSuppliersTests
    {
        public CustomersAndSuppliersTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(TestDatabase.ADMIN_AND_CLERK + @"DELETE FROM UserRoles;
                DELETE FROM Accounts WHERE SubHeadIdFK IN (7, 8);
                INSERT INTO Accounts (AccountIdPK, SubHeadIdFK, AccountCode, AccountNumber, AccountName) VALUES
                    ('sup-1', 8, '2.2.1', 'S-100', 'Zenith Traders'), ('sup-2', 8, '2.2.2', 'S-200', 'Acme Supplies'),
                    ('cus-1', 7, '1.2.1', 'C-100', 'Mary Jones'), ('cus-2', 7, '1.2.2', 'C-200', 'Bob Smith');");
            MainWindowTests.SignIn("Admin", "Admin");
            MainWindowTests.LoadLocale();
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
            DataRow[] rows = MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainToolbar_BTN_CUSTOMERS_Click");

            Assert.Equal(new[] { "Bob Smith", "Mary Jones" }, rows.Select(r => r["AccountName"]));
            Assert.Equal(new[] { "1.2.2", "1.2.1" }, rows.Select(r => r["AccountCode"]));
        }

        [Fact]
        public void UserMaySeeTheCustomersOnlyWithTheirPermission()
        {
            MainWindowTests.SignIn("Clerk", "pw");
            Control shown = null;
            string[] messages = MainWindowTests.WithWindow(new AppMainWindowEx(), form =>
            {
                form.GetType().GetMethod("mainToolbar_BTN_CUSTOMERS_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                shown = UiDriver.Field<Panel>(form, "pnlClientArea").Controls.OfType<CustomersListControl>().SingleOrDefault();
                MainWindowTests.CloseWindow(form);
            });
            Assert.Equal(new[] { "You do not have permission to do this." }, messages);
            Assert.Null(shown);

            TestDatabase.Execute(@"INSERT INTO UserRoles (RoleIdPK, RoleName) VALUES (3, 'Counter');
                INSERT INTO UserProfileRoles (UserProfileRoleIdPK, ProfileIdFK, RoleIdFK) VALUES (1, 8, 3);
                INSERT INTO RolePermissions (RolePermissionIdPK, RoleIdFK, PermissionId) VALUES (1, 3, " + Permissions.CustomerView + ")");
            MainWindowTests.SignIn("Clerk", "pw");
            Assert.Equal(2, MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainToolbar_BTN_CUSTOMERS_Click").Length);
        }
    }
}
