#region

using System;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// Shows an error that the program did not expect, with its details.
    /// </summary>
    public class ErrorReportDialog : ThemedForm
    {
        public ErrorReportDialog(Exception ex)
        {
            Text = CLocale.GetTextByName("ERROR_REPORT", "Error Report");
            ClientSize = new Size(560, 320);
            TextBox details = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Text = ex?.ToString() ?? "" };
            Button close = new Button { Dock = DockStyle.Bottom, Text = CLocale.GetTextByName("CLOSE", "Close"), DialogResult = DialogResult.OK };
            Controls.Add(details);
            Controls.Add(close);
            AcceptButton = close;
        }
    }
}
