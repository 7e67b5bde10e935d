#region

using System.IO;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// Keeps a window's place, size and state in a file: the file read last is written again when
    /// the window closes.
    /// </summary>
    public class CWindowStateTracker
    {
        private readonly Form m_Form;
        private string m_FileName;

        public CWindowStateTracker(Form _Form, FormWindowState _WindowState, int _Left, int _Top, int _Width, int _Height)
        {
            m_Form = _Form;
            WindowState = _WindowState;
            Location = new Point(_Left, _Top);
            Size = new Size(_Width, _Height);
            m_Form.FormClosing += (s, e) => SerializeToFile();
        }

        public Point Location { get; set; }
        public Size Size { get; set; }
        public FormWindowState WindowState { get; set; }

        /// <summary>
        /// Takes the state kept in the file, where there is one.
        /// </summary>
        public void DeserializeFromFile(string _FileName)
        {
            m_FileName = _FileName;
            if (!File.Exists(_FileName))
            {
                return;
            }
            int[] values = File.ReadAllText(_FileName).Split(',').Select(v => int.TryParse(v, out int n) ? n : 0).ToArray();
            if (values.Length == 5)
            {
                WindowState = (FormWindowState)values[0];
                Location = new Point(values[1], values[2]);
                Size = new Size(values[3], values[4]);
            }
        }

        private void SerializeToFile()
        {
            if (m_FileName == null)
            {
                return;
            }
            Rectangle bounds = (m_Form.WindowState == FormWindowState.Normal) ? m_Form.Bounds : m_Form.RestoreBounds;
            File.WriteAllText(m_FileName, string.Join(",", (int)m_Form.WindowState, bounds.Left, bounds.Top, bounds.Width, bounds.Height));
        }
    }
}
