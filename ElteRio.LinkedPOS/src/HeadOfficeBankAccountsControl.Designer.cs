namespace ElteRio.LinkedPOS
{
    partial class HeadOfficeBankAccountsControl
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
                    DataPropertyName = "ProviderName",
                    DisplayName = "BANK",
                    DisplayOrder = 0,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 200
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "AccountTitle",
                    DisplayName = "ACCOUNT_TITLE",
                    DisplayOrder = 1,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 250
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "AccountNumber",
                    DisplayName = "ACCOUNT_NUMBER",
                    DisplayOrder = 2,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 200
                }
            };
            this.gvList._HeadingText = "BANK_ACCOUNTS";
            this.gvList._ShowNewButton = false;
            this.gvList._ShowEditButton = false;
            this.gvList._ShowRemoveButton = false;
            this.gvList._ShowOkButton = false;
            this.gvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvList.Name = "gvList";
            this.gvList._OnGridViewLoad += new ElteRio.Windows.GridViewLoad(this.gvList__OnGridViewLoad);
            this.gvList._OnGridViewFilter += new ElteRio.Windows.GridViewFilter(this.gvList__OnGridViewFilter);
            // 
            // HeadOfficeBankAccountsControl
            // 
            this.Controls.Add(this.gvList);
            this.Name = "HeadOfficeBankAccountsControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
        }

        private ElteRio.Windows.GridViewSimple gvList;
    }
}
