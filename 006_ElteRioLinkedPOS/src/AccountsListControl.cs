#region

using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The accounts of a sub head (the customers' or the suppliers'), in a grid. New and Edit open
    /// the account editor for a user who may add them, and the list loads again when it saves.
    /// </summary>
    public abstract partial class AccountsListControl : UserControl
    {
        private readonly int m_SubHeadIdPK;
        private readonly ushort m_AddPermission;

        protected AccountsListControl(int _SubHeadIdPK, ushort _AddPermission, string _Title)
        {
            m_SubHeadIdPK = _SubHeadIdPK;
            m_AddPermission = _AddPermission;
            InitializeComponent();
            gvList._HeadingText = _Title;
        }

        /// <summary>
        /// The accounts that match the filters.
        /// </summary>
        protected abstract enReturnCode GetAccountsList(ref DataTable _DataSource, List<CDFilter> _Filters);

        /// <summary>
        /// Loads the rows again.
        /// </summary>
        public void RefreshListControl()
        {
            gvList.RefreshCurrentPage();
        }

        private void gvList__OnGridViewLoad(bool includeImages, ref DataTable dataSource)
        {
            gvList__OnGridViewFilter(null, includeImages, ref dataSource);
        }

        private void gvList__OnGridViewFilter(List<CFilter> filtersList, bool includeImages, ref DataTable dataSource)
        {
            enReturnCode rc = GetAccountsList(ref dataSource, filtersList?.Transform());
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
            }
        }

        /// <summary>
        /// Whether the user may add and edit the accounts; says so when not.
        /// </summary>
        private bool MayAddAccounts()
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(Permissions.SystemAdministrator, m_AddPermission) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.UserDoesnotHavePermission.ToString(),
                    MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.UserDoesnotHavePermission]), this);
                return false;
            }
            return true;
        }

        private void gvList__OnNewButtonClicked(ref DataRow _DataRow)
        {
            if (!MayAddAccounts())
            {
                return;
            }
            using (AccountEditor editor = new AccountEditor(m_SubHeadIdPK))
            {
                if (editor.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    RefreshListControl();
                }
            }
        }

        private void gvList__OnEditButtonClicked(int _RowIndex, DataRow _RowData, ref bool _ShouldRefreshGrid)
        {
            if ((_RowData == null) || !MayAddAccounts())
            {
                return;
            }
            using (AccountEditor editor = new AccountEditor(m_SubHeadIdPK) { Account = CValueIjector.InjectFrom(new Accounts(), _RowData) })
            {
                _ShouldRefreshGrid = editor.ShowDialog(FindForm()) == DialogResult.OK;
            }
        }

        private void gvList__OnRowDoubleClicked(int _RowIndex, DataRow _RowData)
        {
            gvList.PerformEditButtonClick();
        }
    }
}
