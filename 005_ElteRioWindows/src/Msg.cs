#region

using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.WhiteLabel;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// The program's message boxes, over the window given.
    /// </summary>
    public static class Msg
    {
        private static DialogResult Show(string text, IWin32Window owner, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, WLConstants.POSName, buttons, icon);
        }

        public static void Err(string text, IWin32Window owner = null)
        {
            CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Error, text);
            Show(text, owner, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Info(string text, IWin32Window owner = null)
        {
            Show(text, owner, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Warn(string text, IWin32Window owner = null)
        {
            Show(text, owner, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
