#region

using System;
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
    /// The stock the current office sent to other offices, in a grid; Post posts the chosen transfer to the ledger.
    /// </summary>
    public partial class ItemStockTransfersControl : UserControl
    {
        public ItemStockTransfersControl()
        {
            InitializeComponent();
            btnPost.Text = CLocale.GetTextByName("POST", "Post");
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
            enReturnCode rc = CClientContext.Current.LinkedPOS.GetItemStockTransfersList(Offices, ref dataSource, filtersList?.Transform());
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
            }
        }

        private void btnPost_Click(object sender, EventArgs e)
        {
            DataRow transfer = gvList._ActiveRow;
            if (transfer == null)
            {
                return;
            }
            enReturnCode rc = CClientContext.Current.LinkedPOS.PostItemStockTransfer((string)transfer["ItemStockTransferIdPK"]);
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
                return;
            }
            gvList.RefreshCurrentPage();
        }
    }
}
