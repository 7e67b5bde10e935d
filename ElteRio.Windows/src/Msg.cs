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

        public static void Error(string text, IWin32Window owner = null)
        {
            Err(text, owner);
        }

        /// <summary>
        /// A yes-or-no question under the title given, or the program's name.
        /// </summary>
        public static DialogResult Question(string text, string title = null, IWin32Window owner = null)
        {
            return MessageBox.Show(owner, text, title ?? WLConstants.POSName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
