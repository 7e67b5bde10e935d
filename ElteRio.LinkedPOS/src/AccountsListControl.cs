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
    /// The accounts of a sub head (the customers' or the suppliers'), in a grid.
    /// </summary>
    public abstract partial class AccountsListControl : UserControl
    {
        protected AccountsListControl(string _Title)
        {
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
    }
}
