#region

using ElteRio.Common;
using ElteRio.FenreTor;
using ElteRio.LinkedPOS.WhiteLabel;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The licence of this installation; Update asks for a new licence.
    /// </summary>
    public class ViewLicenseDialog : ViewLicenseDialogBase
    {
        public ViewLicenseDialog()
        {
            lblUpdate.LinkClicked += (s, e) =>
            {
                using (NewLicenseDialog dlg = new NewLicenseDialog())
                {
                    dlg.ShowDialog(this);
                }
            };
        }

        /// <summary>
        /// Asks the licence server again whether the licence in use holds; without its confirmation
        /// the licence stays unconfirmed and the program goes on.
        /// </summary>
        public static void CheckLicenseValidityOnline()
        {
            if (!string.IsNullOrWhiteSpace(CLicenseInfo.INSTANCE.LicenseId))
            {
                CLicenseInfo.INSTANCE.Confirm();
                if (!CLicenseInfo.INSTANCE.IsValid)
                {
                    CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Warning, "The licence could not be confirmed online.");
                }
            }
        }
    }
}
