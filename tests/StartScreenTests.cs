using System.Linq;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.FenreTor;
using ElteRio.Windows;
using Xunit;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// The start's windows, driven as a user drives them.
    /// </summary>
    public class StartScreenTests
    {
        public StartScreenTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(@"UPDATE UserProfile SET Password = encode(sha256(convert_to('admin:Admin', 'UTF8')), 'hex'), IsLockedOut = false WHERE ProfileIdPK = 1;
                DELETE FROM UserProfile WHERE ProfileIdPK > 1;
                INSERT INTO UserProfile (ProfileIdPK, UserName, FullName, IsActive, OfficeIdFK, PinCode) VALUES (7, 'Waiter', 'Head Waiter', true, 1, '2468')");
            MainWindowTests.LoadLocale();
        }

        private static bool SignInWith(Form form, string id, string password)
        {
            if (!(form is UserAuthenticationDialog))
            {
                return false;
            }
            UiDriver.Field<TextBoxField>(form, "fldSignInId")._Value = id;
            UiDriver.Field<PasswordField>(form, "fldPassword")._Value = password;
            UiDriver.Field<ButtonEx>(form, "btnSignIn").PerformClick();
            return true;
        }

        [Fact]
        public void SplashCreatesTheDatabaseAndStopsTheStartWithoutALicence()
        {
            string empty = TestDatabase.NAME + "_splash";
            TestDatabase.Execute("DROP DATABASE IF EXISTS " + empty);
            TestDatabase.Execute("CREATE DATABASE " + empty);
            CAppConfig.PrimaryDbName = empty;
            try
            {
                bool licenceAsked = false;
                using (var splash = new ElteRio.LinkedPOS.SplashScreen("EN", enEdition.eExpress, enClientMode.Editor))
                {
                    UiDriver.Run(() => splash.ShowDialog(), form =>
                    {
                        if (!(form is NewLicenseDialog) || !form.Visible)
                        {
                            return false;
                        }
                        licenceAsked = true;
                        form.Close();
                        return true;
                    });

                    Assert.True(licenceAsked);
                    // The code Program stops the start with.
                    Assert.Equal(ElteRio.LinkedPOS.Exceptions.enReturnCode.LicenseCreationCancelled, splash.ReturnCode);
                }
                using (var db = new ElteRio.LinkedPOS.DbContext.CDbContext())
                {
                    Assert.Equal(ElteRio.LinkedPOS.Exceptions.enReturnCode.Success, db.ValidateLinkedPOS());
                }
            }
            finally
            {
                CAppConfig.PrimaryDbName = TestDatabase.NAME;
            }
        }

        [Fact]
        public void SignInMakesTheUserCurrentAtThisOfficeAndDesk()
        {
            bool signedIn = false;
            var messages = UiDriver.Run(() => signedIn = CUserAuth.SignIn(), form => SignInWith(form, "Admin", "Admin"));

            Assert.True(signedIn, string.Join("|", messages));
            Assert.Equal("Administrator", CClientContext.Current.LinkedPOS.CurrentUser.FullName);
            Assert.Equal(CAppConfig.OfficeId, CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice);
            Assert.Equal(CAppConfig.SalesDeskId, CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk);
        }

        [Fact]
        public void WrongPasswordIsRefusedWithTheDialogsMessage()
        {
            using (var dialog = new UserAuthenticationDialog())
            {
                dialog.Show();
                var messages = UiDriver.Run(() => SignInWith(dialog, "Admin", "wrong"));
                Assert.Equal(new[] { "SignIn ID or Password is incorrect." }, messages);
                Assert.Equal(DialogResult.None, dialog.DialogResult);

                messages = UiDriver.Run(() => SignInWith(dialog, "", "Admin"));
                Assert.Equal("Sign In ID is empty. Please enter Sign In ID.", messages.Single());
            }
        }

        /// <summary>
        /// The sign-in dialog, created as the program creates it, draws the labels above its two boxes.
        /// </summary>
        [Fact]
        public void SignInDialogDrawsBothFieldLabels()
        {
            using (var dialog = new UserAuthenticationDialog())
            {
                dialog.Show();
                Assert.Equal(new[] { true, true }, new[] { "fldSignInId", "fldPassword" }
                    .Select(name => UiDriver.DrawsText(UiDriver.Field<FieldBase>(dialog, name).Controls.OfType<Label>().Single())));
            }
        }

        [Fact]
        public void PinSignInIsOfferedWhenAllowed()
        {
            CRuntimeSettings.AllowPinCodeSignIn = true;
            bool signedIn = false;
            UiDriver.Run(() => signedIn = CUserAuth.SignIn(), form =>
            {
                if (form is UserAuthenticationDialog)
                {
                    UiDriver.Field<Button>(form, "btnPin").PerformClick();
                    return true;
                }
                if (form is PinCodeSignInDialog)
                {
                    UiDriver.Field<PasswordField>(form, "fldPinCode")._Value = "2468";
                    UiDriver.Field<ButtonEx>(form, "btnSignIn").PerformClick();
                    return true;
                }
                return false;
            });
            CRuntimeSettings.AllowPinCodeSignIn = false;

            Assert.True(signedIn);
            Assert.Equal("Head Waiter", CClientContext.Current.LinkedPOS.CurrentUser.FullName);
        }
    
        [Fact]
        public void InstalledPasswordIsReplacedAfterTypingItTwice()
        {
            using (var dialog = new SetPasswordDialog { LoginId = "Admin" })
            {
                dialog.Show();
                UiDriver.Field<PasswordField>(dialog, "fldPassword")._Value = "N3w-pass";
                UiDriver.Field<PasswordField>(dialog, "fldConfirmPassword")._Value = "N3w-pas";
                var messages = UiDriver.Run(() => UiDriver.Field<ButtonEx>(dialog, "btnSave").PerformClick());
                Assert.Equal(new[] { "The passwords do not match." }, messages);

                UiDriver.Field<PasswordField>(dialog, "fldConfirmPassword")._Value = "N3w-pass";
                UiDriver.Field<ButtonEx>(dialog, "btnSave").PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
            CClientContext.Current.FenreTor.IsPasswordChangeRequired(out bool required);
            Assert.False(required);
            Assert.Equal(ElteRio.LinkedPOS.Exceptions.enReturnCode.OK, CClientContext.Current.FenreTor.AuthenticateUser("Admin", "N3w-pass", new CAuthProperties(), out VMCurrentUser user));
        }
    }
}
