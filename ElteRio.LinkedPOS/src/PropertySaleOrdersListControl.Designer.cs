namespace ElteRio.LinkedPOS
{
    partial class PropertySaleOrdersListControl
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
                    Width = 110
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "CreatedDate",
                    DisplayName = "DATE",
                    DisplayOrder = 1,
                    ContentType = ElteRio.Windows.enGridColumnContentType.DateTime,
                    Width = 150
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "PropertyUnitName",
                    DisplayName = "ROOM",
                    DisplayOrder = 2,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 120
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "GuestName",
                    DisplayName = "GUEST_NAME",
                    DisplayOrder = 3,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 200
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "CheckInDate",
                    DisplayName = "CHECK_IN_DATE",
                    DisplayOrder = 4,
                    ContentType = ElteRio.Windows.enGridColumnContentType.DateTime,
                    Width = 150
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "Nights",
                    DisplayName = "NIGHTS",
                    DisplayOrder = 5,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Integer,
                    Width = 70
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "TaxTotal",
                    DisplayName = "TAX",
                    DisplayOrder = 6,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Amount,
                    Width = 100
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "GrandTotal",
                    DisplayName = "TOTAL",
                    DisplayOrder = 7,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Amount,
                    Width = 120
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "PropertyReservationStatusName",
                    DisplayName = "STATUS",
                    DisplayOrder = 8,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 110
                }
            };
            this.gvList._HeadingText = "PROPERTY_SALES";
            this.gvList._ShowNewButton = false;
            this.gvList._ShowEditButton = false;
            this.gvList._ShowRemoveButton = false;
            this.gvList._ShowOkButton = false;
            this.gvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvList.Name = "gvList";
            this.gvList._OnGridViewLoad += new ElteRio.Windows.GridViewLoad(this.gvList__OnGridViewLoad);
            this.gvList._OnGridViewFilter += new ElteRio.Windows.GridViewFilter(this.gvList__OnGridViewFilter);
            // 
            // PropertySaleOrdersListControl
            // 
            this.Controls.Add(this.gvList);
            this.Name = "PropertySaleOrdersListControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
        }

        private ElteRio.Windows.GridViewSimple gvList;
    }
}
