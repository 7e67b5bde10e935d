namespace ElteRio.LinkedPOS
{
    partial class ItemStockBatchesPrices
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ElteRio.Windows.CGridColumn ccCostNetPerUnit = new ElteRio.Windows.CGridColumn();
            ElteRio.Windows.CGridColumn ccStockReceived = new ElteRio.Windows.CGridColumn();
            ElteRio.Windows.CGridColumn ccStockAvailable = new ElteRio.Windows.CGridColumn();
            ElteRio.Windows.CGridColumn ccStockInShop = new ElteRio.Windows.CGridColumn();
            ElteRio.Windows.CGridColumn ccStoreroom = new ElteRio.Windows.CGridColumn();
            ElteRio.Windows.CGridColumn ccDate = new ElteRio.Windows.CGridColumn();
            ElteRio.Windows.CGridColumn ccExpiryDate = new ElteRio.Windows.CGridColumn();
            this.GridItemStockBatches = new ElteRio.Windows.GridViewSimple();
            this.SuspendLayout();
            // 
            // GridItemStockBatches
            //
            this.GridItemStockBatches._ActiveRow = null;
            ccCostNetPerUnit._DecimalPlaces = 2;
            ccCostNetPerUnit._Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            ccCostNetPerUnit._MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            ccCostNetPerUnit._MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ccCostNetPerUnit.AllowFilter = true;
            ccCostNetPerUnit.AllowSorting = true;
            ccCostNetPerUnit.ContentAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ccCostNetPerUnit.ContentType = ElteRio.Windows.enGridColumnContentType.Number;
            ccCostNetPerUnit.DataPropertyName = "CostNetPerUnit";
            ccCostNetPerUnit.DisplayFormat = "0.00";
            ccCostNetPerUnit.DisplayName = "UNIT_NET_PRICE";
            ccCostNetPerUnit.DisplayOrder = 0;
            ccCostNetPerUnit.Expression = "";
            ccCostNetPerUnit.ReadOnly = true;
            ccCostNetPerUnit.Visible = true;
            ccCostNetPerUnit.Width = 115;
            ccCostNetPerUnit.WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed;
            ccStockReceived._Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            ccStockReceived._MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            ccStockReceived._MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ccStockReceived.AllowFilter = true;
            ccStockReceived.AllowSorting = true;
            ccStockReceived.ContentAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ccStockReceived.ContentType = ElteRio.Windows.enGridColumnContentType.NumberNoDecimal;
            ccStockReceived.DataPropertyName = "StockReceived";
            ccStockReceived.DisplayFormat = "0";
            ccStockReceived.DisplayName = "STOCK_RECEIVED";
            ccStockReceived.DisplayOrder = 1;
            ccStockReceived.Expression = "";
            ccStockReceived.ReadOnly = true;
            ccStockReceived.Visible = true;
            ccStockReceived.Width = 125;
            ccStockReceived.WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed;
            ccStockAvailable._Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            ccStockAvailable._MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            ccStockAvailable._MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ccStockAvailable.AllowFilter = true;
            ccStockAvailable.AllowSorting = true;
            ccStockAvailable.ContentAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ccStockAvailable.ContentType = ElteRio.Windows.enGridColumnContentType.NumberNoDecimal;
            ccStockAvailable.DataPropertyName = "StockAvailable";
            ccStockAvailable.DisplayFormat = "0";
            ccStockAvailable.DisplayName = "STOCK_AVAILABLE";
            ccStockAvailable.DisplayOrder = 2;
            ccStockAvailable.Expression = "";
            ccStockAvailable.ReadOnly = true;
            ccStockAvailable.Visible = true;
            ccStockAvailable.Width = 125;
            ccStockAvailable.WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed;
            ccStockInShop._Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            ccStockInShop._MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            ccStockInShop._MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ccStockInShop.AllowFilter = true;
            ccStockInShop.AllowSorting = true;
            ccStockInShop.ContentAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ccStockInShop.ContentType = ElteRio.Windows.enGridColumnContentType.NumberNoDecimal;
            ccStockInShop.DataPropertyName = "StockInShop";
            ccStockInShop.DisplayFormat = "0";
            ccStockInShop.DisplayName = "IN_SHOP";
            ccStockInShop.DisplayOrder = 3;
            ccStockInShop.Expression = "";
            ccStockInShop.ReadOnly = true;
            ccStockInShop.Visible = true;
            ccStockInShop.Width = 90;
            ccStockInShop.WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed;
            ccStoreroom._Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            ccStoreroom._MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            ccStoreroom._MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ccStoreroom.AllowFilter = true;
            ccStoreroom.AllowSorting = true;
            ccStoreroom.ContentAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ccStoreroom.ContentType = ElteRio.Windows.enGridColumnContentType.NumberNoDecimal;
            ccStoreroom.DataPropertyName = "StockInStoreroom";
            ccStoreroom.DisplayFormat = "0";
            ccStoreroom.DisplayName = "IN_STOREROOM";
            ccStoreroom.DisplayOrder = 4;
            ccStoreroom.Expression = "";
            ccStoreroom.ReadOnly = true;
            ccStoreroom.Visible = true;
            ccStoreroom.Width = 100;
            ccStoreroom.WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed;
            ccDate._Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            ccDate._MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            ccDate._MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ccDate.AllowFilter = true;
            ccDate.AllowSorting = true;
            ccDate.ContentAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ccDate.ContentType = ElteRio.Windows.enGridColumnContentType.DateTime;
            ccDate.DataPropertyName = "CreatedDate";
            ccDate.DisplayFormat = "dd-MMM-yy";
            ccDate.DisplayName = "PURCHASE_DATE";
            ccDate.DisplayOrder = 5;
            ccDate.Expression = "";
            ccDate.ReadOnly = true;
            ccDate.Visible = true;
            ccDate.Width = 100;
            ccDate.WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed;
            ccExpiryDate._Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            ccExpiryDate._MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            ccExpiryDate._MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ccExpiryDate.AllowFilter = true;
            ccExpiryDate.AllowSorting = true;
            ccExpiryDate.ContentAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ccExpiryDate.ContentType = ElteRio.Windows.enGridColumnContentType.DateTime;
            ccExpiryDate.DataPropertyName = "ExpiryDate";
            ccExpiryDate.DisplayFormat = "dd-MMM-yy";
            ccExpiryDate.DisplayName = "EXPIRY_DATE";
            ccExpiryDate.DisplayOrder = 6;
            ccExpiryDate.Expression = "";
            ccExpiryDate.ReadOnly = true;
            ccExpiryDate.Visible = true;
            ccExpiryDate.Width = 100;
            ccExpiryDate.WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed;
            this.GridItemStockBatches._Columns = new ElteRio.Windows.CGridColumn[] {
        ccCostNetPerUnit,
        ccStockReceived,
        ccStockAvailable,
        ccStockInShop,
        ccStoreroom,
        ccDate,
        ccExpiryDate};
            this.GridItemStockBatches._HeadingText = "ITEM_STOCK_BATCHES";
            this.GridItemStockBatches._SelectedFilter = null;
            this.GridItemStockBatches._ShowDefaultImageButton = false;
            this.GridItemStockBatches._ShowDeleteButton = false;
            this.GridItemStockBatches._ShowEditButton = false;
            this.GridItemStockBatches._ShowNewButton = false;
            this.GridItemStockBatches._ShowOkButton = false;
            this.GridItemStockBatches._ShowStatusLabel = false;
            this.GridItemStockBatches._ShowViewButton = false;
            this.GridItemStockBatches._StatusText = "";
            this.GridItemStockBatches.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GridItemStockBatches.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridItemStockBatches.IsActiveAcontrol = false;
            this.GridItemStockBatches.Location = new System.Drawing.Point(1, 24);
            this.GridItemStockBatches.Margin = new System.Windows.Forms.Padding(0);
            this.GridItemStockBatches.MinimumSize = new System.Drawing.Size(100, 100);
            this.GridItemStockBatches.Name = "GridItemStockBatches";
            this.GridItemStockBatches.Size = new System.Drawing.Size(798, 475);
            this.GridItemStockBatches.TabIndex = 0;
            this.GridItemStockBatches._OnGridViewLoad += new ElteRio.Windows.GridViewLoad(this.GridItemStockBatches__OnGridViewLoad);
            this.GridItemStockBatches._OnGridViewFilter += new ElteRio.Windows.GridViewFilter(this.GridItemStockBatches__OnGridViewFilter);
            // 
            // ItemStockBatchesPrices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.GridItemStockBatches);
            this.Icon = ElteRio.WhiteLabel.WLConstants.SystemIcon;
            this.Name = "ItemStockBatchesPrices";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ITEM_STOCK_BATCHES";
            this.Load += new System.EventHandler(this.ItemStockBatches_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private ElteRio.Windows.GridViewSimple GridItemStockBatches;
    }
}
