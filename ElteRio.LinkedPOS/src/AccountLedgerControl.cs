#region

using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The general ledger entries of one account, in a grid.
    /// </summary>
    public partial class AccountLedgerControl : UserControl
    {
        private string m_AccountIdPK;

        public AccountLedgerControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The ledger of the account, whose entries load when the grid shows.
        /// </summary>
        protected AccountLedgerControl(string _AccountIdPK, string _HeadingText) : this()
        {
            m_AccountIdPK = _AccountIdPK;
            gvList._HeadingText = _HeadingText;
        }

        /// <summary>
        /// The account whose entries show; setting it loads them.
        /// </summary>
        protected string AccountIdPK
        {
            get => m_AccountIdPK;
            set
            {
                m_AccountIdPK = value;
                gvList.RefreshCurrentPage();
            }
        }

        protected string HeadingText
        {
            get => gvList._HeadingText;
            set => gvList._HeadingText = value;
        }

        private void gvList__OnGridViewLoad(bool includeImages, ref DataTable dataSource)
        {
            gvList__OnGridViewFilter(null, includeImages, ref dataSource);
        }

        private void gvList__OnGridViewFilter(List<CFilter> filtersList, bool includeImages, ref DataTable dataSource)
        {
            if (m_AccountIdPK == null)
            {
                return;
            }
            enReturnCode rc = CClientContext.Current.LinkedPOS.GetAccountLedger(m_AccountIdPK, ref dataSource, filtersList?.Transform());
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
            }
        }
    }
}
