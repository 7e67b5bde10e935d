#region

using System.Windows.Forms;
using ElteRio.FenreTor;
using ElteRio.LinkedPOS.Exceptions;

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

        /// <summary>
        /// Another user signs in in place of the current one.
        /// </summary>
        public static enReturnCode SwitchUser(Form _Owner)
        {
            return SignIn() ? enReturnCode.Success : enReturnCode.Fail;
        }

        /// <summary>
        /// A supervisor (a system administrator) approves: the current user, where allowed and
        /// one, or a supervisor who signs in for it.
        /// </summary>
        public static enReturnCode RestuOrderVoidSupervisorOverride(Form _Owner, bool _AllowSignedInSupervisor)
        {
            if (_AllowSignedInSupervisor && (CClientContext.Current.LinkedPOS.CurrentUser?.IsSystemAdmin ?? false))
            {
                return enReturnCode.Ok;
            }
            // The dialog's fingerprint and face sign-in make the user current: the current user
            // is put back after it.
            VMCurrentUser currentUser = CClientContext.Current.LinkedPOS.CurrentUser;
            using (UserAuthenticationDialog dlg = new UserAuthenticationDialog())
            {
                DialogResult result = dlg.ShowDialog(_Owner);
                CClientContext.Current.FenreTor.SetAutnenticatedUser(currentUser);
                if ((result != DialogResult.OK) || (dlg.AuthenticatedUser == null))
                {
                    return enReturnCode.Fail;
                }
                return dlg.AuthenticatedUser.IsSystemAdmin ? enReturnCode.Ok : enReturnCode.PermissionDenied;
            }
        }
    }
}
