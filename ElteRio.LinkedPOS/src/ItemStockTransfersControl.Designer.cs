namespace ElteRio.LinkedPOS
{
    partial class ItemStockTransfersControl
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
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnPost = new ElteRio.Windows.ButtonEx();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvList
            // 
            this.gvList._Columns = new ElteRio.Windows.CGridColumn[] {
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "TransferNumber",
                    DisplayName = "TRANSFER_NUMBER",
                    DisplayOrder = 0,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 140
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "TransferDate",
                    DisplayName = "TRANSFER_DATE",
                    DisplayOrder = 1,
                    ContentType = ElteRio.Windows.enGridColumnContentType.DateTime,
                    Width = 150
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "TransferFromOfficeName",
                    DisplayName = "FROM_OFFICE",
                    DisplayOrder = 2,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 200
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "TransferToOfficeName",
                    DisplayName = "TO_OFFICE",
                    DisplayOrder = 3,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 200
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "OrderTotal",
                    DisplayName = "TOTAL",
                    DisplayOrder = 4,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Amount,
                    Width = 120
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "PostedStatusName",
                    DisplayName = "STATUS",
                    DisplayOrder = 5,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 110
                }
            };
            this.gvList._HeadingText = "STOCK_TRANSFERS";
            this.gvList._ShowNewButton = false;
            this.gvList._ShowEditButton = false;
            this.gvList._ShowRemoveButton = false;
            this.gvList._ShowOkButton = false;
            this.gvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvList.Name = "gvList";
            this.gvList._OnGridViewLoad += new ElteRio.Windows.GridViewLoad(this.gvList__OnGridViewLoad);
            this.gvList._OnGridViewFilter += new ElteRio.Windows.GridViewFilter(this.gvList__OnGridViewFilter);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnPost);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(800, 44);
            // 
            // btnPost
            // 
            this.btnPost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPost.Location = new System.Drawing.Point(680, 6);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(110, 32);
            this.btnPost.Text = "POST";
            this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
            // 
            // ItemStockTransfersControl
            // 
            this.Controls.Add(this.gvList);
            this.Controls.Add(this.pnlButtons);
            this.Name = "ItemStockTransfersControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ElteRio.Windows.GridViewSimple gvList;
        private System.Windows.Forms.Panel pnlButtons;
        private ElteRio.Windows.ButtonEx btnPost;
    }
}
