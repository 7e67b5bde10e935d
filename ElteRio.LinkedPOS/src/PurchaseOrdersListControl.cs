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
    /// The current office's purchase orders, in a grid.
    /// </summary>
    public partial class PurchaseOrdersListControl : UserControl
    {
        public PurchaseOrdersListControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The offices the list shows: the current office.
        /// </summary>
        protected virtual List<int> Offices
        {
            get { return new List<int> { CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice }; }
        }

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
            enReturnCode rc = CClientContext.Current.LinkedPOS.GetPurchaseOrdersList(Offices, ref dataSource, filtersList?.Transform());
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
            }
        }
    }
}
