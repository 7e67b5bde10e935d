namespace ElteRio.LinkedPOS
{
    partial class PropertiesAndEquipmentListControl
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
                    DataPropertyName = "PropertyAndEquipmentName",
                    DisplayName = "NAME",
                    DisplayOrder = 0,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 250
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "PurchaseDate",
                    DisplayName = "PURCHASE_DATE",
                    DisplayOrder = 1,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Date,
                    Width = 100
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "PurchasePrice",
                    DisplayName = "PURCHASE_PRICE",
                    DisplayOrder = 2,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Amount,
                    ContentAlign = System.Windows.Forms.HorizontalAlignment.Right,
                    Width = 110
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "IsSold",
                    DisplayName = "SOLD",
                    DisplayOrder = 3,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 60
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "SaleDate",
                    DisplayName = "SALE_DATE",
                    DisplayOrder = 4,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Date,
                    Width = 100
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "SalePrice",
                    DisplayName = "SALE_PRICE",
                    DisplayOrder = 5,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Amount,
                    ContentAlign = System.Windows.Forms.HorizontalAlignment.Right,
                    Width = 110
                }
            };
            this.gvList._HeadingText = "PROPERTIES_PLANT_AND_EQUIPMENT";
            this.gvList._ShowNewButton = false;
            this.gvList._ShowEditButton = false;
            this.gvList._ShowRemoveButton = false;
            this.gvList._ShowOkButton = false;
            this.gvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvList.Name = "gvList";
            this.gvList._OnGridViewLoad += new ElteRio.Windows.GridViewLoad(this.gvList__OnGridViewLoad);
            this.gvList._OnGridViewFilter += new ElteRio.Windows.GridViewFilter(this.gvList__OnGridViewFilter);
            // 
            // PropertiesAndEquipmentListControl
            // 
            this.Controls.Add(this.gvList);
            this.Name = "PropertiesAndEquipmentListControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
        }

        private ElteRio.Windows.GridViewSimple gvList;
    }
}
