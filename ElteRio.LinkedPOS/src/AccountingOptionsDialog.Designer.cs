namespace ElteRio.LinkedPOS
{
    partial class AccountingOptionsDialog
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
            this.chkEnableRegisterStartEndOfDay = new ElteRio.Windows.CheckBoxEx();
            this.chkForceRegisterStartEndOfDay = new ElteRio.Windows.CheckBoxEx();
            this.chkDoNotAllowSalesAfterUserCompletedEndOfDay = new ElteRio.Windows.CheckBoxEx();
            this.chkEnableDepositItems = new ElteRio.Windows.CheckBoxEx();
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
            this.tblMain.Controls.Add(this.chkEnableRegisterStartEndOfDay, 0, 1);
            this.tblMain.Controls.Add(this.chkForceRegisterStartEndOfDay, 0, 2);
            this.tblMain.Controls.Add(this.chkDoNotAllowSalesAfterUserCompletedEndOfDay, 0, 3);
            this.tblMain.Controls.Add(this.chkEnableDepositItems, 0, 4);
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
            this.tblMain.Size = new System.Drawing.Size(404, 250);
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
            this.lblHeading.Text = "ACCOUNTING_OPTIONS";
            // 
            // chkEnableRegisterStartEndOfDay
            // 
            this.chkEnableRegisterStartEndOfDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkEnableRegisterStartEndOfDay.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chkEnableRegisterStartEndOfDay.Location = new System.Drawing.Point(13, 43);
            this.chkEnableRegisterStartEndOfDay.Margin = new System.Windows.Forms.Padding(13, 3, 3, 3);
            this.chkEnableRegisterStartEndOfDay.Name = "chkEnableRegisterStartEndOfDay";
            this.chkEnableRegisterStartEndOfDay.Size = new System.Drawing.Size(388, 30);
            this.chkEnableRegisterStartEndOfDay.TabIndex = 1;
            this.chkEnableRegisterStartEndOfDay.Tag = "EnableRegisterStartEndOfDay";
            this.chkEnableRegisterStartEndOfDay.Text = "ENABLE_REGISTER_START_END_OF_DAY";
            this.chkEnableRegisterStartEndOfDay.UseVisualStyleBackColor = true;
            // 
            // chkForceRegisterStartEndOfDay
            // 
            this.chkForceRegisterStartEndOfDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkForceRegisterStartEndOfDay.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chkForceRegisterStartEndOfDay.Location = new System.Drawing.Point(13, 79);
            this.chkForceRegisterStartEndOfDay.Margin = new System.Windows.Forms.Padding(13, 3, 3, 3);
            this.chkForceRegisterStartEndOfDay.Name = "chkForceRegisterStartEndOfDay";
            this.chkForceRegisterStartEndOfDay.Size = new System.Drawing.Size(388, 30);
            this.chkForceRegisterStartEndOfDay.TabIndex = 2;
            this.chkForceRegisterStartEndOfDay.Tag = "ForceRegisterStartEndOfDay";
            this.chkForceRegisterStartEndOfDay.Text = "FORCE_REGISTER_START_END_OF_DAY";
            this.chkForceRegisterStartEndOfDay.UseVisualStyleBackColor = true;
            // 
            // chkDoNotAllowSalesAfterUserCompletedEndOfDay
            // 
            this.chkDoNotAllowSalesAfterUserCompletedEndOfDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDoNotAllowSalesAfterUserCompletedEndOfDay.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chkDoNotAllowSalesAfterUserCompletedEndOfDay.Location = new System.Drawing.Point(13, 115);
            this.chkDoNotAllowSalesAfterUserCompletedEndOfDay.Margin = new System.Windows.Forms.Padding(13, 3, 3, 3);
            this.chkDoNotAllowSalesAfterUserCompletedEndOfDay.Name = "chkDoNotAllowSalesAfterUserCompletedEndOfDay";
            this.chkDoNotAllowSalesAfterUserCompletedEndOfDay.Size = new System.Drawing.Size(388, 30);
            this.chkDoNotAllowSalesAfterUserCompletedEndOfDay.TabIndex = 3;
            this.chkDoNotAllowSalesAfterUserCompletedEndOfDay.Tag = "DoNotAllowSalesAfterUserCompletedEndOfDay";
            this.chkDoNotAllowSalesAfterUserCompletedEndOfDay.Text = "DO_NOT_ALLOW_SALES_AFTER_END_OF_DAY";
            this.chkDoNotAllowSalesAfterUserCompletedEndOfDay.UseVisualStyleBackColor = true;
            // 
            // chkEnableDepositItems
            // 
            this.chkEnableDepositItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkEnableDepositItems.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chkEnableDepositItems.Location = new System.Drawing.Point(13, 151);
            this.chkEnableDepositItems.Margin = new System.Windows.Forms.Padding(13, 3, 3, 3);
            this.chkEnableDepositItems.Name = "chkEnableDepositItems";
            this.chkEnableDepositItems.Size = new System.Drawing.Size(388, 30);
            this.chkEnableDepositItems.TabIndex = 4;
            this.chkEnableDepositItems.Tag = "EnableDepopsitItems";
            this.chkEnableDepositItems.Text = "ENABLE_DEPOSIT_ITEMS";
            this.chkEnableDepositItems.UseVisualStyleBackColor = true;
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
            this.tblButtons.Location = new System.Drawing.Point(0, 204);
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
            // 
            // AccountingOptionsDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(404, 250);
            this.Controls.Add(this.tblMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AccountingOptionsDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Accounting Options";
            this.Load += new System.EventHandler(this.AccountingOptionsDialog_Load);
            this.tblMain.ResumeLayout(false);
            this.tblButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblMain;
        private ElteRio.Windows.Heading1 lblHeading;
        private ElteRio.Windows.CheckBoxEx chkEnableRegisterStartEndOfDay;
        private ElteRio.Windows.CheckBoxEx chkForceRegisterStartEndOfDay;
        private ElteRio.Windows.CheckBoxEx chkDoNotAllowSalesAfterUserCompletedEndOfDay;
        private ElteRio.Windows.CheckBoxEx chkEnableDepositItems;
        private System.Windows.Forms.TableLayoutPanel tblButtons;
        private ElteRio.Windows.ButtonEx btnOK;
        private ElteRio.Windows.ButtonEx btnCancel;
    }
}
