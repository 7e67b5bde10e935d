using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS;
using ElteRio.Windows;
using TenTec.Windows.iGridLib;
using Xunit;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// The security and organisation lists, opened from the main window's menus on rows the tests
    /// put in.
    /// </summary>
    public class SecurityScreensTests
    {
        public SecurityScreensTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(@"DELETE FROM UserProfile WHERE ProfileIdPK > 1;
                DELETE FROM UserProfileRoles; DELETE FROM RolePermissions; DELETE FROM UserTimeAndAttendance;
                DELETE FROM UserRoles; DELETE FROM UserDesignations;
                DELETE FROM OrgRegions; DELETE FROM OrgOffices WHERE OfficeIdPK > 1; DELETE FROM OrgOfficeSalesDesks WHERE SalesDeskIdPK > 1;
                UPDATE UserProfile SET Password = encode(sha256(convert_to('admin:Admin', 'UTF8')), 'hex'), IsLockedOut = false WHERE ProfileIdPK = 1;
                INSERT INTO UserProfile (ProfileIdPK, UserName, FullName, Password, IsActive, OfficeIdFK, Mobile)
                    VALUES (8, 'Clerk', 'Counter Clerk', encode(sha256(convert_to('clerk:pw', 'UTF8')), 'hex'), false, 1, '0300-1234567')");
            MainWindowTests.SignIn("Admin", "Admin");
        }

        [Fact]
        public void UsersListShowsEachUserWithStatus()
        {
            DataRow clerk = MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainMenu_SECURITY_USERS_Click").Single(r => (string)r["FullName"] == "Counter Clerk");
            Assert.Equal("0300-1234567", clerk["Mobile"]);
            Assert.Equal("Inactive", clerk["UserStatusName"]);
        }

        [Fact]
        public void UserRolesListShowsTheRoles()
        {
            TestDatabase.Execute("INSERT INTO UserRoles (RoleIdPK, RoleName) VALUES (1, 'Waiter'), (2, 'Cashier')");
            Assert.Equal(new[] { "Waiter", "Cashier" }, MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainMenu_SECURITY_USERROLES_Click").Select(r => r["RoleName"]));
        }

        [Fact]
        public void DesignationsListShowsTheDesignations()
        {
            TestDatabase.Execute("INSERT INTO UserDesignations (DesignationIdPK, DesignationName) VALUES (1, 'Waiter'), (2, 'Store Manager')");
            Assert.Equal(new[] { "Waiter", "Store Manager" }, MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainMenu_SECURITY_USERDESIGNATIONS_Click").Select(r => r["DesignationName"]));
        }

        [Fact]
        public void AttendanceListNamesTheUserOfEachTimeIn()
        {
            TestDatabase.Execute("INSERT INTO UserTimeAndAttendance (AttendanceIdPK, ProfileIdFK, TimeIn) VALUES (1, 8, '12/13/2026 09:00:00')");
            DataRow row = MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainMenu_SECURITY_TIME_AND_ATTENDANCE_Click").Single();
            Assert.Equal("Counter Clerk", row["FullName"]);
            Assert.Equal(new System.DateTime(2026, 12, 13, 9, 0, 0), row["TimeIn"]);
            Assert.Equal(System.DBNull.Value, row["TimeOut"]);
        }

        [Fact]
        public void RegionsListShowsTheRegions()
        {
            TestDatabase.Execute("INSERT INTO OrgRegions (RegionIdPK, RegionName) VALUES (1, 'North')");
            Assert.Equal(new[] { "North" }, MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainMenu_ORGANIZATIONS_REGIONS_Click").Select(r => r["RegionName"]));
        }

        [Fact]
        public void OfficesListShowsTheOffices()
        {
            TestDatabase.Execute("INSERT INTO OrgOffices (OfficeIdPK, OfficeCode, OfficeName) VALUES (2, 'BR2', 'Branch Two')");
            Assert.Equal(new[] { "HO", "BR2" }, MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainMenu_ORGANIZATIONS_OFFICES_Click").Select(r => r["OfficeCode"]));
        }

        [Fact]
        public void SalesDesksListShowsTheDeskAndItsComputer()
        {
            TestDatabase.Execute("UPDATE OrgOfficeSalesDesks SET SystemName = 'TILL-1' WHERE SalesDeskIdPK = 1");
            DataRow desk = MainWindowTests.ListShownBy(new AppMainWindow(), "mainMenu_ORGANIZATIONS_SALES_DESKS_Click").Single();
            Assert.Equal("Sales Desk 1", desk["SalesDeskName"]);
            Assert.Equal("TILL-1", desk["SystemName"]);
        }

        [Fact]
        public void ListIsRefusedToAUserWhoseRolesLackItsPermission()
        {
            TestDatabase.Execute("UPDATE UserProfile SET IsActive = true WHERE ProfileIdPK = 8");
            MainWindowTests.SignIn("Clerk", "pw");
            string[] messages = MainWindowTests.WithWindow(new AppMainWindowEx(), form =>
            {
                UiDriver.Field<ToolStripItem>(form, "mainMenu_SECURITY_USERROLES").PerformClick();
                Assert.Empty(UiDriver.Field<Panel>(form, "pnlClientArea").Controls);
                MainWindowTests.CloseWindow(form);
            });
            Assert.Equal(new[] { "You do not have permission to do this." }, messages);
        }
    }
}
