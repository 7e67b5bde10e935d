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
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblHeading = new ElteRio.Windows.Heading1();
            this.btnNewUnit = new ElteRio.Windows.ButtonFlat();
            this.pnlUnits = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblHeading);
            this.pnlTop.Controls.Add(this.btnNewUnit);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(800, 40);
            this.pnlTop.TabIndex = 0;
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblHeading.Size = new System.Drawing.Size(680, 40);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = "PROPERTY_FLOOR_LAYOUT";
            // 
            // btnNewUnit
            // 
            this.btnNewUnit._ButtonType = ElteRio.Windows.enButtonType.Primary;
            this.btnNewUnit.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNewUnit.Location = new System.Drawing.Point(680, 0);
            this.btnNewUnit.Name = "btnNewUnit";
            this.btnNewUnit.Size = new System.Drawing.Size(120, 40);
            this.btnNewUnit.TabIndex = 1;
            this.btnNewUnit.Text = "NEW_ROOM";
            this.btnNewUnit.Click += new System.EventHandler(this.btnNewUnit_Click);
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
            this.Controls.Add(this.pnlTop);
            this.Name = "PropertyFloorPlanControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.ParentChanged += new System.EventHandler(this.PropertyFloorPlanControl_ParentChanged);
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTop;
        private ElteRio.Windows.Heading1 lblHeading;
        private ElteRio.Windows.ButtonFlat btnNewUnit;
        private System.Windows.Forms.FlowLayoutPanel pnlUnits;
    }
}
