#region

using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Lists accounts in a grid; OK on a row picks its account and closes with OK.
    /// </summary>
    public abstract partial class AccountLookupDialog : ThemedForm
    {
        protected AccountLookupDialog(string _Title)
        {
            InitializeComponent();
            Text = _Title;
            gvList._HeadingText = _Title;
        }

        /// <summary>
        /// The account picked; null until one is.
        /// </summary>
        public Accounts Account { get; private set; }

        /// <summary>
        /// The grid's filters: those given are set when the list opens, and the list's are given
        /// back.
        /// </summary>
        public List<CFilter> _Filters
        {
            get => gvList._Filters;
            set => gvList._Filters = value;
        }

        public CSelectedFilter _SelectedFilter
        {
            get => gvList._SelectedFilter;
            set => gvList._SelectedFilter = value;
        }

        /// <summary>
        /// The accounts that match the filters.
        /// </summary>
        protected abstract enReturnCode GetAccountsList(ref DataTable _DataSource, List<CDFilter> _Filters);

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

        private void gvList__OnOkButtonClicked(int _RowIndex, DataRow _RowData)
        {
            if (_RowData == null)
            {
                return;
            }
            Account = CValueIjector.InjectFrom(new Accounts(), _RowData);
            DialogResult = DialogResult.OK;
        }
    }
}
