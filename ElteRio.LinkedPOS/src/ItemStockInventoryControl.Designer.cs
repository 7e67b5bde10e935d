namespace ElteRio.LinkedPOS
{
    partial class ItemStockInventoryControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gvList = new ElteRio.Windows.GridViewSimple();
            this.SuspendLayout();
            // 
            // gvList
            // 
            this.gvList._Columns = new ElteRio.Windows.CGridColumn[] {
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "ItemCode",
                    DisplayName = "COL_CODE",
                    DisplayOrder = 0,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 120
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "ItemName",
                    DisplayName = "COL_NAME",
                    DisplayOrder = 1,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 250
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "UnitOfMeasureName",
                    DisplayName = "COL_UOM",
                    DisplayOrder = 2,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 100
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "StockAvailable",
                    DisplayName = "COL_STOCK_AVAILABLE",
                    DisplayOrder = 3,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Decimal,
                    Width = 110
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "StockInShop",
                    DisplayName = "COL_IN_SHOP",
                    DisplayOrder = 4,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Decimal,
                    Width = 110
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "StockInStoreroom",
                    DisplayName = "COL_IN_STOREROOM",
                    DisplayOrder = 5,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Decimal,
                    Width = 110
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "StockValue",
                    DisplayName = "STOCK_VALUE",
                    DisplayOrder = 6,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Decimal,
                    Width = 120
                }
            };
            this.gvList._HeadingText = "INVENTORY";
            this.gvList._ShowNewButton = false;
            this.gvList._ShowEditButton = false;
            this.gvList._ShowRemoveButton = false;
            this.gvList._ShowOkButton = false;
            this.gvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvList.Name = "gvList";
            this.gvList._OnGridViewLoad += new ElteRio.Windows.GridViewLoad(this.gvList__OnGridViewLoad);
            this.gvList._OnGridViewFilter += new ElteRio.Windows.GridViewFilter(this.gvList__OnGridViewFilter);
            // 
            // ItemStockInventoryControl
            // 
            this.Controls.Add(this.gvList);
            this.Name = "ItemStockInventoryControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
        }

        private ElteRio.Windows.GridViewSimple gvList;
    }
}
