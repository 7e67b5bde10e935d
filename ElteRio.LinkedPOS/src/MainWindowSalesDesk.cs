#region

using System;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;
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

        /// <summary>
        /// The desk of this machine becomes the current user's, for the sales and receipts of the
        /// terminal, as in the other main windows.
        /// </summary>
        private void MainWindowSalesDesk_Shown(object sender, EventArgs e)
        {
            CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk = CAppConfig.SalesDeskId;
            CClientContext.Current.LinkedPOS.GetClientStation(CAppConfig.SalesDeskId, out VMOrgOfficeSalesDesks salesDesk);
            CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDeskName = salesDesk?.SalesDeskName;
            using (SalesTerminalWindow wnd = new SalesTerminalWindow())
            {
                wnd.ShowDialog(this);
            }
            this.Close();
        }
    }
}
