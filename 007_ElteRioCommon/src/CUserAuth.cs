#region

using System.Windows.Forms;
using ElteRio.FenreTor;

#endregion

namespace ElteRio.Common
{
    /// <summary>
    /// Signing users in and out of the running program.
    /// </summary>
    public static class CUserAuth
    {
        /// <summary>
        /// Asks for a sign-in (by password, card, fingerprint or face in the sign-in dialog, or by
        /// PIN when the user picks it) and makes the user the current one, at this machine's office
        /// and sales desk. False when the user gives up.
        /// </summary>
        public static bool SignIn()
        {
            VMCurrentUser user;
            using (UserAuthenticationDialog dlg = new UserAuthenticationDialog())
            {
                DialogResult result = dlg.ShowDialog();
                user = dlg.AuthenticatedUser;
                if (result == DialogResult.Yes)
                {
                    using (PinCodeSignInDialog pin = new PinCodeSignInDialog())
                    {
                        result = pin.ShowDialog();
                        user = pin.AuthenticatedUser;
                    }
                }
                if ((result != DialogResult.OK) || (user == null))
                {
                    return false;
                }
            }
            CClientContext.Current.FenreTor.SetAutnenticatedUser(user);
            user.CurrentOffice = CAppConfig.OfficeId;
            user.CurrentSaleDesk = CAppConfig.SalesDeskId;
            return true;
        }
    }
}
