#region

using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The products (the items that share a CommonSKU as its variants), a row each, in a grid.
    /// </summary>
    public partial class ProductsListControl : UserControl
    {
        public ProductsListControl()
        {
            InitializeComponent();
        }

        private void gvList__OnGridViewLoad(bool includeImages, ref DataTable dataSource)
        {
            gvList__OnGridViewFilter(null, includeImages, ref dataSource);
        }

        private void gvList__OnGridViewFilter(List<CFilter> filtersList, bool includeImages, ref DataTable dataSource)
        {
            enReturnCode rc = CClientContext.Current.LinkedPOS.GetProductsList(CClientContext.Current.LinkedPOS.CurrentUser.Offices, ref dataSource, filtersList?.Transform(), includeImages);
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
            }
        }

        public void RefreshListControl()
        {
            gvList.RefreshCurrentPage();
        }
    }
}
