#region

using System;
using System.IO;

#endregion

namespace ElteRio.Common
{
    /// <summary>
    /// The program's log: one file a day in the Logs folder beside the program.
    /// </summary>
    public class CLoggingHelper : CDisposable
    {
        public enum enLogEntryType
        {
            Info,
            INFO = Info,
            Warning,
            Error,
            ERROR = Error
        }

        public static readonly CLoggingHelper INSTANCE = new CLoggingHelper();

        private readonly object m_Lock = new object();

        private CLoggingHelper()
        {
        }

        public void Write(enLogEntryType entryType, string message)
        {
            lock (m_Lock)
            {
                string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");
                Directory.CreateDirectory(folder);
                File.AppendAllText(Path.Combine(folder, DateTime.Now.ToString("yyyy-MM-dd") + ".log"),
                                   string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}: {2}{3}", DateTime.Now, entryType, message, Environment.NewLine));
            }
        }

        public void Write(string message)
        {
            Write(enLogEntryType.Info, message);
        }

        public void Write(Exception ex)
        {
            Write(enLogEntryType.Error, ex.ToString());
        }
    }
}
