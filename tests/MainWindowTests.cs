using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.FenreTor;
using ElteRio.LinkedPOS;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using TenTec.Windows.iGridLib;
using Xunit;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// The main windows, opened behind the licence check as Program opens them once a user has
    /// signed in.
    /// </summary>
    public class MainWindowTests
    {
        public MainWindowTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(@"UPDATE UserProfile SET Password = encode(sha256(convert_to('admin:Admin', 'UTF8')), 'hex'), IsLockedOut = false WHERE ProfileIdPK = 1;
                DELETE FROM UserProfile WHERE ProfileIdPK > 1;
                DELETE FROM UserProfileRoles;
                DELETE FROM RolePermissions;
                DELETE FROM AccountingStartEndOfDay;
                INSERT INTO UserProfile (ProfileIdPK, UserName, FullName, Password, IsActive, OfficeIdFK)
                    VALUES (8, 'Clerk', 'Counter Clerk', encode(sha256(convert_to('clerk:pw', 'UTF8')), 'hex'), true, 1)");
            SignIn("Admin", "Admin");
            CRuntimeSettings.EnableRegisterStartEndOfDay = false;
        }

        internal static void SignIn(string _LoginId, string _Password)
        {
            CClientContext.Current.FenreTor.AuthenticateUser(_LoginId, _Password, new CAuthProperties(), out VMCurrentUser user);
            CClientContext.Current.FenreTor.SetAutnenticatedUser(user);
        }

        /// <summary>
        /// Loads the texts of the locale, as the splash screen does.
        /// </summary>
        internal static void LoadLocale()
        {
            System.Data.DataTable texts = null;
            CClientContext.Current.LinkedPOS.GetLocaleDataTable("EN", ref texts);
            CLocale.LocaleSourceType = CLocale.enLocalSourceType.DataTable;
            CLocale.LocaleSource = texts;
        }

        /// <summary>
        /// Shows the window and lets the test act on it once it is up, as a user would: after the
        /// window's own work, so that the dialogs the act opens are answered. Exiting is answered
        /// Yes unless the test answers otherwise.
        /// </summary>
        internal static string[] WithWindow(Form _Window, System.Action<Form> _Act, System.Func<string, DialogResult> _Answer = null)
        {
            System.Exception failure = null;
            string[] messages = UiDriver.Run(() => _Window.ShowDialog(), form =>
            {
                if ((form != _Window) || !form.Visible)
                {
                    return false;
                }
                form.BeginInvoke((MethodInvoker)(() =>
                {
                    try
                    {
                        _Act(form);
                    }
                    catch (System.Exception ex)
                    {
                        failure = ex;
                    }
                }));
                return true;
            }, answer: _Answer ?? (text => DialogResult.Yes)).ToArray();
            if (failure != null)
            {
                throw new System.InvalidOperationException("The test's act failed: " + failure);
            }
            return messages;
        }

        /// <summary>
        /// Closes the window as the program's own exit paths do, without asking.
        /// </summary>
        internal static void CloseWindow(Form _Window)
        {
            _Window.GetType().GetField("m_PromptExit", BindingFlags.NonPublic | BindingFlags.Instance)?.SetValue(_Window, false);
            _Window.Close();
        }

        /// <summary>
        /// The rows of the list that the window's menu handler opens. The handler is run directly:
        /// the edition that a licence gives enables the menu items, and no licence is valid here.
        /// </summary>
        internal static DataRow[] ListShownBy(Form _Window, string _Handler)
        {
            DataRow[] rows = null;
            WithWindow(_Window, form =>
            {
                form.GetType().GetMethod(_Handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, System.EventArgs.Empty });
                Application.DoEvents();
                Control list = UiDriver.Field<Panel>(form, "pnlClientArea").Controls.Cast<Control>().Single();
                rows = UiDriver.Field<GridViewSimple>(list, "gvList")._Grid.Rows.Cast<iGRow>().Select(r => (DataRow)r.Tag).ToArray();
                CloseWindow(form);
            });
            _Window.Dispose();
            return rows;
        }

        [Fact]
        public void EachMainWindowOpensWithItsMenusAndToolbar()
        {
            foreach (Form window in new Form[] { new AppMainWindow(), new AppMainWindowEx() })
            {
                string[] topMenus = null;
                int toolbarButtons = 0;
                WithWindow(window, form =>
                {
                    topMenus = UiDriver.Field<MenuStrip>(form, "mainMenu").Items.Cast<ToolStripItem>().Where(i => i.Available).Select(i => i.Name).ToArray();
                    toolbarButtons = UiDriver.Field<ToolStrip>(form, "mainToolbar").Items.Cast<ToolStripItem>().Count(i => i.Available);
                    CloseWindow(form);
                });

                Assert.Contains("mainMenu_SECURITY", topMenus);
                Assert.Contains("mainMenu_TOOLS", topMenus);
                Assert.True(toolbarButtons > 5, window.Name);
                Assert.Contains(POSConstants.AppInfo.ToLongString(), window.Text);
                window.Dispose();
            }
        }

        [Fact]
        public void SalesDeskWindowRunsTheSalesTerminal()
        {
            bool terminalShown = false;
            UiDriver.Run(() => new MainWindowSalesDesk().ShowDialog(), form =>
            {
                if (!(form is SalesTerminalWindow) || !form.Visible)
                {
                    return false;
                }
                terminalShown = true;
                form.Close();
                return true;
            });
            Assert.True(terminalShown);
        }

        [Fact]
        public void ToolbarJobIsRefusedWithoutItsPermission()
        {
            SignIn("Clerk", "pw");
            bool listShown = true;
            string[] messages = WithWindow(new AppMainWindowEx(), form =>
            {
                UiDriver.Field<ToolStripItem>(form, "mainToolbar_BTN_ITEMS").PerformClick();
                listShown = UiDriver.Field<Panel>(form, "pnlClientArea").Controls.OfType<ItemsListControl>().Any();
                CloseWindow(form);
            });
            Assert.Equal(new[] { "You do not have permission to do this." }, messages);
            Assert.False(listShown);

            // A role that grants the permission, given to the user.
            TestDatabase.Execute(@"INSERT INTO UserRoles (RoleIdPK, RoleName) VALUES (3, 'Stock') ON CONFLICT DO NOTHING;
                INSERT INTO UserProfileRoles (UserProfileRoleIdPK, ProfileIdFK, RoleIdFK) VALUES (1, 8, 3);
                INSERT INTO RolePermissions (RolePermissionIdPK, RoleIdFK, PermissionId) VALUES (1, 3, " + Permissions.ItemView + ")");
            WithWindow(new AppMainWindowEx(), form =>
            {
                UiDriver.Field<ToolStripItem>(form, "mainToolbar_BTN_ITEMS").PerformClick();
                listShown = UiDriver.Field<Panel>(form, "pnlClientArea").Controls.OfType<ItemsListControl>().Any();
                CloseWindow(form);
            });
            Assert.True(listShown);
        }

        [Fact]
        public void SwitchUserMakesTheOtherUserCurrent()
        {
            using (var window = new AppMainWindowEx())
            {
                UiDriver.Run(() => window.ShowDialog(), form =>
                {
                    if ((form == window) && form.Visible)
                    {
                        form.BeginInvoke((MethodInvoker)(() =>
                        {
                            UiDriver.Field<ToolStripItem>(form, "mainMenu_SECURITY_SWITCH_USER").PerformClick();
                            CloseWindow(form);
                        }));
                        return true;
                    }
                    if (form is UserAuthenticationDialog)
                    {
                        UiDriver.Field<TextBoxField>(form, "fldSignInId")._Value = "Clerk";
                        UiDriver.Field<PasswordField>(form, "fldPassword")._Value = "pw";
                        form.BeginInvoke((MethodInvoker)(() => UiDriver.Field<ButtonEx>(form, "btnSignIn").PerformClick()));
                        return true;
                    }
                    return false;
                }, answer: text => DialogResult.Yes);
                Assert.Equal("Counter Clerk", CClientContext.Current.LinkedPOS.CurrentUser.FullName);
                Assert.Equal("Counter Clerk", UiDriver.Field<ToolStripItem>(window, "lblUser").Text);
            }
        }

        [Fact]
        public void ExitOffersEndOfDayWhileTheDayIsOpen()
        {
            TestDatabase.Execute("INSERT INTO AccountingStartEndOfDay (StartEndOfDayIdPK, OfficeIdFK, SalesDeskIdFK, StartedByUserId, StartedOn) VALUES ('day-1', 1, 1, 1, now())");
            CRuntimeSettings.EnableRegisterStartEndOfDay = true;
            CRuntimeSettings.SetStartOfDayCompleted();
            CRuntimeSettings.StartEndOfDayId = "day-1";
            using (var window = new AppMainWindowEx())
            {
                string[] messages = WithWindow(window, form => UiDriver.Field<ToolStripItem>(form, "mainToolbar_BTN_EXIT").PerformClick(),
                    text => text.StartsWith("Do you want to exit") ? DialogResult.Yes : DialogResult.No);

                Assert.Equal(new[] { "Do you want to exit LinkedPOS?", "Do you want to run End of Day accounts before exit?" }, messages);
                Assert.False(window.Visible);
            }
            // The exit ends with Application.Exit, whose quit message is still queued: it is taken
            // here, so that it does not end the next test's window.
            Application.DoEvents();
            CRuntimeSettings.ReSetStartOfDayCompleted();
            CRuntimeSettings.EnableRegisterStartEndOfDay = false;
        }
    }
}
