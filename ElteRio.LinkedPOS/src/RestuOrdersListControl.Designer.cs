namespace ElteRio.LinkedPOS
{
    partial class RestuOrdersListControl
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
                    DataPropertyName = "InvoiceNumber",
                    DisplayName = "INVOICE_NUMBER",
                    DisplayOrder = 0,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 140
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "CreatedDate",
                    DisplayName = "ORDER_DATE",
                    DisplayOrder = 1,
                    ContentType = ElteRio.Windows.enGridColumnContentType.DateTime,
                    Width = 150
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "TableOrRoomName",
                    DisplayName = "TABLE",
                    DisplayOrder = 2,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 120
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "CreatedByName",
                    DisplayName = "WAITER",
                    DisplayOrder = 3,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 180
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "GrandTotal",
                    DisplayName = "GRAND_TOTAL",
                    DisplayOrder = 4,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Amount,
                    Width = 120
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "RestuOrderStatusName",
                    DisplayName = "STATUS",
                    DisplayOrder = 5,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 100
                }
            };
            this.gvList._HeadingText = "RESTAURANT_SALES";
            this.gvList._ShowNewButton = false;
            this.gvList._ShowEditButton = false;
            this.gvList._ShowRemoveButton = false;
            this.gvList._ShowOkButton = false;
            this.gvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvList.Name = "gvList";
            this.gvList._OnGridViewLoad += new ElteRio.Windows.GridViewLoad(this.gvList__OnGridViewLoad);
            this.gvList._OnGridViewFilter += new ElteRio.Windows.GridViewFilter(this.gvList__OnGridViewFilter);
            // 
            // RestuOrdersListControl
            // 
            this.Controls.Add(this.gvList);
            this.Name = "RestuOrdersListControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
        }

        protected ElteRio.Windows.GridViewSimple gvList;
    }
}
