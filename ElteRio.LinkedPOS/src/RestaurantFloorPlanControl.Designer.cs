namespace ElteRio.LinkedPOS
{
    partial class RestaurantFloorPlanControl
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
            this.tbFloorPlan = new System.Windows.Forms.ToolStrip();
            this.txtName = new System.Windows.Forms.ToolStripTextBox();
            this.btnAddFloor = new System.Windows.Forms.ToolStripButton();
            this.btnRemoveFloor = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cboTableShape = new System.Windows.Forms.ToolStripComboBox();
            this.btnAddTable = new System.Windows.Forms.ToolStripButton();
            this.btnRemoveTable = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.tabFloors = new System.Windows.Forms.TabControl();
            this.tbFloorPlan.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbFloorPlan
            // 
            this.tbFloorPlan.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbFloorPlan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.txtName,
            this.btnAddFloor,
            this.btnRemoveFloor,
            this.toolStripSeparator1,
            this.cboTableShape,
            this.btnAddTable,
            this.btnRemoveTable,
            this.toolStripSeparator2,
            this.btnSave});
            this.tbFloorPlan.Location = new System.Drawing.Point(0, 0);
            this.tbFloorPlan.Name = "tbFloorPlan";
            this.tbFloorPlan.Size = new System.Drawing.Size(974, 25);
            this.tbFloorPlan.TabIndex = 0;
            // 
            // txtName
            // 
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(140, 25);
            // 
            // btnAddFloor
            // 
            this.btnAddFloor.Name = "btnAddFloor";
            this.btnAddFloor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddFloor.Text = "ADD_FLOOR";
            this.btnAddFloor.Click += new System.EventHandler(this.btnAddFloor_Click);
            // 
            // btnRemoveFloor
            // 
            this.btnRemoveFloor.Name = "btnRemoveFloor";
            this.btnRemoveFloor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnRemoveFloor.Text = "REMOVE_FLOOR";
            this.btnRemoveFloor.Click += new System.EventHandler(this.btnRemoveFloor_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // cboTableShape
            // 
            this.cboTableShape.Name = "cboTableShape";
            this.cboTableShape.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTableShape.Size = new System.Drawing.Size(150, 25);
            // 
            // btnAddTable
            // 
            this.btnAddTable.Name = "btnAddTable";
            this.btnAddTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddTable.Text = "ADD_TABLE";
            this.btnAddTable.Click += new System.EventHandler(this.btnAddTable_Click);
            // 
            // btnRemoveTable
            // 
            this.btnRemoveTable.Name = "btnRemoveTable";
            this.btnRemoveTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnRemoveTable.Text = "REMOVE_TABLE";
            this.btnRemoveTable.Click += new System.EventHandler(this.btnRemoveTable_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSave.Text = "SAVE";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tabFloors
            // 
            this.tabFloors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFloors.Location = new System.Drawing.Point(0, 25);
            this.tabFloors.Name = "tabFloors";
            this.tabFloors.SelectedIndex = 0;
            this.tabFloors.Size = new System.Drawing.Size(974, 515);
            this.tabFloors.TabIndex = 1;
            // 
            // RestaurantFloorPlanControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabFloors);
            this.Controls.Add(this.tbFloorPlan);
            this.Name = "RestaurantFloorPlanControl";
            this.Size = new System.Drawing.Size(974, 540);
            this.Load += new System.EventHandler(this.RestaurantFloorPlanControl_Load);
            this.tbFloorPlan.ResumeLayout(false);
            this.tbFloorPlan.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip tbFloorPlan;
        private System.Windows.Forms.ToolStripTextBox txtName;
        private System.Windows.Forms.ToolStripButton btnAddFloor;
        private System.Windows.Forms.ToolStripButton btnRemoveFloor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox cboTableShape;
        private System.Windows.Forms.ToolStripButton btnAddTable;
        private System.Windows.Forms.ToolStripButton btnRemoveTable;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.TabControl tabFloors;
    }
}
