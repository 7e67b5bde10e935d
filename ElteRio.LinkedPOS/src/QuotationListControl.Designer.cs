namespace ElteRio.LinkedPOS
{
    partial class QuotationListControl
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
            this.gvItems = new ElteRio.Windows.GridViewSimple();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnDiscount = new ElteRio.Windows.ButtonEx();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvList
            // 
            this.gvList._Columns = new ElteRio.Windows.CGridColumn[] {
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "QuotationNumber",
                    DisplayName = "QUOTATION_NUMBER",
                    DisplayOrder = 0,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 140
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "QuotationDate",
                    DisplayName = "QUOTATION_DATE",
                    DisplayOrder = 1,
                    ContentType = ElteRio.Windows.enGridColumnContentType.DateTime,
                    Width = 150
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "CustomerName",
                    DisplayName = "CUSTOMER",
                    DisplayOrder = 2,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 250
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "GrandTotal",
                    DisplayName = "GRAND_TOTAL",
                    DisplayOrder = 3,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Amount,
                    Width = 120
                }
            };
            this.gvList._HeadingText = "QUOTATIONS";
            this.gvList._ShowNewButton = false;
            this.gvList._ShowEditButton = false;
            this.gvList._ShowRemoveButton = false;
            this.gvList._ShowOkButton = false;
            this.gvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvList.Name = "gvList";
            this.gvList._OnGridViewLoad += new ElteRio.Windows.GridViewLoad(this.gvList__OnGridViewLoad);
            this.gvList._OnGridViewFilter += new ElteRio.Windows.GridViewFilter(this.gvList__OnGridViewFilter);
            this.gvList._Grid.CurRowChanged += new System.EventHandler(this.gvList_CurRowChanged);
            // 
            // gvItems
            // 
            this.gvItems._Columns = new ElteRio.Windows.CGridColumn[] {
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "ItemName",
                    DisplayName = "ITEM_NAME",
                    DisplayOrder = 0,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 250
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "QuantityQuoted",
                    DisplayName = "QUANTITY",
                    DisplayOrder = 1,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Number,
                    Width = 100
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "PricePerUnit",
                    DisplayName = "PRICE",
                    DisplayOrder = 2,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Amount,
                    Width = 110
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "ItemSubTotal",
                    DisplayName = "SUB_TOTAL",
                    DisplayOrder = 3,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Amount,
                    Width = 110
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "ItemTotalDiscount",
                    DisplayName = "DISCOUNT",
                    DisplayOrder = 4,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Amount,
                    Width = 110
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "ItemTaxableSubTotal",
                    DisplayName = "TOTAL",
                    DisplayOrder = 5,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Amount,
                    Width = 110
                }
            };
            this.gvItems._HeadingText = "QUOTATION_ITEMS";
            this.gvItems._ShowNewButton = false;
            this.gvItems._ShowEditButton = false;
            this.gvItems._ShowRemoveButton = false;
            this.gvItems._ShowOkButton = false;
            this.gvItems.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gvItems.Name = "gvItems";
            this.gvItems.Size = new System.Drawing.Size(800, 200);
            this.gvItems._OnGridViewLoad += new ElteRio.Windows.GridViewLoad(this.gvItems__OnGridViewLoad);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnDiscount);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(800, 44);
            // 
            // btnDiscount
            // 
            this.btnDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDiscount.Location = new System.Drawing.Point(680, 6);
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.Size = new System.Drawing.Size(110, 32);
            this.btnDiscount.Text = "DISCOUNT";
            this.btnDiscount.Click += new System.EventHandler(this.btnDiscount_Click);
            // 
            // QuotationListControl
            // 
            this.Controls.Add(this.gvList);
            this.Controls.Add(this.gvItems);
            this.Controls.Add(this.pnlButtons);
            this.Name = "QuotationListControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ElteRio.Windows.GridViewSimple gvList;
        private ElteRio.Windows.GridViewSimple gvItems;
        private System.Windows.Forms.Panel pnlButtons;
        private ElteRio.Windows.ButtonEx btnDiscount;
    }
}
