namespace ElteRio.LinkedPOS
{
    partial class PropertyOrEquipmentReportFilterDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblHeading = new ElteRio.Windows.Heading1();
            this.chkInHand = new System.Windows.Forms.CheckBox();
            this.chkSold = new System.Windows.Forms.CheckBox();
            this.chkPurchasePrice = new System.Windows.Forms.CheckBox();
            this.chkSalePrice = new System.Windows.Forms.CheckBox();
            this.tblButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new ElteRio.Windows.ButtonEx();
            this.btnCancel = new ElteRio.Windows.ButtonEx();
            this.tblMain.SuspendLayout();
            this.tblButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 1;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.lblHeading, 0, 0);
            this.tblMain.Controls.Add(this.chkInHand, 0, 1);
            this.tblMain.Controls.Add(this.chkSold, 0, 2);
            this.tblMain.Controls.Add(this.chkPurchasePrice, 0, 3);
            this.tblMain.Controls.Add(this.chkSalePrice, 0, 4);
            this.tblMain.Controls.Add(this.tblButtons, 0, 6);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(0, 0);
            this.tblMain.Margin = new System.Windows.Forms.Padding(0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 7;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tblMain.Size = new System.Drawing.Size(404, 240);
            this.tblMain.TabIndex = 0;
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblHeading.Size = new System.Drawing.Size(404, 40);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = "PROPERTY_OR_EQUIPMENT_REPORT";
            // 
            // chkInHand
            // 
            this.chkInHand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkInHand.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chkInHand.Location = new System.Drawing.Point(13, 43);
            this.chkInHand.Margin = new System.Windows.Forms.Padding(13, 3, 13, 3);
            this.chkInHand.Name = "chkInHand";
            this.chkInHand.Size = new System.Drawing.Size(378, 30);
            this.chkInHand.TabIndex = 1;
            this.chkInHand.Text = "IN_HAND";
            this.chkInHand.UseVisualStyleBackColor = true;
            // 
            // chkSold
            // 
            this.chkSold.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSold.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chkSold.Location = new System.Drawing.Point(13, 79);
            this.chkSold.Margin = new System.Windows.Forms.Padding(13, 3, 13, 3);
            this.chkSold.Name = "chkSold";
            this.chkSold.Size = new System.Drawing.Size(378, 30);
            this.chkSold.TabIndex = 2;
            this.chkSold.Text = "SOLD";
            this.chkSold.UseVisualStyleBackColor = true;
            // 
            // chkPurchasePrice
            // 
            this.chkPurchasePrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPurchasePrice.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chkPurchasePrice.Location = new System.Drawing.Point(13, 115);
            this.chkPurchasePrice.Margin = new System.Windows.Forms.Padding(13, 3, 13, 3);
            this.chkPurchasePrice.Name = "chkPurchasePrice";
            this.chkPurchasePrice.Size = new System.Drawing.Size(378, 30);
            this.chkPurchasePrice.TabIndex = 3;
            this.chkPurchasePrice.Text = "SHOW_PURCHASE_PRICE";
            this.chkPurchasePrice.UseVisualStyleBackColor = true;
            // 
            // chkSalePrice
            // 
            this.chkSalePrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSalePrice.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chkSalePrice.Location = new System.Drawing.Point(13, 151);
            this.chkSalePrice.Margin = new System.Windows.Forms.Padding(13, 3, 13, 3);
            this.chkSalePrice.Name = "chkSalePrice";
            this.chkSalePrice.Size = new System.Drawing.Size(378, 30);
            this.chkSalePrice.TabIndex = 4;
            this.chkSalePrice.Text = "SHOW_SALE_PRICE";
            this.chkSalePrice.UseVisualStyleBackColor = true;
            // 
            // tblButtons
            // 
            this.tblButtons.ColumnCount = 3;
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblButtons.Controls.Add(this.btnOK, 1, 0);
            this.tblButtons.Controls.Add(this.btnCancel, 2, 0);
            this.tblButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblButtons.Location = new System.Drawing.Point(0, 194);
            this.tblButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tblButtons.Name = "tblButtons";
            this.tblButtons.RowCount = 1;
            this.tblButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblButtons.Size = new System.Drawing.Size(404, 46);
            this.tblButtons.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.DisplayText = "";
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnOK.Location = new System.Drawing.Point(167, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(114, 40);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisplayText = "";
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnCancel.Location = new System.Drawing.Point(287, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(114, 40);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // PropertyOrEquipmentReportFilterDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(404, 240);
            this.Controls.Add(this.tblMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PropertyOrEquipmentReportFilterDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PROPERTY_OR_EQUIPMENT_REPORT";
            this.Load += new System.EventHandler(this.PropertyOrEquipmentReportFilterDialog_Load);
            this.tblMain.ResumeLayout(false);
            this.tblButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblMain;
        private ElteRio.Windows.Heading1 lblHeading;
        private System.Windows.Forms.CheckBox chkInHand;
        private System.Windows.Forms.CheckBox chkSold;
        private System.Windows.Forms.CheckBox chkPurchasePrice;
        private System.Windows.Forms.CheckBox chkSalePrice;
        private System.Windows.Forms.TableLayoutPanel tblButtons;
        private ElteRio.Windows.ButtonEx btnOK;
        private ElteRio.Windows.ButtonEx btnCancel;
    }
}
