#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.Integration;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// An online store's panel: the products the store lists, and Publish Items, which lists the
    /// office's active items there (code as SKU, name, selling price and the stock on hand) or
    /// updates their listings. The store and its account are those of the store's integration
    /// setting (IntegrationsDialog).
    /// </summary>
    public abstract partial class OnlineStoreControlPanel : UserControl
    {
        protected OnlineStoreControlPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The store's name, as the heading shows it.
        /// </summary>
        protected abstract string StoreName { get; }

        /// <summary>
        /// The store of the integration's setting; its refusal is thrown.
        /// </summary>
        protected abstract COnlineStoreClient CreateClient();

        private void OnlineStoreControlPanel_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            lblHeading.Text = StoreName;
            btnPublish.Text = CLocale.GetTextByName("PUBLISH_ITEMS", "Publish Items");
            btnRefresh.Text = CLocale.GetTextByName("REFRESH", "Refresh");
            colSku.HeaderText = CLocale.GetTextByName("ITEM_CODE", "Item Code");
            colTitle.HeaderText = CLocale.GetTextByName("ITEM_NAME", "Item Name");
            colPrice.HeaderText = CLocale.GetTextByName("PRICE", "Price");
            colQuantity.HeaderText = CLocale.GetTextByName("QUANTITY", "Quantity");
            RefreshProducts();
        }

        /// <summary>
        /// Lists the store's products anew.
        /// </summary>
        private void RefreshProducts()
        {
            try
            {
                dgvProducts.DataSource = CreateClient().GetProducts();
            }
            catch (Exception ex)
            {
                CLoggingHelper.INSTANCE.Write(ex);
                dgvProducts.DataSource = null;
                Msg.Err(ex.Message, this);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshProducts();
        }

        private void btnPublish_Click(object sender, EventArgs e)
        {
            DataTable items = null;
            enReturnCode rc = CClientContext.Current.LinkedPOS.GetItemsList(new List<int> { CAppConfig.OfficeId }, ref items, null, false);
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
                return;
            }

            int published = 0;
            try
            {
                COnlineStoreClient store = CreateClient();
                foreach (DataRow item in items.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["StatusIdFK"]) == (int)enItemStatus.Active))
                {
                    decimal stock = 0;
                    CClientContext.Current.LinkedPOS.GetItemAvailableStock(Convert.ToString(item["ItemIdPK"]), enItemType.Regular, ref stock);
                    store.SaveProduct(new CStoreProduct
                    {
                        Sku = Convert.ToString(item["ItemCode"]),
                        Title = Convert.ToString(item["ItemName"]),
                        Price = (item["SellingPricePerUnit"] == DBNull.Value) ? 0 : Convert.ToDecimal(item["SellingPricePerUnit"]),
                        Quantity = Math.Max(0, stock)
                    });
                    published++;
                }
            }
            catch (Exception ex)
            {
                CLoggingHelper.INSTANCE.Write(ex);
                Msg.Err(ex.Message, this);
            }
            RefreshProducts();
            if (published > 0)
            {
                Msg.Info(string.Format(CLocale.GetTextByName("INFO_ITEMS_PUBLISHED", "{0} items are published to {1}."), published, StoreName), this);
            }
        }
    }
}
