namespace ElteRio.LinkedPOS
{
    partial class AccountLookupDialog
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
                    DataPropertyName = "AccountNumber",
                    DisplayName = "ACCOUNT_NO",
                    DisplayOrder = 0,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 120
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "AccountName",
                    DisplayName = "NAME",
                    DisplayOrder = 1,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 300
                }
            };
            this.gvList._ShowNewButton = false;
            this.gvList._ShowEditButton = false;
            this.gvList._ShowRemoveButton = false;
            this.gvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvList.Name = "gvList";
            this.gvList._OnGridViewLoad += new ElteRio.Windows.GridViewLoad(this.gvList__OnGridViewLoad);
            this.gvList._OnGridViewFilter += new ElteRio.Windows.GridViewFilter(this.gvList__OnGridViewFilter);
            this.gvList._OnOkButtonClicked += new ElteRio.Windows.OkButtonClicked(this.gvList__OnOkButtonClicked);
            // 
            // AccountLookupDialog
            // 
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Controls.Add(this.gvList);
            this.Name = "AccountLookupDialog";
            this.ResumeLayout(false);
        }

        private ElteRio.Windows.GridViewSimple gvList;
    }
}
