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
    /// Sets a new password for the user LoginId names: typed twice, and not empty.
    /// </summary>
    public class SetPasswordDialog : ThemedForm
    {
        protected readonly PasswordField fldPassword = new PasswordField { _LabelText = "NEW_PASSWORD", _Mandatory = true, Dock = DockStyle.Top };
        protected readonly PasswordField fldConfirmPassword = new PasswordField { _LabelText = "CONFIRM_PASSWORD", _Mandatory = true, Dock = DockStyle.Top };
        protected readonly ButtonEx btnSave = new ButtonEx { DisplayText = "SAVE", Dock = DockStyle.Bottom };

        public SetPasswordDialog()
        {
            Text = CLocale.GetTextByName("SET_PASSWORD", "Set Password");
            ClientSize = new Size(320, 160);
            Sizable = false;
            Controls.Add(fldConfirmPassword);
            Controls.Add(fldPassword);
            Controls.Add(btnSave);
            btnSave.Click += btnSave_Click;
            AcceptButton = btnSave;
        }

        public string LoginId { get; set; }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(fldPassword._Value))
            {
                Msg.Err(string.Format(CLocale.GetTextByName("ERR_FIELD_VALUE_EMPTY", "{0} is empty. Please enter {0}."), fldPassword._LabelDisplayText), this);
                return;
            }
            if (fldPassword._Value != fldConfirmPassword._Value)
            {
                Msg.Err(CLocale.GetTextByName("ERR_PASSWORDS_DO_NOT_MATCH", "The passwords do not match."), this);
                return;
            }
            enReturnCode rc = CClientContext.Current.FenreTor.ChangePassword(LoginId, fldPassword._Value);
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(rc.ToString()), this);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
