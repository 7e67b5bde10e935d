#region

using System.Text;
using ElteRio.Common;

#endregion

namespace ElteRio.DbClient
{
    /// <summary>
    /// Builds an SQL statement piece by piece; AppendFormat has string.Format's meaning.
    /// </summary>
    public class CCmdBldr : CDisposable
    {
        private readonly StringBuilder m_Text;

        public CCmdBldr(int capacity)
        {
            m_Text = new StringBuilder(capacity);
        }

        public void AppendFormat(string format, params object[] args)
        {
            m_Text.AppendFormat(format, args);
        }

        public string Text => m_Text.ToString();
    }
}
