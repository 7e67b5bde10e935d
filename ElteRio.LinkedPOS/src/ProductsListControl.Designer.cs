namespace ElteRio.LinkedPOS
{
    partial class ProductsListControl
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
                    DataPropertyName = "CommonSKU",
                    DisplayName = "PRODUCT_CODE",
                    DisplayOrder = 0,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 120
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "ItemName",
                    DisplayName = "ITEM_NAME",
                    DisplayOrder = 1,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 250
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "DepartmentName",
                    DisplayName = "DEPARTMENT",
                    DisplayOrder = 2,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 150
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "CategoryName",
                    DisplayName = "CATEGORY",
                    DisplayOrder = 3,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 150
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "BrandName",
                    DisplayName = "BRAND",
                    DisplayOrder = 4,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 150
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "VariantsCount",
                    DisplayName = "VARIANTS",
                    DisplayOrder = 5,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Integer,
                    ContentAlign = System.Windows.Forms.HorizontalAlignment.Right,
                    Width = 80
                }
            };
            this.gvList._HeadingText = "PRODUCTS";
            this.gvList._ShowNewButton = false;
            this.gvList._ShowEditButton = false;
            this.gvList._ShowRemoveButton = false;
            this.gvList._ShowOkButton = false;
            this.gvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvList.Name = "gvList";
            this.gvList._OnGridViewLoad += new ElteRio.Windows.GridViewLoad(this.gvList__OnGridViewLoad);
            this.gvList._OnGridViewFilter += new ElteRio.Windows.GridViewFilter(this.gvList__OnGridViewFilter);
            // 
            // ProductsListControl
            // 
            this.Controls.Add(this.gvList);
            this.Name = "ProductsListControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
        }

        private ElteRio.Windows.GridViewSimple gvList;
    }
}
