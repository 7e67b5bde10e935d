#region

using System;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The database the program connects to, when the one configured cannot be reached: its kind,
    /// host (with a port after a colon), name, and the user and password to sign in with.
    /// </summary>
    public class DbConnectionDialog : ThemedForm
    {
        protected readonly TextBoxField fldDBMSType = new TextBoxField { _LabelText = "DBMS_TYPE", _ReadOnly = true, Dock = DockStyle.Top };
        protected readonly TextBoxField fldHost = new TextBoxField { _LabelText = "DB_HOST", _Mandatory = true, Dock = DockStyle.Top };
        protected readonly TextBoxField fldDatabase = new TextBoxField { _LabelText = "DATABASE", _Mandatory = true, Dock = DockStyle.Top };
        protected readonly TextBoxField fldUser = new TextBoxField { _LabelText = "DB_USER", Dock = DockStyle.Top };
        protected readonly PasswordField fldPassword = new PasswordField { _LabelText = "DB_PASSWORD", Dock = DockStyle.Top };
        protected readonly ButtonEx btnOK = new ButtonEx { DisplayText = "OK", Dock = DockStyle.Bottom };

        public DbConnectionDialog()
        {
            Text = CLocale.GetTextByName("DATABASE_CONNECTION", "Database Connection");
            ClientSize = new Size(360, 300);
            Sizable = false;
            Controls.Add(fldPassword);
            Controls.Add(fldUser);
            Controls.Add(fldDatabase);
            Controls.Add(fldHost);
            Controls.Add(fldDBMSType);
            Controls.Add(btnOK);
            btnOK.Click += btnOK_Click;
            AcceptButton = btnOK;
        }

        public string DBMSType { get => fldDBMSType._Value; set => fldDBMSType._Value = value; }
        public string AuthenticationType { get; set; }
        public string DbHost { get => fldHost._Value; set => fldHost._Value = value; }
        public string Database { get => fldDatabase._Value; set => fldDatabase._Value = value; }
        public string DbUser { get => fldUser._Value; set => fldUser._Value = value; }
        public string DbPassword { get => fldPassword._Value; set => fldPassword._Value = value; }

        private void btnOK_Click(object sender, EventArgs e)
        {
            foreach (TextBoxField field in new[] { fldHost, fldDatabase })
            {
                if (string.IsNullOrWhiteSpace(field._Value))
                {
                    Msg.Err(string.Format(CLocale.GetTextByName("ERR_FIELD_VALUE_EMPTY", "{0} is empty. Please enter {0}."), field._LabelDisplayText), this);
                    field.Focus();
                    return;
                }
            }
            DialogResult = DialogResult.OK;
        }
    }
}
