namespace ElteRio.LinkedPOS
{
    partial class SettingsDialog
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
            this.lstOptions = new System.Windows.Forms.CheckedListBox();
            this.tblPinCode = new System.Windows.Forms.TableLayoutPanel();
            this.lblPinCodeLength = new System.Windows.Forms.Label();
            this.numPinCodeLength = new System.Windows.Forms.NumericUpDown();
            this.tblButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnSalesDesk = new ElteRio.Windows.ButtonEx();
            this.btnOK = new ElteRio.Windows.ButtonEx();
            this.btnCancel = new ElteRio.Windows.ButtonEx();
            this.tblMain.SuspendLayout();
            this.tblPinCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPinCodeLength)).BeginInit();
            this.tblButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 1;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.lblHeading, 0, 0);
            this.tblMain.Controls.Add(this.lstOptions, 0, 1);
            this.tblMain.Controls.Add(this.tblPinCode, 0, 2);
            this.tblMain.Controls.Add(this.tblButtons, 0, 3);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(0, 0);
            this.tblMain.Margin = new System.Windows.Forms.Padding(0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 4;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tblMain.Size = new System.Drawing.Size(484, 400);
            this.tblMain.TabIndex = 0;
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblHeading.Size = new System.Drawing.Size(484, 40);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = "SETTINGS";
            // 
            // lstOptions
            // 
            this.lstOptions.CheckOnClick = true;
            this.lstOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstOptions.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lstOptions.Location = new System.Drawing.Point(13, 43);
            this.lstOptions.Margin = new System.Windows.Forms.Padding(13, 3, 13, 3);
            this.lstOptions.Name = "lstOptions";
            this.lstOptions.Size = new System.Drawing.Size(458, 272);
            this.lstOptions.TabIndex = 1;
            // 
            // tblPinCode
            // 
            this.tblPinCode.ColumnCount = 2;
            this.tblPinCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tblPinCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPinCode.Controls.Add(this.lblPinCodeLength, 0, 0);
            this.tblPinCode.Controls.Add(this.numPinCodeLength, 1, 0);
            this.tblPinCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblPinCode.Location = new System.Drawing.Point(0, 318);
            this.tblPinCode.Margin = new System.Windows.Forms.Padding(0);
            this.tblPinCode.Name = "tblPinCode";
            this.tblPinCode.RowCount = 1;
            this.tblPinCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPinCode.Size = new System.Drawing.Size(484, 36);
            this.tblPinCode.TabIndex = 2;
            // 
            // lblPinCodeLength
            // 
            this.lblPinCodeLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPinCodeLength.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblPinCodeLength.Margin = new System.Windows.Forms.Padding(13, 3, 3, 3);
            this.lblPinCodeLength.Name = "lblPinCodeLength";
            this.lblPinCodeLength.TabIndex = 0;
            this.lblPinCodeLength.Text = "PIN_CODE_LENGTH";
            this.lblPinCodeLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numPinCodeLength
            // 
            this.numPinCodeLength.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.numPinCodeLength.Location = new System.Drawing.Point(203, 6);
            this.numPinCodeLength.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.numPinCodeLength.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.numPinCodeLength.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numPinCodeLength.Name = "numPinCodeLength";
            this.numPinCodeLength.Size = new System.Drawing.Size(80, 23);
            this.numPinCodeLength.TabIndex = 1;
            this.numPinCodeLength.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // tblButtons
            // 
            this.tblButtons.ColumnCount = 4;
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblButtons.Controls.Add(this.btnSalesDesk, 0, 0);
            this.tblButtons.Controls.Add(this.btnOK, 2, 0);
            this.tblButtons.Controls.Add(this.btnCancel, 3, 0);
            this.tblButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblButtons.Location = new System.Drawing.Point(0, 354);
            this.tblButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tblButtons.Name = "tblButtons";
            this.tblButtons.RowCount = 1;
            this.tblButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblButtons.Size = new System.Drawing.Size(484, 46);
            this.tblButtons.TabIndex = 3;
            // 
            // btnSalesDesk
            // 
            this.btnSalesDesk.DisplayText = "";
            this.btnSalesDesk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSalesDesk.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnSalesDesk.Name = "btnSalesDesk";
            this.btnSalesDesk.TabIndex = 0;
            this.btnSalesDesk.Text = "SALES_DESK_OF_THIS_COMPUTER";
            this.btnSalesDesk.UseVisualStyleBackColor = true;
            this.btnSalesDesk.Click += new System.EventHandler(this.btnSalesDesk_Click);
            // 
            // btnOK
            // 
            this.btnOK.DisplayText = "";
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 1;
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
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // SettingsDialog
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 400);
            this.Controls.Add(this.tblMain);
            this.Name = "SettingsDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SETTINGS";
            this.Load += new System.EventHandler(this.SettingsDialog_Load);
            this.tblMain.ResumeLayout(false);
            this.tblPinCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numPinCodeLength)).EndInit();
            this.tblButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblMain;
        private ElteRio.Windows.Heading1 lblHeading;
        private System.Windows.Forms.CheckedListBox lstOptions;
        private System.Windows.Forms.TableLayoutPanel tblPinCode;
        private System.Windows.Forms.Label lblPinCodeLength;
        private System.Windows.Forms.NumericUpDown numPinCodeLength;
        private System.Windows.Forms.TableLayoutPanel tblButtons;
        private ElteRio.Windows.ButtonEx btnSalesDesk;
        private ElteRio.Windows.ButtonEx btnOK;
        private ElteRio.Windows.ButtonEx btnCancel;
    }
}
