/*
 * Shows a read-only grid of one item's stock batches, headed with the item's name. Both the grid's
 * load and filter events end in one handler, which asks the client context for the batches of the
 * item's key and turns them into a data table. Item must be set before the form loads, since both
 * Load and the grid handlers read it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.Windows;

namespace ElteRio.LinkedPOS
{
    public partial class ItemStockBatchesPrices : ThemedForm
    {
        private VMItem m_Item;

        public VMItem Item
        {
            get { return m_Item; }
            set { m_Item = value; }
        }

        public ItemStockBatchesPrices()
        {
            CLocale.SetLayout(this);
            InitializeComponent();

            WL.Apply(this);
        }

        private void ItemStockBatches_Load(object sender, EventArgs e)
        {
            if (DesignMode == true)
                return;

            GridItemStockBatches._HeadingText = m_Item.ItemName;
        }

        private void GridItemStockBatches__OnGridViewLoad(bool includeImages, ref DataTable dataSource)
        {
            // Loading is a fetch with no filters.
            GridItemStockBatches__OnGridViewFilter(null, false, ref dataSource);
        }

        private void GridItemStockBatches__OnGridViewFilter(List<CFilter> filtersList, bool includeImages, ref DataTable dataSource)
        {
            List<VMItemStock> stocks = new List<VMItemStock>();

            CClientContext.Current.LinkedPOS.GetItemStockBatchesList(m_Item.ItemIdPK, filtersList != null ? filtersList.Transform() : null, ref stocks);

            if(stocks != null)
                foreach (VMItemStock stock in stocks)
                {
                    // A batch with zero in shop and zero in storeroom shows its available stock as
                    // in shop, so 0/0 with 12 available reads 12 in shop.
                    if (stock.StockInShop == 0 && stock.StockInStoreroom == 0)
                        stock.StockInShop = stock.StockAvailable;
                }

            dataSource = CTypeHelper.ToDataTable(stocks, true);
        }
    }
}
