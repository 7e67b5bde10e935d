namespace ElteRio.LinkedPOS
{
    partial class SalesTerminalSettings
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
            this.chkMergeSameItemsInSaleOrder = new ElteRio.Windows.CheckBoxEx();
            this.chkAllowOverSelling = new ElteRio.Windows.CheckBoxEx();
            this.fldWeighingBarcodePrefix = new ElteRio.Windows.TextBoxField();
            this.fldWeighingBarcodeItemCodeLength = new ElteRio.Windows.NumericFieldOSK();
            this.tblBarcodeContains = new System.Windows.Forms.TableLayoutPanel();
            this.rbBarcodeContainsPrice = new ElteRio.Windows.RadioButtonEx();
            this.rbBarcodeContainsWeight = new ElteRio.Windows.RadioButtonEx();
            this.fldWeighingBarcodeDigitsAfterDecimalInPrice = new ElteRio.Windows.NumericFieldOSK();
            this.fldWeighingBarcodeDigitsAfterDecimalInQuantity = new ElteRio.Windows.NumericFieldOSK();
            this.tblButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new ElteRio.Windows.ButtonEx();
            this.btnCancel = new ElteRio.Windows.ButtonEx();
            this.tblMain.SuspendLayout();
            this.tblBarcodeContains.SuspendLayout();
            this.tblButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 1;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.lblHeading, 0, 0);
            this.tblMain.Controls.Add(this.chkMergeSameItemsInSaleOrder, 0, 1);
            this.tblMain.Controls.Add(this.chkAllowOverSelling, 0, 2);
            this.tblMain.Controls.Add(this.fldWeighingBarcodePrefix, 0, 3);
            this.tblMain.Controls.Add(this.fldWeighingBarcodeItemCodeLength, 0, 4);
            this.tblMain.Controls.Add(this.tblBarcodeContains, 0, 5);
            this.tblMain.Controls.Add(this.fldWeighingBarcodeDigitsAfterDecimalInPrice, 0, 6);
            this.tblMain.Controls.Add(this.fldWeighingBarcodeDigitsAfterDecimalInQuantity, 0, 7);
            this.tblMain.Controls.Add(this.tblButtons, 0, 9);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Margin = new System.Windows.Forms.Padding(0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 10;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tblMain.TabIndex = 0;
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeading.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = "SALES_TERMINAL_OPTIONS";
            // 
            // chkMergeSameItemsInSaleOrder
            // 
            this.chkMergeSameItemsInSaleOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkMergeSameItemsInSaleOrder.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chkMergeSameItemsInSaleOrder.Margin = new System.Windows.Forms.Padding(13, 3, 3, 3);
            this.chkMergeSameItemsInSaleOrder.Name = "chkMergeSameItemsInSaleOrder";
            this.chkMergeSameItemsInSaleOrder.TabIndex = 1;
            this.chkMergeSameItemsInSaleOrder.Text = "MERGE_SAME_ITEMS_IN_SALE_ORDER";
            this.chkMergeSameItemsInSaleOrder.UseVisualStyleBackColor = true;
            // 
            // chkAllowOverSelling
            // 
            this.chkAllowOverSelling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAllowOverSelling.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chkAllowOverSelling.Margin = new System.Windows.Forms.Padding(13, 3, 3, 3);
            this.chkAllowOverSelling.Name = "chkAllowOverSelling";
            this.chkAllowOverSelling.TabIndex = 2;
            this.chkAllowOverSelling.Text = "ALLOW_OVER_SELLING";
            this.chkAllowOverSelling.UseVisualStyleBackColor = true;
            // 
            // fldWeighingBarcodePrefix
            // 
            this.fldWeighingBarcodePrefix._LabelText = "WEIGHING_BARCODE_PREFIX";
            this.fldWeighingBarcodePrefix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fldWeighingBarcodePrefix.Margin = new System.Windows.Forms.Padding(13, 3, 13, 3);
            this.fldWeighingBarcodePrefix.Name = "fldWeighingBarcodePrefix";
            this.fldWeighingBarcodePrefix.TabIndex = 3;
            // 
            // fldWeighingBarcodeItemCodeLength
            // 
            this.fldWeighingBarcodeItemCodeLength._DecimalPlaces = 0;
            this.fldWeighingBarcodeItemCodeLength._MaximumValue = new decimal(new int[] {12, 0, 0, 0});
            this.fldWeighingBarcodeItemCodeLength._MinimumValue = new decimal(new int[] {0, 0, 0, 0});
            this.fldWeighingBarcodeItemCodeLength._LabelText = "WEIGHING_BARCODE_ITEM_CODE_LENGTH";
            this.fldWeighingBarcodeItemCodeLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fldWeighingBarcodeItemCodeLength.Margin = new System.Windows.Forms.Padding(13, 3, 13, 3);
            this.fldWeighingBarcodeItemCodeLength.Name = "fldWeighingBarcodeItemCodeLength";
            this.fldWeighingBarcodeItemCodeLength.TabIndex = 4;
            // 
            // tblBarcodeContains
            // 
            this.tblBarcodeContains.ColumnCount = 2;
            this.tblBarcodeContains.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblBarcodeContains.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblBarcodeContains.Controls.Add(this.rbBarcodeContainsPrice, 0, 0);
            this.tblBarcodeContains.Controls.Add(this.rbBarcodeContainsWeight, 1, 0);
            this.tblBarcodeContains.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblBarcodeContains.Margin = new System.Windows.Forms.Padding(0);
            this.tblBarcodeContains.Name = "tblBarcodeContains";
            this.tblBarcodeContains.RowCount = 1;
            this.tblBarcodeContains.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblBarcodeContains.TabIndex = 5;
            // 
            // rbBarcodeContainsPrice
            // 
            this.rbBarcodeContainsPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbBarcodeContainsPrice.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.rbBarcodeContainsPrice.Margin = new System.Windows.Forms.Padding(13, 3, 3, 3);
            this.rbBarcodeContainsPrice.Name = "rbBarcodeContainsPrice";
            this.rbBarcodeContainsPrice.TabIndex = 0;
            this.rbBarcodeContainsPrice.Text = "WEIGHING_BARCODE_CONTAINS_PRICE";
            this.rbBarcodeContainsPrice.UseVisualStyleBackColor = true;
            // 
            // rbBarcodeContainsWeight
            // 
            this.rbBarcodeContainsWeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbBarcodeContainsWeight.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.rbBarcodeContainsWeight.Margin = new System.Windows.Forms.Padding(13, 3, 3, 3);
            this.rbBarcodeContainsWeight.Name = "rbBarcodeContainsWeight";
            this.rbBarcodeContainsWeight.TabIndex = 1;
            this.rbBarcodeContainsWeight.Text = "WEIGHING_BARCODE_CONTAINS_WEIGHT";
            this.rbBarcodeContainsWeight.UseVisualStyleBackColor = true;
            // 
            // fldWeighingBarcodeDigitsAfterDecimalInPrice
            // 
            this.fldWeighingBarcodeDigitsAfterDecimalInPrice._DecimalPlaces = 0;
            this.fldWeighingBarcodeDigitsAfterDecimalInPrice._MaximumValue = new decimal(new int[] {6, 0, 0, 0});
            this.fldWeighingBarcodeDigitsAfterDecimalInPrice._MinimumValue = new decimal(new int[] {0, 0, 0, 0});
            this.fldWeighingBarcodeDigitsAfterDecimalInPrice._LabelText = "WEIGHING_BARCODE_DIGITS_IN_PRICE";
            this.fldWeighingBarcodeDigitsAfterDecimalInPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fldWeighingBarcodeDigitsAfterDecimalInPrice.Margin = new System.Windows.Forms.Padding(13, 3, 13, 3);
            this.fldWeighingBarcodeDigitsAfterDecimalInPrice.Name = "fldWeighingBarcodeDigitsAfterDecimalInPrice";
            this.fldWeighingBarcodeDigitsAfterDecimalInPrice.TabIndex = 6;
            // 
            // fldWeighingBarcodeDigitsAfterDecimalInQuantity
            // 
            this.fldWeighingBarcodeDigitsAfterDecimalInQuantity._DecimalPlaces = 0;
            this.fldWeighingBarcodeDigitsAfterDecimalInQuantity._MaximumValue = new decimal(new int[] {6, 0, 0, 0});
            this.fldWeighingBarcodeDigitsAfterDecimalInQuantity._MinimumValue = new decimal(new int[] {0, 0, 0, 0});
            this.fldWeighingBarcodeDigitsAfterDecimalInQuantity._LabelText = "WEIGHING_BARCODE_DIGITS_IN_QUANTITY";
            this.fldWeighingBarcodeDigitsAfterDecimalInQuantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fldWeighingBarcodeDigitsAfterDecimalInQuantity.Margin = new System.Windows.Forms.Padding(13, 3, 13, 3);
            this.fldWeighingBarcodeDigitsAfterDecimalInQuantity.Name = "fldWeighingBarcodeDigitsAfterDecimalInQuantity";
            this.fldWeighingBarcodeDigitsAfterDecimalInQuantity.TabIndex = 7;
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
            this.tblButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tblButtons.Name = "tblButtons";
            this.tblButtons.RowCount = 1;
            this.tblButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblButtons.TabIndex = 8;
            // 
            // btnOK
            // 
            this.btnOK.DisplayText = "";
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnOK.Name = "btnOK";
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
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // SalesTerminalSettings
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 480);
            this.Controls.Add(this.tblMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SalesTerminalSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Terminal Options";
            this.Load += new System.EventHandler(this.SalesTerminalSettings_Load);
            this.tblMain.ResumeLayout(false);
            this.tblBarcodeContains.ResumeLayout(false);
            this.tblButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblMain;
        private ElteRio.Windows.Heading1 lblHeading;
        private ElteRio.Windows.CheckBoxEx chkMergeSameItemsInSaleOrder;
        private ElteRio.Windows.CheckBoxEx chkAllowOverSelling;
        private ElteRio.Windows.TextBoxField fldWeighingBarcodePrefix;
        private ElteRio.Windows.NumericFieldOSK fldWeighingBarcodeItemCodeLength;
        private System.Windows.Forms.TableLayoutPanel tblBarcodeContains;
        private ElteRio.Windows.RadioButtonEx rbBarcodeContainsPrice;
        private ElteRio.Windows.RadioButtonEx rbBarcodeContainsWeight;
        private ElteRio.Windows.NumericFieldOSK fldWeighingBarcodeDigitsAfterDecimalInPrice;
        private ElteRio.Windows.NumericFieldOSK fldWeighingBarcodeDigitsAfterDecimalInQuantity;
        private System.Windows.Forms.TableLayoutPanel tblButtons;
        private ElteRio.Windows.ButtonEx btnOK;
        private ElteRio.Windows.ButtonEx btnCancel;
    }
}
