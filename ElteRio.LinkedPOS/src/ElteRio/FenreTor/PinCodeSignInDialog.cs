#region

using System;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.Windows;

#endregion

namespace ElteRio.FenreTor
{
    /// <summary>
    /// Sign-in by PIN, which the sign-in dialog offers when PIN sign-in is allowed: OK once a user's
    /// PIN is entered.
    /// </summary>
    public class PinCodeSignInDialog : ThemedForm
    {
        protected readonly PasswordField fldPinCode = new PasswordField { _LabelText = "PIN_CODE", _Mandatory = true, _AllowedCahracters = "0123456789", Dock = DockStyle.Top };
        protected readonly ButtonEx btnSignIn = new ButtonEx { DisplayText = "SIGN_IN", Dock = DockStyle.Bottom };

        public PinCodeSignInDialog()
        {
            Text = CLocale.GetTextByName("PIN_CODE_SIGN_IN", "Sign In with PIN");
            ClientSize = new Size(300, 120);
            Sizable = false;
            fldPinCode._ValueMaxLength = CRuntimeSettings.PinCodeLength;
            Controls.Add(fldPinCode);
            Controls.Add(btnSignIn);
            btnSignIn.Click += btnSignIn_Click;
            AcceptButton = btnSignIn;
        }

        public VMCurrentUser AuthenticatedUser { get; private set; }

        private void btnSignIn_Click(object sender, EventArgs e)
        {
            enReturnCode rc = CClientContext.Current.FenreTor.AuthenticateUserByPinCode(fldPinCode._Value, new CAuthProperties(), out VMCurrentUser user);
            if (rc != enReturnCode.OK)
            {
                Msg.Err(CLocale.GetTextByName("ERR_INVALID_PIN_CODE", "PIN is incorrect."), this);
                return;
            }
            AuthenticatedUser = user;
            DialogResult = DialogResult.OK;
        }
    }
}
