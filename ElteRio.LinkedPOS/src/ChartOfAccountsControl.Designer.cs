namespace ElteRio.LinkedPOS
{
    partial class ChartOfAccountsControl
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
                    DataPropertyName = "MainHeadName",
                    DisplayName = "MAIN_HEAD",
                    DisplayOrder = 0,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    AllowFilter = false,
                    Width = 150
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "SubHeadName",
                    DisplayName = "SUB_HEAD",
                    DisplayOrder = 1,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    AllowFilter = false,
                    Width = 150
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "AccountCode",
                    DisplayName = "ACCOUNT_CODE",
                    DisplayOrder = 2,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 100
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "AccountNumber",
                    DisplayName = "ACCOUNT_NO",
                    DisplayOrder = 3,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 100
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "AccountName",
                    DisplayName = "ACCOUNT_NAME",
                    DisplayOrder = 4,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 250
                }
            };
            this.gvList._HeadingText = "CHART_OF_ACCOUNTS";
            this.gvList._ShowNewButton = false;
            this.gvList._ShowEditButton = false;
            this.gvList._ShowRemoveButton = false;
            this.gvList._ShowOkButton = false;
            this.gvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvList.Name = "gvList";
            this.gvList._OnGridViewLoad += new ElteRio.Windows.GridViewLoad(this.gvList__OnGridViewLoad);
            this.gvList._OnGridViewFilter += new ElteRio.Windows.GridViewFilter(this.gvList__OnGridViewFilter);
            // 
            // ChartOfAccountsControl
            // 
            this.Controls.Add(this.gvList);
            this.Name = "ChartOfAccountsControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
        }

        private ElteRio.Windows.GridViewSimple gvList;
    }
}
