namespace ElteRio.LinkedPOS
{
    partial class MenuDesignerControl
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
            this.tbMenu = new System.Windows.Forms.ToolStrip();
            this.lblMenuName = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.txtCategoryName = new System.Windows.Forms.ToolStripTextBox();
            this.btnAddCategory = new System.Windows.Forms.ToolStripButton();
            this.btnRemoveCategory = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.tabMenuCategories = new System.Windows.Forms.TabControl();
            this.tbMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbMenu
            // 
            this.tbMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblMenuName,
            this.toolStripSeparator1,
            this.txtCategoryName,
            this.btnAddCategory,
            this.btnRemoveCategory,
            this.toolStripSeparator2,
            this.btnSave});
            this.tbMenu.Location = new System.Drawing.Point(0, 0);
            this.tbMenu.Name = "tbMenu";
            this.tbMenu.Size = new System.Drawing.Size(974, 25);
            this.tbMenu.TabIndex = 0;
            // 
            // lblMenuName
            // 
            this.lblMenuName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblMenuName.Name = "lblMenuName";
            this.lblMenuName.Size = new System.Drawing.Size(0, 22);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // txtCategoryName
            // 
            this.txtCategoryName.Name = "txtCategoryName";
            this.txtCategoryName.Size = new System.Drawing.Size(160, 25);
            // 
            // btnAddCategory
            // 
            this.btnAddCategory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddCategory.Name = "btnAddCategory";
            this.btnAddCategory.Size = new System.Drawing.Size(100, 22);
            this.btnAddCategory.Text = "ADD_CATEGORY";
            this.btnAddCategory.Click += new System.EventHandler(this.btnAddCategory_Click);
            // 
            // btnRemoveCategory
            // 
            this.btnRemoveCategory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnRemoveCategory.Name = "btnRemoveCategory";
            this.btnRemoveCategory.Size = new System.Drawing.Size(120, 22);
            this.btnRemoveCategory.Text = "REMOVE_CATEGORY";
            this.btnRemoveCategory.Click += new System.EventHandler(this.btnRemoveCategory_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSave
            // 
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(40, 22);
            this.btnSave.Text = "SAVE";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tabMenuCategories
            // 
            this.tabMenuCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMenuCategories.Location = new System.Drawing.Point(0, 25);
            this.tabMenuCategories.Name = "tabMenuCategories";
            this.tabMenuCategories.SelectedIndex = 0;
            this.tabMenuCategories.Size = new System.Drawing.Size(974, 515);
            this.tabMenuCategories.TabIndex = 1;
            // 
            // MenuDesignerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabMenuCategories);
            this.Controls.Add(this.tbMenu);
            this.Name = "MenuDesignerControl";
            this.Size = new System.Drawing.Size(974, 540);
            this.Load += new System.EventHandler(this.MenuDesignerControl_Load);
            this.tbMenu.ResumeLayout(false);
            this.tbMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip tbMenu;
        private System.Windows.Forms.ToolStripLabel lblMenuName;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox txtCategoryName;
        private System.Windows.Forms.ToolStripButton btnAddCategory;
        private System.Windows.Forms.ToolStripButton btnRemoveCategory;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.TabControl tabMenuCategories;
    }
}
