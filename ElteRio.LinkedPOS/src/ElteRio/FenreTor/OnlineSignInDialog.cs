#region

using System;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.Windows;

#endregion

namespace ElteRio.FenreTor
{
    /// <summary>
    /// Asks the user to open the vendor's online sign-in page and confirm there; OK when the user
    /// has, Cancel to give up.
    /// </summary>
    public class OnlineSignInDialog : ThemedForm
    {
        private readonly TextBox m_Url = new TextBox { Dock = DockStyle.Top, ReadOnly = true };

        public OnlineSignInDialog()
        {
            Text = CLocale.GetTextByName("ONLINE_SIGN_IN", "Online Sign In");
            ClientSize = new Size(460, 130);
            Sizable = false;
            Label info = new Label { Dock = DockStyle.Top, Height = 40, Text = CLocale.GetTextByName("INFO_ONLINE_SIGN_IN", "Open this address in a web browser and sign in there, then press OK.") };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            Button cancel = new Button { Text = CLocale.GetTextByName("CANCEL", "Cancel"), DialogResult = DialogResult.Cancel };
            Button ok = new Button { Text = CLocale.GetTextByName("OK", "OK"), DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(m_Url);
            Controls.Add(info);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string OnlineSigninUrl
        {
            get => m_Url.Text;
            set => m_Url.Text = value;
        }

        public string QueryStringParameter { get; set; }
    }
}
