namespace ElteRio.LinkedPOS
{
    partial class ExpensesListControl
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
                    Width = 140
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "AccountName",
                    DisplayName = "ACCOUNT_NAME",
                    DisplayOrder = 1,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    AllowFilter = false,
                    Width = 180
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
                    DisplayName = "DEBIT",
                    DisplayOrder = 3,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Amount,
                    ContentAlign = System.Windows.Forms.HorizontalAlignment.Right,
                    Width = 100
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "Credit",
                    DisplayName = "CREDIT",
                    DisplayOrder = 4,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Amount,
                    ContentAlign = System.Windows.Forms.HorizontalAlignment.Right,
                    Width = 100
                }
            };
            this.gvList._HeadingText = "EXPENSES";
            this.gvList._ShowNewButton = false;
            this.gvList._ShowEditButton = false;
            this.gvList._ShowRemoveButton = false;
            this.gvList._ShowOkButton = false;
            this.gvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvList.Name = "gvList";
            this.gvList._OnGridViewLoad += new ElteRio.Windows.GridViewLoad(this.gvList__OnGridViewLoad);
            this.gvList._OnGridViewFilter += new ElteRio.Windows.GridViewFilter(this.gvList__OnGridViewFilter);
            // 
            // ExpensesListControl
            // 
            this.Controls.Add(this.gvList);
            this.Name = "ExpensesListControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
        }

        private ElteRio.Windows.GridViewSimple gvList;
    }
}
