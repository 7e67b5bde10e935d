namespace ElteRio.LinkedPOS
{
    partial class PropertyFloorPlanControl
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
            this.lblHeading = new ElteRio.Windows.Heading1();
            this.pnlUnits = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblHeading.Size = new System.Drawing.Size(800, 40);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = "PROPERTY_FLOOR_LAYOUT";
            // 
            // pnlUnits
            // 
            this.pnlUnits.AutoScroll = true;
            this.pnlUnits.BackColor = System.Drawing.Color.White;
            this.pnlUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUnits.Location = new System.Drawing.Point(0, 40);
            this.pnlUnits.Name = "pnlUnits";
            this.pnlUnits.Padding = new System.Windows.Forms.Padding(6);
            this.pnlUnits.Size = new System.Drawing.Size(800, 460);
            this.pnlUnits.TabIndex = 1;
            // 
            // PropertyFloorPlanControl
            // 
            this.Controls.Add(this.pnlUnits);
            this.Controls.Add(this.lblHeading);
            this.Name = "PropertyFloorPlanControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.ParentChanged += new System.EventHandler(this.PropertyFloorPlanControl_ParentChanged);
            this.ResumeLayout(false);
        }

        private ElteRio.Windows.Heading1 lblHeading;
        private System.Windows.Forms.FlowLayoutPanel pnlUnits;
    }
}
