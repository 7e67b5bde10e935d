namespace ElteRio.LinkedPOS
{
    partial class ItemLookupDialog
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

        #region Windows Form Designer generated code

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
                    DisplayName = "ITEM_CODE",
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
                    DataPropertyName = "UnitOfMeasureName",
                    DisplayName = "UNIT_OF_MEASURE",
                    DisplayOrder = 2,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 100
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "CategoryName",
                    DisplayName = "CATEGORY",
                    DisplayOrder = 3,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 150
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "SellingPricePerUnit",
                    DisplayName = "SELLING_PRICE",
                    DisplayOrder = 4,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Amount,
                    ContentAlign = System.Windows.Forms.HorizontalAlignment.Right,
                    Width = 100
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "StatusName",
                    DisplayName = "STATUS",
                    DisplayOrder = 5,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 80
                }
            };
            this.gvList._HeadingText = "ITEMS";
            this.gvList._ShowNewButton = false;
            this.gvList._ShowEditButton = false;
            this.gvList._ShowRemoveButton = false;
            this.gvList._ShowOnlineButton = false;
            this.gvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvList.Name = "gvList";
            this.gvList._OnGridViewLoad += new ElteRio.Windows.GridViewLoad(this.gvList__OnGridViewLoad);
            this.gvList._OnGridViewFilter += new ElteRio.Windows.GridViewFilter(this.gvList__OnGridViewFilter);
            this.gvList._OnOkButtonClickedEx += new ElteRio.Windows.OkButtonClickedEx(this.gvList__OnOkButtonClickedEx);
            // 
            // ItemLookupDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(820, 500);
            this.Controls.Add(this.gvList);
            this.MinimizeBox = false;
            this.Name = "ItemLookupDialog";
            this.ShowInTaskbar = false;
            this.Text = "SELECT_ITEMS";
            this.Load += new System.EventHandler(this.ItemLookupDialog_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private ElteRio.Windows.GridViewSimple gvList;
    }
}
