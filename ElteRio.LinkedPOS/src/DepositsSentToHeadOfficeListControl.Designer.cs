namespace ElteRio.LinkedPOS
{
    partial class DepositsSentToHeadOfficeListControl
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
                    DataPropertyName = "CreatedDate",
                    DisplayName = "DATE",
                    DisplayOrder = 0,
                    ContentType = ElteRio.Windows.enGridColumnContentType.DateTime,
                    Width = 160
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "TransactionNumber",
                    DisplayName = "TRANSACTION_NUMBER",
                    DisplayOrder = 1,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Integer,
                    Width = 120
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "EntryDescription",
                    DisplayName = "DESCRIPTION",
                    DisplayOrder = 2,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 250
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "Debit",
                    DisplayName = "AMOUNT",
                    DisplayOrder = 3,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Amount,
                    Width = 120
                }
            };
            this.gvList._HeadingText = "DEPOSITS_SENT_TO_HEAD_OFFICE";
            this.gvList._ShowNewButton = false;
            this.gvList._ShowEditButton = false;
            this.gvList._ShowRemoveButton = false;
            this.gvList._ShowOkButton = false;
            this.gvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvList.Name = "gvList";
            this.gvList._OnGridViewLoad += new ElteRio.Windows.GridViewLoad(this.gvList__OnGridViewLoad);
            this.gvList._OnGridViewFilter += new ElteRio.Windows.GridViewFilter(this.gvList__OnGridViewFilter);
            // 
            // DepositsSentToHeadOfficeListControl
            // 
            this.Controls.Add(this.gvList);
            this.Name = "DepositsSentToHeadOfficeListControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
        }

        private ElteRio.Windows.GridViewSimple gvList;
    }
}
