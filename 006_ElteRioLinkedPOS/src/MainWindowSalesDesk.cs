#region

using System;
using System.Windows.Forms;
using ElteRio.WhiteLabel;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The main window of a sales desk: it runs the sales terminal, and the program ends when the
    /// terminal is closed.
    /// </summary>
    public class MainWindowSalesDesk : ThemedForm
    {
        public MainWindowSalesDesk()
        {
            this.Text = WLConstants.POSName;
            this.WindowState = FormWindowState.Maximized;
            this.Shown += new EventHandler(this.MainWindowSalesDesk_Shown);
        }

        private void MainWindowSalesDesk_Shown(object sender, EventArgs e)
        {
            using (SalesTerminalWindow wnd = new SalesTerminalWindow())
            {
                wnd.ShowDialog(this);
            }
            this.Close();
        }
    }
}
