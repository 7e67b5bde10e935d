using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using Xunit;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// Sign-in against the seeded users, through CClientContext.Current.FenreTor as the start reaches it.
    /// </summary>
    public class SignInTests
    {
        private readonly ILinkedPOS m_FenreTor;

        public SignInTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(@"DELETE FROM UserProfile WHERE ProfileIdPK > 1;
                UPDATE UserProfile SET Password = encode(sha256(convert_to('admin:Admin', 'UTF8')), 'hex'), PasswordChangeRequired = true WHERE ProfileIdPK = 1;
                INSERT INTO UserProfile (ProfileIdPK, UserName, FullName, Password, IsActive, OfficeIdFK, PinCode)
                    VALUES (5, 'Gone', 'Former Cashier', encode(sha256(convert_to('gone:pw', 'UTF8')), 'hex'), false, 1, NULL),
                           (6, 'Locked', 'Locked Cashier', encode(sha256(convert_to('locked:pw', 'UTF8')), 'hex'), true, 1, '4321')");
            TestDatabase.Execute("UPDATE UserProfile SET IsLockedOut = true WHERE ProfileIdPK = 6");
            m_FenreTor = CClientContext.Current.FenreTor;
        }

        [Fact]
        public void WrongPasswordUnknownInactiveAndLockedUsersAreRefused()
        {
            Assert.Equal(enReturnCode.LPS_InvalidPassword, m_FenreTor.AuthenticateUser("Admin", "admin", new CAuthProperties(), out VMCurrentUser user));
            Assert.Null(user);
            Assert.Equal(enReturnCode.LPS_UserNotFound, m_FenreTor.AuthenticateUser("Nobody", "Admin", new CAuthProperties(), out user));
            Assert.Equal(enReturnCode.LPS_UserNotActive, m_FenreTor.AuthenticateUser("Gone", "pw", new CAuthProperties(), out user));
            Assert.Equal(enReturnCode.LPS_UserLockedOut, m_FenreTor.AuthenticateUserByPinCode("4321", new CAuthProperties(), out user));

            // The Express edition's automatic sign-in takes no password.
            Assert.Equal(enReturnCode.OK, m_FenreTor.AuthenticateUser("Admin", "anything", new CAuthProperties { LoginAsExpress = true }, out user));
        }
    }
}
