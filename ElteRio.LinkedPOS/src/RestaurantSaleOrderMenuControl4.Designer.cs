namespace ElteRio.LinkedPOS
{
    partial class RestaurantSaleOrderMenuControl4
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tblModifiersMenuItemsDivider = new System.Windows.Forms.TableLayoutPanel();
            this.pnlCategoryButtons = new ElteRio.Windows.PanelEx();
            this.tblCategoryButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnScrollDown = new System.Windows.Forms.Button();
            this.btnScrollUp = new System.Windows.Forms.Button();
            this.pnlTabButtonsWrapper = new System.Windows.Forms.Panel();
            this.tabCtrlMenuCategories = new ElteRio.Windows.TabControlEx();
            this.tblModifiersMenuItemsDivider.SuspendLayout();
            this.pnlCategoryButtons.SuspendLayout();
            this.tblCategoryButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblModifiersMenuItemsDivider
            // 
            this.tblModifiersMenuItemsDivider.ColumnCount = 2;
            this.tblModifiersMenuItemsDivider.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tblModifiersMenuItemsDivider.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblModifiersMenuItemsDivider.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblModifiersMenuItemsDivider.Controls.Add(this.pnlCategoryButtons, 0, 0);
            this.tblModifiersMenuItemsDivider.Controls.Add(this.tabCtrlMenuCategories, 1, 0);
            this.tblModifiersMenuItemsDivider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblModifiersMenuItemsDivider.Location = new System.Drawing.Point(0, 0);
            this.tblModifiersMenuItemsDivider.Margin = new System.Windows.Forms.Padding(0);
            this.tblModifiersMenuItemsDivider.Name = "tblModifiersMenuItemsDivider";
            this.tblModifiersMenuItemsDivider.RowCount = 1;
            this.tblModifiersMenuItemsDivider.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblModifiersMenuItemsDivider.Size = new System.Drawing.Size(483, 415);
            this.tblModifiersMenuItemsDivider.TabIndex = 1;
            // 
            // pnlCategoryButtons
            // 
            this.pnlCategoryButtons.Controls.Add(this.tblCategoryButtons);
            this.pnlCategoryButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCategoryButtons.Location = new System.Drawing.Point(1, 1);
            this.pnlCategoryButtons.Margin = new System.Windows.Forms.Padding(1);
            this.pnlCategoryButtons.Name = "pnlCategoryButtons";
            this.pnlCategoryButtons.Padding = new System.Windows.Forms.Padding(1);
            this.pnlCategoryButtons.Size = new System.Drawing.Size(123, 413);
            this.pnlCategoryButtons.TabIndex = 3;
            // 
            // tblCategoryButtons
            // 
            this.tblCategoryButtons.ColumnCount = 1;
            this.tblCategoryButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblCategoryButtons.Controls.Add(this.btnScrollDown, 0, 2);
            this.tblCategoryButtons.Controls.Add(this.btnScrollUp, 0, 0);
            this.tblCategoryButtons.Controls.Add(this.pnlTabButtonsWrapper, 0, 1);
            this.tblCategoryButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblCategoryButtons.Location = new System.Drawing.Point(2, 2);
            this.tblCategoryButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tblCategoryButtons.Name = "tblCategoryButtons";
            this.tblCategoryButtons.RowCount = 3;
            this.tblCategoryButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tblCategoryButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblCategoryButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tblCategoryButtons.Size = new System.Drawing.Size(119, 409);
            this.tblCategoryButtons.TabIndex = 0;
            // 
            // btnScrollDown
            // 
            this.btnScrollDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnScrollDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScrollDown.Image = global::ElteRio.LinkedPOS.Properties.Resources.scroll_down_64x64;
            this.btnScrollDown.Location = new System.Drawing.Point(3, 352);
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.Size = new System.Drawing.Size(113, 54);
            this.btnScrollDown.TabIndex = 1;
            this.btnScrollDown.UseVisualStyleBackColor = true;
            this.btnScrollDown.Click += new System.EventHandler(this.btnScrollDown_Click);
            // 
            // btnScrollUp
            // 
            this.btnScrollUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnScrollUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScrollUp.Image = global::ElteRio.LinkedPOS.Properties.Resources.scroll_up_64x64;
            this.btnScrollUp.Location = new System.Drawing.Point(3, 3);
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.Size = new System.Drawing.Size(113, 54);
            this.btnScrollUp.TabIndex = 0;
            this.btnScrollUp.UseVisualStyleBackColor = true;
            this.btnScrollUp.Click += new System.EventHandler(this.btnScrollUp_Click);
            // 
            // pnlTabButtonsWrapper
            // 
            this.pnlTabButtonsWrapper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTabButtonsWrapper.Location = new System.Drawing.Point(0, 60);
            this.pnlTabButtonsWrapper.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.pnlTabButtonsWrapper.Name = "pnlTabButtonsWrapper";
            this.pnlTabButtonsWrapper.Size = new System.Drawing.Size(119, 284);
            this.pnlTabButtonsWrapper.TabIndex = 2;
            // 
            // tabCtrlMenuCategories
            // 
            this.tabCtrlMenuCategories._ActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(168)))), ((int)(((byte)(109)))));
            this.tabCtrlMenuCategories._BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(47)))), ((int)(((byte)(49)))));
            this.tabCtrlMenuCategories.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabCtrlMenuCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrlMenuCategories.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.tabCtrlMenuCategories.ItemSize = new System.Drawing.Size(0, 1);
            this.tabCtrlMenuCategories.Location = new System.Drawing.Point(125, 0);
            this.tabCtrlMenuCategories.Margin = new System.Windows.Forms.Padding(0);
            this.tabCtrlMenuCategories.Multiline = true;
            this.tabCtrlMenuCategories.Name = "tabCtrlMenuCategories";
            this.tabCtrlMenuCategories.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tabCtrlMenuCategories.SelectedIndex = 0;
            this.tabCtrlMenuCategories.Size = new System.Drawing.Size(358, 415);
            this.tabCtrlMenuCategories.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabCtrlMenuCategories.TabIndex = 0;
            // 
            // RestaurantSaleOrderMenuControl4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tblModifiersMenuItemsDivider);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "RestaurantSaleOrderMenuControl4";
            this.Size = new System.Drawing.Size(483, 415);
            this.Load += new System.EventHandler(this.RestaurantSaleOrderMenuControl4_Load);
            this.tblModifiersMenuItemsDivider.ResumeLayout(false);
            this.pnlCategoryButtons.ResumeLayout(false);
            this.tblCategoryButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblModifiersMenuItemsDivider;
        private Windows.TabControlEx tabCtrlMenuCategories;
        private Windows.PanelEx pnlCategoryButtons;
        private System.Windows.Forms.TableLayoutPanel tblCategoryButtons;
        private System.Windows.Forms.Button btnScrollDown;
        private System.Windows.Forms.Button btnScrollUp;
        private System.Windows.Forms.Panel pnlTabButtonsWrapper;
    }
}
