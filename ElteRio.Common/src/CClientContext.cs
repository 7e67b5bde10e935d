#region

using ElteRio.LinkedPOS.AppContext;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.Common
{
    /// <summary>
    /// The running program's context: its one CAppContext, made at first use, under both of the
    /// product's names, and the language it speaks.
    /// </summary>
    public class CClientContext
    {
        public static readonly CClientContext Current = new CClientContext();

        private CAppContext m_AppContext;

        private CAppContext AppContext => m_AppContext ?? (m_AppContext = new CAppContext());

        public ILinkedPOS LinkedPOS => AppContext;

        public ILinkedPOS FenreTor => AppContext;

        public VMLanguage CurrentLanguage => AppContext.CurrentLanguage;
        /// <summary>
        /// The office the signed-in user works at.
        /// </summary>
        public int CurrentOffice => AppContext.CurrentUser?.CurrentOffice ?? 0;
    }
}
