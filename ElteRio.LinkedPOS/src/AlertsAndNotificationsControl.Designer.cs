namespace ElteRio.LinkedPOS
{
    partial class AlertsAndNotificationsControl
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
                    DataPropertyName = "AlertType",
                    DisplayName = "ALERT_TYPE",
                    DisplayOrder = 0,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 120
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "Subject",
                    DisplayName = "SUBJECT",
                    DisplayOrder = 1,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 250
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "Details",
                    DisplayName = "DETAILS",
                    DisplayOrder = 2,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 350
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "AlertDate",
                    DisplayName = "DATE",
                    DisplayOrder = 3,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Date,
                    Width = 120
                }
            };
            this.gvList._HeadingText = "ALERTS_AND_NOTIFICATIONS";
            this.gvList._ShowNewButton = false;
            this.gvList._ShowEditButton = false;
            this.gvList._ShowRemoveButton = false;
            this.gvList._ShowOkButton = false;
            this.gvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvList.Name = "gvList";
            this.gvList._OnGridViewLoad += new ElteRio.Windows.GridViewLoad(this.gvList__OnGridViewLoad);
            // 
            // AlertsAndNotificationsControl
            // 
            this.Controls.Add(this.gvList);
            this.Name = "AlertsAndNotificationsControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
        }

        private ElteRio.Windows.GridViewSimple gvList;
    }
}
