namespace ElteRio.LinkedPOS
{
    partial class AccountingEndOfDayDialog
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
            this.fldStartingCash = new ElteRio.Windows.NumericFieldOSK();
            this.fldExpectedCash = new ElteRio.Windows.NumericFieldOSK();
            this.fldCountedCash = new ElteRio.Windows.NumericFieldOSK();
            this.fldCashDifference = new ElteRio.Windows.NumericFieldOSK();
            this.fldComments = new ElteRio.Windows.TextBoxField();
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
            this.tblMain.Controls.Add(this.fldStartingCash, 0, 1);
            this.tblMain.Controls.Add(this.fldExpectedCash, 0, 2);
            this.tblMain.Controls.Add(this.fldCountedCash, 0, 3);
            this.tblMain.Controls.Add(this.fldCashDifference, 0, 4);
            this.tblMain.Controls.Add(this.fldComments, 0, 5);
            this.tblMain.Controls.Add(this.tblButtons, 0, 7);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(0, 0);
            this.tblMain.Margin = new System.Windows.Forms.Padding(0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 8;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tblMain.Size = new System.Drawing.Size(364, 346);
            this.tblMain.TabIndex = 0;
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblHeading.Size = new System.Drawing.Size(364, 40);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = "END_OF_DAY";
            // 
            // fldStartingCash
            // 
            this.fldStartingCash._DecimalPlaces = 2;
            this.fldStartingCash._LabelText = "STARTING_CASH";
            this.fldStartingCash._ReadOnly = true;
            this.fldStartingCash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fldStartingCash.Location = new System.Drawing.Point(13, 43);
            this.fldStartingCash.Margin = new System.Windows.Forms.Padding(13, 3, 13, 3);
            this.fldStartingCash.Name = "fldStartingCash";
            this.fldStartingCash.Size = new System.Drawing.Size(338, 44);
            this.fldStartingCash.TabIndex = 1;
            // 
            // fldExpectedCash
            // 
            this.fldExpectedCash._DecimalPlaces = 2;
            this.fldExpectedCash._LabelText = "EXPECTED_CASH";
            this.fldExpectedCash._MinimumValue = new decimal(new int[] {1000000000, 0, 0, -2147483648});
            this.fldExpectedCash._ReadOnly = true;
            this.fldExpectedCash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fldExpectedCash.Location = new System.Drawing.Point(13, 93);
            this.fldExpectedCash.Margin = new System.Windows.Forms.Padding(13, 3, 13, 3);
            this.fldExpectedCash.Name = "fldExpectedCash";
            this.fldExpectedCash.Size = new System.Drawing.Size(338, 44);
            this.fldExpectedCash.TabIndex = 2;
            // 
            // fldCountedCash
            // 
            this.fldCountedCash._DecimalPlaces = 2;
            this.fldCountedCash._LabelText = "COUNTED_CASH";
            this.fldCountedCash._MinimumValue = new decimal(new int[] {0, 0, 0, 0});
            this.fldCountedCash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fldCountedCash.Location = new System.Drawing.Point(13, 143);
            this.fldCountedCash.Margin = new System.Windows.Forms.Padding(13, 3, 13, 3);
            this.fldCountedCash.Name = "fldCountedCash";
            this.fldCountedCash.Size = new System.Drawing.Size(338, 44);
            this.fldCountedCash.TabIndex = 3;
            this.fldCountedCash._OnValueChanged += new ElteRio.Windows.NumericValueChanged(this.fldCountedCash__OnValueChanged);
            // 
            // fldCashDifference
            // 
            this.fldCashDifference._DecimalPlaces = 2;
            this.fldCashDifference._LabelText = "CASH_OVER_SHORT";
            this.fldCashDifference._MinimumValue = new decimal(new int[] {1000000000, 0, 0, -2147483648});
            this.fldCashDifference._ReadOnly = true;
            this.fldCashDifference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fldCashDifference.Location = new System.Drawing.Point(13, 193);
            this.fldCashDifference.Margin = new System.Windows.Forms.Padding(13, 3, 13, 3);
            this.fldCashDifference.Name = "fldCashDifference";
            this.fldCashDifference.Size = new System.Drawing.Size(338, 44);
            this.fldCashDifference.TabIndex = 4;
            // 
            // fldComments
            // 
            this.fldComments._LabelText = "COMMENTS";
            this.fldComments._ValueMaxLength = 255;
            this.fldComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fldComments.Location = new System.Drawing.Point(13, 243);
            this.fldComments.Margin = new System.Windows.Forms.Padding(13, 3, 13, 3);
            this.fldComments.Name = "fldComments";
            this.fldComments.Size = new System.Drawing.Size(338, 44);
            this.fldComments.TabIndex = 5;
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
            this.tblButtons.Location = new System.Drawing.Point(0, 300);
            this.tblButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tblButtons.Name = "tblButtons";
            this.tblButtons.RowCount = 1;
            this.tblButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblButtons.Size = new System.Drawing.Size(364, 46);
            this.tblButtons.TabIndex = 6;
            // 
            // btnOK
            // 
            this.btnOK.DisplayText = "";
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnOK.Location = new System.Drawing.Point(127, 3);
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
            this.btnCancel.Location = new System.Drawing.Point(247, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(114, 40);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // AccountingEndOfDayDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(364, 346);
            this.Controls.Add(this.tblMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AccountingEndOfDayDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "End of Day";
            this.Load += new System.EventHandler(this.AccountingEndOfDayDialog_Load);
            this.Shown += new System.EventHandler(this.AccountingEndOfDayDialog_Shown);
            this.tblMain.ResumeLayout(false);
            this.tblButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblMain;
        private ElteRio.Windows.Heading1 lblHeading;
        private ElteRio.Windows.NumericFieldOSK fldStartingCash;
        private ElteRio.Windows.NumericFieldOSK fldExpectedCash;
        private ElteRio.Windows.NumericFieldOSK fldCountedCash;
        private ElteRio.Windows.NumericFieldOSK fldCashDifference;
        private ElteRio.Windows.TextBoxField fldComments;
        private System.Windows.Forms.TableLayoutPanel tblButtons;
        private ElteRio.Windows.ButtonEx btnOK;
        private ElteRio.Windows.ButtonEx btnCancel;
    }
}
