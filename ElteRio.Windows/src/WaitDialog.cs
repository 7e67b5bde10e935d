#region

using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.WhiteLabel;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// A "please wait" window: shown while work runs, or until HideWaitDialog.
    /// </summary>
    public class WaitDialog : ThemedForm
    {
        private static WaitDialog m_Current;
        private static readonly object m_Lock = new object();
        private static bool m_HiddenBeforeShown;

        private readonly Label m_Message;
        private bool m_CloseWhenShown;

        private WaitDialog(string title, string message)
        {
            Text = title;
            ClientSize = new Size(360, 90);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            m_Message = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = message };
            Controls.Add(m_Message);
        }

        /// <summary>
        /// Shows the window until HideWaitDialog, which the work the caller has started makes
        /// when it is done; returns then.
        /// </summary>
        public static void ShowWaitDialog(string title, string message)
        {
            HideWaitDialog();
            using (WaitDialog dlg = new WaitDialog(title, message))
            {
                dlg.Shown += (s, e) =>
                {
                    if (dlg.m_CloseWhenShown)
                    {
                        dlg.Close();
                    }
                };
                lock (m_Lock)
                {
                    if (m_HiddenBeforeShown)
                    {
                        m_HiddenBeforeShown = false;
                        return;
                    }
                    m_Current = dlg;
                }
                dlg.ShowDialog();
            }
        }

        public static void ShowWaitDialog(string message)
        {
            ShowWaitDialog(WLConstants.POSName, message);
        }

        /// <summary>
        /// Runs the work on this thread while the window shows.
        /// </summary>
        public static void ShowWaitDialog(string title, string message, UIMethodDelegate work)
        {
            HideWaitDialog();
            m_Current = new WaitDialog(title, message);
            m_Current.Show();
            try
            {
                Application.DoEvents();
                work();
            }
            finally
            {
                HideWaitDialog();
            }
        }

        /// <summary>
        /// Runs the work on a worker thread while the window shows; the window closes when the
        /// work is done, or before when the work hides it.
        /// </summary>
        public static void ShowWaitDialog(UIMethodDelegate work, string title, bool _CloseWhenDone)
        {
            ShowWaitDialog(null, title, title, work);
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
                    if (!dlg.IsDisposed)
                    {
                        CUtility.InvokeUIMethod(dlg, dlg.Close);
                    }
                }) { IsBackground = true }.Start();
                m_Current = dlg;
                dlg.ShowDialog(owner);
                m_Current = null;
            }
        }

        /// <summary>
        /// Closes the window that is shown, from any thread. Work on another thread that is done
        /// before its window is up keeps that window from showing.
        /// </summary>
        public static void HideWaitDialog()
        {
            WaitDialog current;
            lock (m_Lock)
            {
                current = m_Current;
                m_Current = null;
                if ((current == null) && !(SynchronizationContext.Current is WindowsFormsSynchronizationContext))
                {
                    m_HiddenBeforeShown = true;
                }
            }
            if ((current != null) && !current.IsHandleCreated)
            {
                // Hidden before it is up: it closes once it shows.
                current.m_CloseWhenShown = true;
            }
            else if (current != null)
            {
                CUtility.InvokeUIMethod(current, current.Close);
            }
        }

        public static void CloseWaitDialog()
        {
            HideWaitDialog();
        }

        /// <summary>
        /// Shows another message in the window that is shown, from any thread.
        /// </summary>
        public static void UpdateWaitDialogMessage(string _Message)
        {
            WaitDialog current = m_Current;
            if (current != null)
            {
                CUtility.InvokeUIMethod(current, () => current.m_Message.Text = _Message);
            }
        }
    }
}
