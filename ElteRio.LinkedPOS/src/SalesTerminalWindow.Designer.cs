namespace ElteRio.LinkedPOS
{
    partial class SalesTerminalWindow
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
            this.tblBarcode = new System.Windows.Forms.TableLayoutPanel();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.btnLookup = new ElteRio.Windows.ButtonEx();
            this.dgvItems = new System.Windows.Forms.DataGridView();
            this.colItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblTotals = new System.Windows.Forms.TableLayoutPanel();
            this.lblSubTotal = new System.Windows.Forms.Label();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.lblTax = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblChange = new System.Windows.Forms.Label();
            this.tblButtons = new System.Windows.Forms.TableLayoutPanel();
            this.fldQuantity = new ElteRio.Windows.NumericFieldOSK();
            this.btnQuantity = new ElteRio.Windows.ButtonEx();
            this.btnDiscount = new ElteRio.Windows.ButtonEx();
            this.btnRemove = new ElteRio.Windows.ButtonEx();
            this.btnPay = new ElteRio.Windows.ButtonEx();
            this.btnClose = new ElteRio.Windows.ButtonEx();
            this.tblMain.SuspendLayout();
            this.tblBarcode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.tblTotals.SuspendLayout();
            this.tblButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 1;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.lblHeading, 0, 0);
            this.tblMain.Controls.Add(this.tblBarcode, 0, 1);
            this.tblMain.Controls.Add(this.dgvItems, 0, 2);
            this.tblMain.Controls.Add(this.tblTotals, 0, 3);
            this.tblMain.Controls.Add(this.tblButtons, 0, 4);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Margin = new System.Windows.Forms.Padding(0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 5;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblMain.TabIndex = 0;
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeading.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = "SALES_TERMINAL";
            // 
            // tblBarcode
            // 
            this.tblBarcode.ColumnCount = 3;
            this.tblBarcode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblBarcode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblBarcode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblBarcode.Controls.Add(this.lblBarcode, 0, 0);
            this.tblBarcode.Controls.Add(this.txtBarcode, 1, 0);
            this.tblBarcode.Controls.Add(this.btnLookup, 2, 0);
            this.tblBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblBarcode.Margin = new System.Windows.Forms.Padding(0);
            this.tblBarcode.Name = "tblBarcode";
            this.tblBarcode.RowCount = 1;
            this.tblBarcode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblBarcode.TabIndex = 1;
            // 
            // lblBarcode
            // 
            this.lblBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBarcode.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblBarcode.Margin = new System.Windows.Forms.Padding(13, 3, 3, 3);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.TabIndex = 0;
            this.lblBarcode.Text = "BARCODE";
            this.lblBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBarcode.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBarcode.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.TabIndex = 1;
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            // 
            // btnLookup
            // 
            this.btnLookup.DisplayText = "";
            this.btnLookup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLookup.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnLookup.Name = "btnLookup";
            this.btnLookup.TabIndex = 2;
            this.btnLookup.Text = "LOOKUP";
            this.btnLookup.UseVisualStyleBackColor = true;
            this.btnLookup.Click += new System.EventHandler(this.btnLookup_Click);
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            this.dgvItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItems.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colItemCode,
            this.colItemName,
            this.colQuantity,
            this.colPrice,
            this.colDiscount,
            this.colTax,
            this.colTotal});
            this.dgvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItems.MultiSelect = false;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.ReadOnly = true;
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.TabIndex = 2;
            // 
            // colItemCode
            // 
            this.colItemCode.FillWeight = 20F;
            this.colItemCode.HeaderText = "ITEM_CODE";
            this.colItemCode.Name = "colItemCode";
            this.colItemCode.ReadOnly = true;
            // 
            // colItemName
            // 
            this.colItemName.FillWeight = 40F;
            this.colItemName.HeaderText = "ITEM_NAME";
            this.colItemName.Name = "colItemName";
            this.colItemName.ReadOnly = true;
            // 
            // colQuantity
            // 
            this.colQuantity.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colQuantity.FillWeight = 15F;
            this.colQuantity.HeaderText = "QUANTITY";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.ReadOnly = true;
            // 
            // colPrice
            // 
            this.colPrice.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colPrice.FillWeight = 15F;
            this.colPrice.HeaderText = "PRICE";
            this.colPrice.Name = "colPrice";
            this.colPrice.ReadOnly = true;
            // 
            // colDiscount
            // 
            this.colDiscount.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colDiscount.FillWeight = 15F;
            this.colDiscount.HeaderText = "DISCOUNT";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.ReadOnly = true;
            // 
            // colTax
            // 
            this.colTax.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTax.FillWeight = 15F;
            this.colTax.HeaderText = "TAX";
            this.colTax.Name = "colTax";
            this.colTax.ReadOnly = true;
            // 
            // colTotal
            // 
            this.colTotal.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTotal.FillWeight = 15F;
            this.colTotal.HeaderText = "TOTAL";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            // 
            // tblTotals
            // 
            this.tblTotals.ColumnCount = 5;
            this.tblTotals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblTotals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblTotals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblTotals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblTotals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblTotals.Controls.Add(this.lblSubTotal, 0, 0);
            this.tblTotals.Controls.Add(this.lblDiscount, 1, 0);
            this.tblTotals.Controls.Add(this.lblTax, 2, 0);
            this.tblTotals.Controls.Add(this.lblTotal, 3, 0);
            this.tblTotals.Controls.Add(this.lblChange, 4, 0);
            this.tblTotals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblTotals.Margin = new System.Windows.Forms.Padding(0);
            this.tblTotals.Name = "tblTotals";
            this.tblTotals.RowCount = 1;
            this.tblTotals.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblTotals.TabIndex = 3;
            // 
            // lblSubTotal
            // 
            this.lblSubTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSubTotal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblSubTotal.Name = "lblSubTotal";
            this.lblSubTotal.TabIndex = 0;
            this.lblSubTotal.Text = "SUB_TOTAL";
            this.lblSubTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDiscount
            // 
            this.lblDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDiscount.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.TabIndex = 1;
            this.lblDiscount.Text = "DISCOUNT";
            this.lblDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTax
            // 
            this.lblTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTax.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblTax.Name = "lblTax";
            this.lblTax.TabIndex = 2;
            this.lblTax.Text = "TAX";
            this.lblTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotal
            // 
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.TabIndex = 3;
            this.lblTotal.Text = "TOTAL";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblChange
            // 
            this.lblChange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblChange.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblChange.Name = "lblChange";
            this.lblChange.TabIndex = 4;
            this.lblChange.Text = "CHANGE";
            this.lblChange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tblButtons
            // 
            this.tblButtons.ColumnCount = 7;
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblButtons.Controls.Add(this.fldQuantity, 0, 0);
            this.tblButtons.Controls.Add(this.btnQuantity, 1, 0);
            this.tblButtons.Controls.Add(this.btnDiscount, 2, 0);
            this.tblButtons.Controls.Add(this.btnRemove, 3, 0);
            this.tblButtons.Controls.Add(this.btnPay, 5, 0);
            this.tblButtons.Controls.Add(this.btnClose, 6, 0);
            this.tblButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tblButtons.Name = "tblButtons";
            this.tblButtons.RowCount = 1;
            this.tblButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblButtons.TabIndex = 4;
            // 
            // fldQuantity
            // 
            this.fldQuantity._DecimalPlaces = 3;
            this.fldQuantity._LabelText = "QUANTITY";
            this.fldQuantity._MinimumValue = new decimal(new int[] {0, 0, 0, 0});
            this.fldQuantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fldQuantity.Margin = new System.Windows.Forms.Padding(13, 3, 3, 3);
            this.fldQuantity.Name = "fldQuantity";
            this.fldQuantity.TabIndex = 0;
            // 
            // btnQuantity
            // 
            this.btnQuantity.DisplayText = "";
            this.btnQuantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnQuantity.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnQuantity.Name = "btnQuantity";
            this.btnQuantity.TabIndex = 1;
            this.btnQuantity.Text = "SET_QUANTITY";
            this.btnQuantity.UseVisualStyleBackColor = true;
            this.btnQuantity.Click += new System.EventHandler(this.btnQuantity_Click);
            // 
            // btnDiscount
            // 
            this.btnDiscount.DisplayText = "";
            this.btnDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.TabIndex = 2;
            this.btnDiscount.Text = "DISCOUNT";
            this.btnDiscount.UseVisualStyleBackColor = true;
            this.btnDiscount.Click += new System.EventHandler(this.btnDiscount_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.DisplayText = "";
            this.btnRemove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRemove.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.TabIndex = 3;
            this.btnRemove.Text = "REMOVE";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnPay
            // 
            this.btnPay.DisplayText = "";
            this.btnPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPay.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnPay.Name = "btnPay";
            this.btnPay.TabIndex = 4;
            this.btnPay.Text = "PAY";
            this.btnPay.UseVisualStyleBackColor = true;
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            // 
            // btnClose
            // 
            this.btnClose.DisplayText = "";
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "CLOSE";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // SalesTerminalWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.tblMain);
            this.KeyPreview = true;
            this.Name = "SalesTerminalWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sales Terminal";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.SalesTerminalWindow_Load);
            this.tblMain.ResumeLayout(false);
            this.tblBarcode.ResumeLayout(false);
            this.tblBarcode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.tblTotals.ResumeLayout(false);
            this.tblButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblMain;
        private ElteRio.Windows.Heading1 lblHeading;
        private System.Windows.Forms.TableLayoutPanel tblBarcode;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.TextBox txtBarcode;
        private ElteRio.Windows.ButtonEx btnLookup;
        private System.Windows.Forms.DataGridView dgvItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDiscount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.TableLayoutPanel tblTotals;
        private System.Windows.Forms.Label lblSubTotal;
        private System.Windows.Forms.Label lblDiscount;
        private System.Windows.Forms.Label lblTax;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblChange;
        private System.Windows.Forms.TableLayoutPanel tblButtons;
        private ElteRio.Windows.NumericFieldOSK fldQuantity;
        private ElteRio.Windows.ButtonEx btnQuantity;
        private ElteRio.Windows.ButtonEx btnDiscount;
        private ElteRio.Windows.ButtonEx btnRemove;
        private ElteRio.Windows.ButtonEx btnPay;
        private ElteRio.Windows.ButtonEx btnClose;
    }
}
