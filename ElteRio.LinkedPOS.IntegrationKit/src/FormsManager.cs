#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ElteRio.Common;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Remembers where each kind of window was and how large, from one run to the next: a line per
    /// form type (full name, left, top, width, height, window state) in FormProperties.txt of the
    /// user's local application data folder.
    /// </summary>
    public static class FormsManager
    {
        private static readonly object m_Lock = new object();
        private static Dictionary<string, string> m_Properties = null;

        private static string FilePath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "LinkedPOS", "FormProperties.txt"); }
        }

        /// <summary>
        /// Puts the form where it was last closed, at the size it had. A form never saved, or
        /// saved where no screen shows it now, keeps its own layout.
        /// </summary>
        public static void ApplyFormProperties(Type _FormType, Form _Form)
        {
            string line = null;
            lock (m_Lock)
            {
                Load();
                m_Properties.TryGetValue(_FormType.FullName, out line);
            }
            if (line == null)
            {
                return;
            }

            string[] parts = line.Split('|');
            int left, top, width, height;
            FormWindowState state;
            if ((parts.Length != 5) || !int.TryParse(parts[0], out left) || !int.TryParse(parts[1], out top) ||
                !int.TryParse(parts[2], out width) || !int.TryParse(parts[3], out height) || !Enum.TryParse(parts[4], out state))
            {
                return;
            }

            Rectangle bounds = new Rectangle(left, top, width, height);
            if ((width <= 0) || (height <= 0) || !Screen.FromRectangle(bounds).WorkingArea.IntersectsWith(bounds))
            {
                return;
            }

            _Form.StartPosition = FormStartPosition.Manual;
            _Form.Bounds = bounds;
            _Form.WindowState = (state == FormWindowState.Minimized) ? FormWindowState.Normal : state;
        }

        /// <summary>
        /// Keeps the form's place and size (its normal ones when it is maximized) for the next
        /// ApplyFormProperties. A file that cannot be written is only logged.
        /// </summary>
        public static void SaveFormProperties(Type _FormType, Form _Form)
        {
            Rectangle bounds = (_Form.WindowState == FormWindowState.Normal) ? _Form.Bounds : _Form.RestoreBounds;
            string line = string.Join("|", bounds.Left, bounds.Top, bounds.Width, bounds.Height, _Form.WindowState);
            lock (m_Lock)
            {
                Load();
                m_Properties[_FormType.FullName] = line;
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                    List<string> lines = new List<string>();
                    foreach (KeyValuePair<string, string> entry in m_Properties)
                    {
                        lines.Add(entry.Key + "=" + entry.Value);
                    }
                    File.WriteAllLines(FilePath, lines);
                }
                catch (Exception ex)
                {
                    CLoggingHelper.INSTANCE.Write(ex);
                }
            }
        }

        private static void Load()
        {
            if (m_Properties != null)
            {
                return;
            }

            m_Properties = new Dictionary<string, string>();
            try
            {
                if (File.Exists(FilePath))
                {
                    foreach (string line in File.ReadAllLines(FilePath))
                    {
                        int pos = line.IndexOf('=');
                        if (pos > 0)
                        {
                            m_Properties[line.Substring(0, pos)] = line.Substring(pos + 1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CLoggingHelper.INSTANCE.Write(ex);
            }
        }
    }
}
