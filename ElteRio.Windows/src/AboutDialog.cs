#region

using System;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.WhiteLabel;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// The program's name, version and licence holder, and the terms it is licensed under.
    /// </summary>
    public class AboutDialog : ThemedForm
    {
        public AboutDialog()
        {
            Text = CLocale.GetTextByName("ABOUT", "About");
            ClientSize = new Size(460, 300);
            Sizable = false;
            MaximizeBox = false;
            MinimizeBox = false;

            Label heading = new Label { Dock = DockStyle.Top, Height = 40, Font = new Font("Tahoma", 12f, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft, Text = POSConstants.AppInfo.ToLongString() };
            Label holder = new Label
            {
                Dock = DockStyle.Top,
                Height = 40,
                Text = CLicenseInfo.INSTANCE.IsValid
                    ? string.Format(CLocale.GetTextByName("LICENSED_TO", "Licensed to {0}"), CLicenseInfo.INSTANCE.BusinessName)
                    : CLocale.GetTextByName("NOT_LICENSED", "Not licensed.")
            };
            TextBox terms = new TextBox
            {
                Dock = DockStyle.Fill,
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Vertical,
                Text = CLocale.GetTextByName("LICENSE_AGREEMENT_TEXT", string.Format("{0} is licensed, not sold. A licence is issued by the vendor for the business named in it and is valid only as confirmed by the vendor. For assistance contact {1}.", WLConstants.POSName, WLConstants.ContactEmail))
            };
            Button close = new Button { Dock = DockStyle.Bottom, Height = 30, Text = CLocale.GetTextByName("CLOSE", "Close"), DialogResult = DialogResult.OK };
            Controls.Add(terms);
            Controls.Add(holder);
            Controls.Add(heading);
            Controls.Add(close);
            AcceptButton = close;
            CancelButton = close;
        }
    }
}
