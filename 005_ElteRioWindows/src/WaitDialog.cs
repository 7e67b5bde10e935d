#region

using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ElteRio.Common;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// A "please wait" window: shown while work runs, or until HideWaitDialog.
    /// </summary>
    public class WaitDialog : ThemedForm
    {
        private static WaitDialog m_Current;

        private WaitDialog(string title, string message)
        {
            Text = title;
            ClientSize = new Size(360, 90);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = message });
        }

        /// <summary>
        /// Shows the window until HideWaitDialog.
        /// </summary>
        public static void ShowWaitDialog(string title, string message)
        {
            HideWaitDialog();
            m_Current = new WaitDialog(title, message);
            m_Current.Show();
        }

        /// <summary>
        /// Runs the work on a worker thread while the window shows over the owner.
        /// </summary>
        public static void ShowWaitDialog(IWin32Window owner, string title, string message, UIMethodDelegate work)
        {
            using (WaitDialog dlg = new WaitDialog(title, message))
            {
                dlg.Shown += (s, e) => new Thread(() =>
                {
                    try
                    {
                        work();
                    }
                    catch (Exception ex)
                    {
                        CLoggingHelper.INSTANCE.Write(ex);
                    }
                    CUtility.InvokeUIMethod(dlg, dlg.Close);
                }) { IsBackground = true }.Start();
                dlg.ShowDialog(owner);
            }
        }

        public static void HideWaitDialog()
        {
            if (m_Current != null)
            {
                m_Current.Close();
                m_Current.Dispose();
                m_Current = null;
            }
        }
    }
}
