#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The current office's quotations, in a grid, and the items of the current one below;
    /// Discount discounts the chosen item (QuotationItemDiscountSelectionDialog).
    /// </summary>
    public partial class QuotationListControl : UserControl
    {
        /// <summary>
        /// The quotation whose items are shown.
        /// </summary>
        private string m_QuotationIdPK;

        public QuotationListControl()
        {
            InitializeComponent();
            btnDiscount.Text = CLocale.GetTextByName("DISCOUNT", "Discount");
        }

        public void RefreshListControl()
        {
            gvList.RefreshCurrentPage();
            ShowItemsOfCurrentQuotation();
        }

        private void gvList__OnGridViewLoad(bool includeImages, ref DataTable dataSource)
        {
            gvList__OnGridViewFilter(null, includeImages, ref dataSource);
        }

        private void gvList__OnGridViewFilter(List<CFilter> filtersList, bool includeImages, ref DataTable dataSource)
        {
            enReturnCode rc = CClientContext.Current.LinkedPOS.GetQuotationsList(ref dataSource, filtersList?.Transform());
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
            }
        }

        private void gvList_CurRowChanged(object sender, EventArgs e)
        {
            if ((gvList._ActiveRow?["QuotationIdPK"] as string) != m_QuotationIdPK)
            {
                ShowItemsOfCurrentQuotation();
            }
        }

        private void ShowItemsOfCurrentQuotation()
        {
            m_QuotationIdPK = gvList._ActiveRow?["QuotationIdPK"] as string;
            gvItems.RefreshCurrentPage();
        }

        private void gvItems__OnGridViewLoad(bool includeImages, ref DataTable dataSource)
        {
            if (m_QuotationIdPK == null)
            {
                return;
            }
            enReturnCode rc = CClientContext.Current.LinkedPOS.GetQuotationItemsList(m_QuotationIdPK, ref dataSource);
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
            }
        }

        private void btnDiscount_Click(object sender, EventArgs e)
        {
            DataRow itemRow = gvItems._ActiveRow;
            if (itemRow == null)
            {
                return;
            }
            string quotationItemIdPK = (string)itemRow["QuotationItemIdPK"];
            VMQuotationItemsQuoted quotedItem = null;
            enReturnCode rc = CClientContext.Current.LinkedPOS.GetQuotedItem(quotationItemIdPK, ref quotedItem);
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
                return;
            }
            using (QuotationItemDiscountSelectionDialog dialog = new QuotationItemDiscountSelectionDialog(quotedItem))
            {
                if (dialog.ShowDialog(this.FindForm()) != DialogResult.OK)
                {
                    return;
                }
            }
            rc = CClientContext.Current.LinkedPOS.SaveQuotedItemDiscounts(quotationItemIdPK, quotedItem);
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
                return;
            }

            // The quotation's total changes with its item's discount: both lists are loaded
            // again, on the same quotation and item.
            string quotationIdPK = m_QuotationIdPK;
            gvList.RefreshCurrentPage();
            gvList._ActiveRow = gvList._Grid.Rows.Cast<TenTec.Windows.iGridLib.iGRow>().Select(r => r.Tag as DataRow).FirstOrDefault(r => (r?["QuotationIdPK"] as string) == quotationIdPK);
            ShowItemsOfCurrentQuotation();
            gvItems._ActiveRow = gvItems._Grid.Rows.Cast<TenTec.Windows.iGridLib.iGRow>().Select(r => r.Tag as DataRow).FirstOrDefault(r => (r?["QuotationItemIdPK"] as string) == quotationItemIdPK);
        }
    }
}
