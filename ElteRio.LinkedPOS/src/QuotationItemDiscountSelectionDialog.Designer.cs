namespace ElteRio.LinkedPOS
{
    partial class QuotationItemDiscountSelectionDialog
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ElteRio.Windows.CGridColumn dataColumn6 = new ElteRio.Windows.CGridColumn();
            ElteRio.Windows.CGridColumn dataColumn7 = new ElteRio.Windows.CGridColumn();
            ElteRio.Windows.CGridColumn dataColumn8 = new ElteRio.Windows.CGridColumn();
            this.tblMain = new ElteRio.Windows.TableLayoutPanelEx(this.components);
            this.pnlTotal = new ElteRio.Windows.PanelEx();
            this.lblTotalCaption = new System.Windows.Forms.Label();
            this.lblTotalValue = new System.Windows.Forms.Label();
            this.tblButtons = new ElteRio.Windows.TableLayoutPanelEx(this.components);
            this.tbnOK = new ElteRio.Windows.ButtonEx();
            this.btnCancel = new ElteRio.Windows.ButtonEx();
            this.GridItemDiscountRules = new ElteRio.Windows.GridViewSimple();
            this.pnlSpecialDiscount = new ElteRio.Windows.PanelEx();
            this.fldPercentDiscount = new ElteRio.Windows.NumericFieldOSK();
            this.lblPercentDiscountValue = new System.Windows.Forms.Label();
            this.rbPromotion = new ElteRio.Windows.RadioButtonEx();
            this.rbSample = new ElteRio.Windows.RadioButtonEx();
            this.rbGift = new ElteRio.Windows.RadioButtonEx();
            this.rbDiscountPercent = new ElteRio.Windows.RadioButtonEx();
            this.rbDiscountFixed = new ElteRio.Windows.RadioButtonEx();
            this.fldFixedDiscount = new ElteRio.Windows.NumericFieldOSK();
            this.lblFixedDiscountValue = new System.Windows.Forms.Label();
            this.tblMain.SuspendLayout();
            this.pnlTotal.SuspendLayout();
            this.tblButtons.SuspendLayout();
            this.pnlSpecialDiscount.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblMain
            // 
            this.tblMain.BackColor = System.Drawing.Color.White;
            this.tblMain.ColumnCount = 1;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.pnlTotal, 0, 2);
            this.tblMain.Controls.Add(this.tblButtons, 0, 3);
            this.tblMain.Controls.Add(this.GridItemDiscountRules, 0, 0);
            this.tblMain.Controls.Add(this.pnlSpecialDiscount, 0, 1);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(1, 24);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 4;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblMain.Size = new System.Drawing.Size(598, 475);
            this.tblMain.TabIndex = 0;
            // 
            // pnlTotal
            // 
            this.pnlTotal.Controls.Add(this.lblTotalCaption);
            this.pnlTotal.Controls.Add(this.lblTotalValue);
            this.pnlTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTotal.Location = new System.Drawing.Point(3, 398);
            this.pnlTotal.Name = "pnlTotal";
            this.pnlTotal.Size = new System.Drawing.Size(592, 34);
            this.pnlTotal.TabIndex = 5;
            // 
            // lblTotalCaption
            // 
            this.lblTotalCaption.AutoSize = true;
            this.lblTotalCaption.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCaption.Location = new System.Drawing.Point(448, 6);
            this.lblTotalCaption.Name = "lblTotalCaption";
            this.lblTotalCaption.Size = new System.Drawing.Size(80, 25);
            this.lblTotalCaption.TabIndex = 1;
            this.lblTotalCaption.Text = "TOTAL";
            this.lblTotalCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalValue
            // 
            this.lblTotalValue.AutoSize = true;
            this.lblTotalValue.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalValue.Location = new System.Drawing.Point(528, 6);
            this.lblTotalValue.Name = "lblTotalValue";
            this.lblTotalValue.Size = new System.Drawing.Size(58, 25);
            this.lblTotalValue.TabIndex = 0;
            this.lblTotalValue.Text = "0.00";
            this.lblTotalValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tblButtons
            // 
            this.tblButtons.ColumnCount = 4;
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblButtons.Controls.Add(this.tbnOK, 1, 0);
            this.tblButtons.Controls.Add(this.btnCancel, 2, 0);
            this.tblButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblButtons.Location = new System.Drawing.Point(0, 435);
            this.tblButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tblButtons.Name = "tblButtons";
            this.tblButtons.RowCount = 1;
            this.tblButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblButtons.Size = new System.Drawing.Size(598, 40);
            this.tblButtons.TabIndex = 1;
            // 
            // tbnOK
            // 
            this.tbnOK.BackColor = System.Drawing.Color.Transparent;
            this.tbnOK.DisplayText = "";
            this.tbnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbnOK.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.tbnOK.Location = new System.Drawing.Point(177, 3);
            this.tbnOK.Name = "tbnOK";
            this.tbnOK.Size = new System.Drawing.Size(119, 34);
            this.tbnOK.TabIndex = 0;
            this.tbnOK.Text = "OK";
            this.tbnOK.UseVisualStyleBackColor = false;
            this.tbnOK.Click += new System.EventHandler(this.tbnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DisplayText = "";
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnCancel.Location = new System.Drawing.Point(302, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(119, 34);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // GridItemDiscountRules
            // 
            this.GridItemDiscountRules._ActiveRow = null;
            this.GridItemDiscountRules._AllowColumnGrouping = false;
            this.GridItemDiscountRules._AllowMultipleRowSelection = true;
            dataColumn6._Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            dataColumn6._MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            dataColumn6._MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            dataColumn6.AllowFilter = true;
            dataColumn6.AllowSorting = true;
            dataColumn6.ContentAlign = System.Windows.Forms.HorizontalAlignment.Left;
            dataColumn6.ContentType = ElteRio.Windows.enGridColumnContentType.TextString;
            dataColumn6.DataPropertyName = "DiscountDefinitionName";
            dataColumn6.DisplayFormat = "";
            dataColumn6.DisplayName = "NAME";
            dataColumn6.DisplayOrder = 0;
            dataColumn6.Expression = "";
            dataColumn6.ReadOnly = true;
            dataColumn6.Visible = true;
            dataColumn6.Width = 250;
            dataColumn6.WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fit;
            dataColumn7._Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            dataColumn7._MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            dataColumn7._MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            dataColumn7.AllowFilter = true;
            dataColumn7.AllowSorting = true;
            dataColumn7.ContentAlign = System.Windows.Forms.HorizontalAlignment.Left;
            dataColumn7.ContentType = ElteRio.Windows.enGridColumnContentType.TextString;
            dataColumn7.DataPropertyName = "DiscountAmountOrPercentText";
            dataColumn7.DisplayFormat = "";
            dataColumn7.DisplayName = "TYPE";
            dataColumn7.DisplayOrder = 1;
            dataColumn7.Expression = "";
            dataColumn7.ReadOnly = true;
            dataColumn7.Visible = true;
            dataColumn7.Width = 175;
            dataColumn7.WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fit;
            dataColumn8._DecimalPlaces = 2;
            dataColumn8._Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            dataColumn8._MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            dataColumn8._MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            dataColumn8.AllowFilter = true;
            dataColumn8.AllowSorting = true;
            dataColumn8.ContentAlign = System.Windows.Forms.HorizontalAlignment.Right;
            dataColumn8.ContentType = ElteRio.Windows.enGridColumnContentType.Numeric;
            dataColumn8.DataPropertyName = "TotDisAmntCalc";
            dataColumn8.DisplayFormat = "0.00";
            dataColumn8.DisplayName = "AMOUNT";
            dataColumn8.DisplayOrder = 2;
            dataColumn8.Expression = "";
            dataColumn8.ReadOnly = true;
            dataColumn8.Visible = true;
            dataColumn8.Width = 135;
            dataColumn8.WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fit;
            this.GridItemDiscountRules._Columns = new ElteRio.Windows.CGridColumn[] {
        dataColumn6,
        dataColumn7,
        dataColumn8};
            this.GridItemDiscountRules._HeadingText = "ITEM_DISCOUNT_RULES";
            this.GridItemDiscountRules._SelectedFilter = null;
            this.GridItemDiscountRules._ShowDefaultImageButton = false;
            this.GridItemDiscountRules._ShowDeleteButton = false;
            this.GridItemDiscountRules._ShowEditButton = false;
            this.GridItemDiscountRules._ShowFilterControls = false;
            this.GridItemDiscountRules._ShowNewButton = false;
            this.GridItemDiscountRules._ShowRefreshButton = false;
            this.GridItemDiscountRules._ShowViewButton = false;
            this.GridItemDiscountRules._StatusText = "Status";
            this.GridItemDiscountRules.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GridItemDiscountRules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridItemDiscountRules.IsActiveAcontrol = false;
            this.GridItemDiscountRules.Location = new System.Drawing.Point(0, 0);
            this.GridItemDiscountRules.Margin = new System.Windows.Forms.Padding(0);
            this.GridItemDiscountRules.MinimumSize = new System.Drawing.Size(117, 115);
            this.GridItemDiscountRules.Name = "GridItemDiscountRules";
            this.GridItemDiscountRules.Size = new System.Drawing.Size(598, 285);
            this.GridItemDiscountRules.TabIndex = 2;
            this.GridItemDiscountRules._OnGridViewLoad += new ElteRio.Windows.GridViewLoad(this.GridItemDiscountRules__OnGridViewLoad);
            this.GridItemDiscountRules._OnOkButtonClickedEx += new ElteRio.Windows.OkButtonClickedEx(this.GridItemDiscountRules__OnOkButtonClickedEx);
            // 
            // pnlSpecialDiscount
            // 
            this.pnlSpecialDiscount.Controls.Add(this.fldPercentDiscount);
            this.pnlSpecialDiscount.Controls.Add(this.lblPercentDiscountValue);
            this.pnlSpecialDiscount.Controls.Add(this.rbPromotion);
            this.pnlSpecialDiscount.Controls.Add(this.rbSample);
            this.pnlSpecialDiscount.Controls.Add(this.rbGift);
            this.pnlSpecialDiscount.Controls.Add(this.rbDiscountPercent);
            this.pnlSpecialDiscount.Controls.Add(this.rbDiscountFixed);
            this.pnlSpecialDiscount.Controls.Add(this.fldFixedDiscount);
            this.pnlSpecialDiscount.Controls.Add(this.lblFixedDiscountValue);
            this.pnlSpecialDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSpecialDiscount.Location = new System.Drawing.Point(2, 287);
            this.pnlSpecialDiscount.Margin = new System.Windows.Forms.Padding(2);
            this.pnlSpecialDiscount.Name = "pnlSpecialDiscount";
            this.pnlSpecialDiscount.Size = new System.Drawing.Size(594, 106);
            this.pnlSpecialDiscount.TabIndex = 6;
            // 
            // fldPercentDiscount
            // 
            this.fldPercentDiscount._DecimalPlaces = 2;
            this.fldPercentDiscount._Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.fldPercentDiscount._LabelWidth = 1;
            this.fldPercentDiscount._Mandatory = false;
            this.fldPercentDiscount._MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.fldPercentDiscount._MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fldPercentDiscount._NumericContentType = ElteRio.Windows.enDecimalContentType.Percentage;
            this.fldPercentDiscount._ShowOnScreenNumPad = true;
            this.fldPercentDiscount._Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.fldPercentDiscount._ValueForeColor = System.Drawing.SystemColors.ControlText;
            this.fldPercentDiscount.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fldPercentDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fldPercentDiscount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fldPercentDiscount.Location = new System.Drawing.Point(403, 39);
            this.fldPercentDiscount.Margin = new System.Windows.Forms.Padding(0);
            this.fldPercentDiscount.Name = "fldPercentDiscount";
            this.fldPercentDiscount.Size = new System.Drawing.Size(95, 26);
            this.fldPercentDiscount.TabIndex = 2;
            this.fldPercentDiscount._OnValueChanged += new ElteRio.Windows.NumericValueChanged(this.fldPercentDiscount__OnValueChanged);
            // 
            // lblPercentDiscountValue
            // 
            this.lblPercentDiscountValue.Enabled = false;
            this.lblPercentDiscountValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercentDiscountValue.Location = new System.Drawing.Point(501, 40);
            this.lblPercentDiscountValue.Name = "lblPercentDiscountValue";
            this.lblPercentDiscountValue.Size = new System.Drawing.Size(84, 24);
            this.lblPercentDiscountValue.TabIndex = 11;
            this.lblPercentDiscountValue.Text = "0.00";
            this.lblPercentDiscountValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbPromotion
            // 
            this.rbPromotion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPromotion.Location = new System.Drawing.Point(29, 72);
            this.rbPromotion.Name = "rbPromotion";
            this.rbPromotion.Size = new System.Drawing.Size(135, 24);
            this.rbPromotion.TabIndex = 9;
            this.rbPromotion.Text = "PROMOTION";
            this.rbPromotion.UseVisualStyleBackColor = true;
            this.rbPromotion.CheckedChanged += new System.EventHandler(this.rbPromotion_CheckedChanged);
            // 
            // rbSample
            // 
            this.rbSample.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSample.Location = new System.Drawing.Point(29, 40);
            this.rbSample.Name = "rbSample";
            this.rbSample.Size = new System.Drawing.Size(135, 24);
            this.rbSample.TabIndex = 8;
            this.rbSample.Text = "SAMPLE";
            this.rbSample.UseVisualStyleBackColor = true;
            this.rbSample.CheckedChanged += new System.EventHandler(this.rbSample_CheckedChanged);
            // 
            // rbGift
            // 
            this.rbGift.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbGift.Location = new System.Drawing.Point(29, 7);
            this.rbGift.Name = "rbGift";
            this.rbGift.Size = new System.Drawing.Size(135, 24);
            this.rbGift.TabIndex = 7;
            this.rbGift.Text = "GIFT";
            this.rbGift.UseVisualStyleBackColor = true;
            this.rbGift.CheckedChanged += new System.EventHandler(this.rbGift_CheckedChanged);
            // 
            // rbDiscountPercent
            // 
            this.rbDiscountPercent.AutoSize = true;
            this.rbDiscountPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDiscountPercent.Location = new System.Drawing.Point(298, 40);
            this.rbDiscountPercent.Name = "rbDiscountPercent";
            this.rbDiscountPercent.Size = new System.Drawing.Size(102, 24);
            this.rbDiscountPercent.TabIndex = 3;
            this.rbDiscountPercent.Text = "PERCENT";
            this.rbDiscountPercent.UseVisualStyleBackColor = true;
            this.rbDiscountPercent.CheckedChanged += new System.EventHandler(this.rbDiscountPercent_CheckedChanged);
            // 
            // rbDiscountFixed
            // 
            this.rbDiscountFixed.AutoSize = true;
            this.rbDiscountFixed.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDiscountFixed.Location = new System.Drawing.Point(298, 72);
            this.rbDiscountFixed.Name = "rbDiscountFixed";
            this.rbDiscountFixed.Size = new System.Drawing.Size(76, 24);
            this.rbDiscountFixed.TabIndex = 4;
            this.rbDiscountFixed.Text = "FIXED";
            this.rbDiscountFixed.UseVisualStyleBackColor = true;
            this.rbDiscountFixed.CheckedChanged += new System.EventHandler(this.rbDiscountFixed_CheckedChanged);
            // 
            // fldFixedDiscount
            // 
            this.fldFixedDiscount._DecimalPlaces = 2;
            this.fldFixedDiscount._Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.fldFixedDiscount._LabelWidth = 1;
            this.fldFixedDiscount._Mandatory = false;
            this.fldFixedDiscount._MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.fldFixedDiscount._MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fldFixedDiscount._NumericContentType = ElteRio.Windows.enDecimalContentType.Percentage;
            this.fldFixedDiscount._ShowOnScreenNumPad = true;
            this.fldFixedDiscount._Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.fldFixedDiscount._ValueForeColor = System.Drawing.SystemColors.ControlText;
            this.fldFixedDiscount.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fldFixedDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fldFixedDiscount.Location = new System.Drawing.Point(403, 72);
            this.fldFixedDiscount.Margin = new System.Windows.Forms.Padding(0);
            this.fldFixedDiscount.Name = "fldFixedDiscount";
            this.fldFixedDiscount.Size = new System.Drawing.Size(95, 26);
            this.fldFixedDiscount.TabIndex = 2;
            this.fldFixedDiscount._OnValueChanged += new ElteRio.Windows.NumericValueChanged(this.fldFixedDiscount__OnValueChanged);
            // 
            // lblFixedDiscountValue
            // 
            this.lblFixedDiscountValue.Enabled = false;
            this.lblFixedDiscountValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFixedDiscountValue.Location = new System.Drawing.Point(501, 72);
            this.lblFixedDiscountValue.Name = "lblFixedDiscountValue";
            this.lblFixedDiscountValue.Size = new System.Drawing.Size(84, 24);
            this.lblFixedDiscountValue.TabIndex = 6;
            this.lblFixedDiscountValue.Text = "0.00";
            this.lblFixedDiscountValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // QuotationItemDiscountSelectionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Highlight;
            this.ClientSize = new System.Drawing.Size(600, 500);
            this.Controls.Add(this.tblMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ElteRio.WhiteLabel.WLConstants.SystemIcon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QuotationItemDiscountSelectionDialog";
            this.Sizable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ITEM_DISCOUNT_RULES";
            this.Load += new System.EventHandler(this.QuotationItemDiscountSelectionDialog_Load);
            this.tblMain.ResumeLayout(false);
            this.pnlTotal.ResumeLayout(false);
            this.pnlTotal.PerformLayout();
            this.tblButtons.ResumeLayout(false);
            this.pnlSpecialDiscount.ResumeLayout(false);
            this.pnlSpecialDiscount.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Windows.ButtonEx tbnOK;
        private Windows.ButtonEx btnCancel;
        private Windows.TableLayoutPanelEx tblMain;
        private Windows.TableLayoutPanelEx tblButtons;
        private Windows.GridViewSimple GridItemDiscountRules;
        private Windows.PanelEx pnlTotal;
        private System.Windows.Forms.Label lblTotalCaption;
        private System.Windows.Forms.Label lblTotalValue;
        private Windows.PanelEx pnlSpecialDiscount;
        private Windows.RadioButtonEx rbDiscountPercent;
        private Windows.RadioButtonEx rbDiscountFixed;
        private System.Windows.Forms.Label lblFixedDiscountValue;
        private Windows.RadioButtonEx rbGift;
        private Windows.RadioButtonEx rbSample;
        private Windows.RadioButtonEx rbPromotion;
        private System.Windows.Forms.Label lblPercentDiscountValue;
        private Windows.NumericFieldOSK fldPercentDiscount;
        private Windows.NumericFieldOSK fldFixedDiscount;
    }
}
