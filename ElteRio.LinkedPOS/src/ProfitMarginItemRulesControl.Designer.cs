namespace ElteRio.LinkedPOS
{
    partial class ProfitMarginItemRulesControl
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
                    DataPropertyName = "ProfitMarginDefinitionName",
                    DisplayName = "NAME",
                    DisplayOrder = 0,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 220
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "CategoryName",
                    DisplayName = "CATEGORY",
                    DisplayOrder = 1,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    AllowFilter = false,
                    Width = 180
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "ProfitMarginPercent",
                    DisplayName = "PROFIT_MARGIN_PERCENT",
                    DisplayOrder = 2,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Number,
                    Width = 130
                }
            };
            this.gvList._HeadingText = "PROFIT_MARGIN_RULES";
            this.gvList._ShowNewButton = false;
            this.gvList._ShowEditButton = false;
            this.gvList._ShowRemoveButton = false;
            this.gvList._ShowOkButton = false;
            this.gvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvList.Name = "gvList";
            this.gvList._OnGridViewLoad += new ElteRio.Windows.GridViewLoad(this.gvList__OnGridViewLoad);
            this.gvList._OnGridViewFilter += new ElteRio.Windows.GridViewFilter(this.gvList__OnGridViewFilter);
            // 
            // ProfitMarginItemRulesControl
            // 
            this.Controls.Add(this.gvList);
            this.Name = "ProfitMarginItemRulesControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
        }

        private ElteRio.Windows.GridViewSimple gvList;
    }
}
