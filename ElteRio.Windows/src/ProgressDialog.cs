#region

using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ElteRio.Common;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// Runs a procedure on a worker thread while showing the messages it queues; closes when it
    /// ends and raises OnProcedureCompleted.
    /// </summary>
    public class ProgressDialog : ThemedForm
    {
        private readonly ListBox m_Messages = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private readonly System.Windows.Forms.Timer m_Timer = new System.Windows.Forms.Timer { Interval = 100 };
        private readonly Action<ProgressDialog> m_Procedure;
        private volatile bool m_Done;

        public ConcurrentQueue<string> ProgressMessages { get; } = new ConcurrentQueue<string>();

        public event EventHandler OnProcedureCompleted;

        private ProgressDialog(Action<ProgressDialog> procedure, string title, string message)
        {
            m_Procedure = procedure;
            Text = title;
            ClientSize = new Size(420, 180);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            Controls.Add(m_Messages);
            m_Messages.Items.Add(message);
            m_Timer.Tick += (s, e) => ShowMessages();
        }

        public static void ShowProgressDialog(Action<ProgressDialog> procedure, string title, string message, IWin32Window owner)
        {
            using (ProgressDialog dlg = new ProgressDialog(procedure, title, message))
            {
                dlg.ShowDialog(owner);
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            m_Timer.Start();
            new Thread(() =>
            {
                try
                {
                    m_Procedure(this);
                }
                catch (Exception ex)
                {
                    CLoggingHelper.INSTANCE.Write(ex);
                    ProgressMessages.Enqueue(ex.Message);
                }
                m_Done = true;
            }) { IsBackground = true }.Start();
        }

        private void ShowMessages()
        {
            while (ProgressMessages.TryDequeue(out string message))
            {
                m_Messages.Items.Add(message);
                m_Messages.TopIndex = m_Messages.Items.Count - 1;
            }
            if (m_Done)
            {
                m_Timer.Stop();
                Close();
                OnProcedureCompleted?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
