namespace ElteRio.LinkedPOS
{
    partial class StartEndOfDayHistoryListControl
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
                    DataPropertyName = "StartedOn",
                    DisplayName = "STARTED_ON",
                    DisplayOrder = 0,
                    ContentType = ElteRio.Windows.enGridColumnContentType.DateTime,
                    Width = 150
                },
                new ElteRio.Windows.CGridColumn() {
                    AllowFilter = false,
                    DataPropertyName = "SalesDeskName",
                    DisplayName = "SALES_DESK",
                    DisplayOrder = 1,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 150
                },
                new ElteRio.Windows.CGridColumn() {
                    AllowFilter = false,
                    DataPropertyName = "StartedByName",
                    DisplayName = "STARTED_BY",
                    DisplayOrder = 2,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 180
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "StartingCash",
                    DisplayName = "STARTING_CASH",
                    DisplayOrder = 3,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Amount,
                    Width = 110
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "EndedOn",
                    DisplayName = "ENDED_ON",
                    DisplayOrder = 4,
                    ContentType = ElteRio.Windows.enGridColumnContentType.DateTime,
                    Width = 150
                },
                new ElteRio.Windows.CGridColumn() {
                    AllowFilter = false,
                    DataPropertyName = "EndedByName",
                    DisplayName = "ENDED_BY",
                    DisplayOrder = 5,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 180
                }
            };
            this.gvList._HeadingText = "START_END_OF_DAY_HISTORY";
            this.gvList._ShowNewButton = false;
            this.gvList._ShowEditButton = false;
            this.gvList._ShowRemoveButton = false;
            this.gvList._ShowOkButton = false;
            this.gvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvList.Name = "gvList";
            this.gvList._OnGridViewLoad += new ElteRio.Windows.GridViewLoad(this.gvList__OnGridViewLoad);
            this.gvList._OnGridViewFilter += new ElteRio.Windows.GridViewFilter(this.gvList__OnGridViewFilter);
            // 
            // StartEndOfDayHistoryListControl
            // 
            this.Controls.Add(this.gvList);
            this.Name = "StartEndOfDayHistoryListControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
        }

        private ElteRio.Windows.GridViewSimple gvList;
    }
}
