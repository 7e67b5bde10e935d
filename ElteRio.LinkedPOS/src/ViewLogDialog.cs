#region

using System;
using ElteRio.Common;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Shows the lines of a log that the caller sets in LogText, to read and close.
    /// </summary>
    public partial class ViewLogDialog : ThemedForm
    {
        public ViewLogDialog()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        public string LogText { get; set; }

        private void ViewLogDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            Text = CLocale.GetTextByName("LOG", "Log");
            btnClose.Text = CLocale.GetTextByName("CLOSE", "Close");
            txtLog.Text = LogText ?? "";
            txtLog.Select(0, 0);
        }
    }
}
