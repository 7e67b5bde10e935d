namespace ElteRio.LinkedPOS
{
    partial class ItemEditorWithVariants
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.fldCommonSKU = new ElteRio.Windows.TextBoxField();
            this.fldItemName = new ElteRio.Windows.TextBoxField();
            this.fldUnitOfMeasure = new ElteRio.Windows.ComboBoxInt32ValueField();
            this.fldDepartment = new ElteRio.Windows.ComboBoxInt32ValueField();
            this.fldCategory = new ElteRio.Windows.ComboBoxInt32ValueField();
            this.fldBrand = new ElteRio.Windows.ComboBoxInt32ValueField();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.gvVariants = new System.Windows.Forms.DataGridView();
            this.colItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItemColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItemSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSellingPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new ElteRio.Windows.ButtonFlat();
            this.btnCancel = new ElteRio.Windows.ButtonFlat();
            ((System.ComponentModel.ISupportInitialize)(this.gvVariants)).BeginInit();
            this.SuspendLayout();
            // 
            // fldCommonSKU
            // 
            this.fldCommonSKU._LabelText = "PRODUCT_CODE";
            this.fldCommonSKU._Mandatory = true;
            this.fldCommonSKU.Location = new System.Drawing.Point(12, 12);
            this.fldCommonSKU.Name = "fldCommonSKU";
            this.fldCommonSKU.Size = new System.Drawing.Size(240, 44);
            this.fldCommonSKU.TabIndex = 0;
            // 
            // fldItemName
            // 
            this.fldItemName._LabelText = "ITEM_NAME";
            this.fldItemName._Mandatory = true;
            this.fldItemName.Location = new System.Drawing.Point(12, 62);
            this.fldItemName.Name = "fldItemName";
            this.fldItemName.Size = new System.Drawing.Size(240, 44);
            this.fldItemName.TabIndex = 1;
            // 
            // fldUnitOfMeasure
            // 
            this.fldUnitOfMeasure._LabelText = "UNIT_OF_MEASURE";
            this.fldUnitOfMeasure.Location = new System.Drawing.Point(12, 112);
            this.fldUnitOfMeasure.Name = "fldUnitOfMeasure";
            this.fldUnitOfMeasure.Size = new System.Drawing.Size(240, 44);
            this.fldUnitOfMeasure.TabIndex = 2;
            // 
            // fldDepartment
            // 
            this.fldDepartment._LabelText = "DEPARTMENT";
            this.fldDepartment.Location = new System.Drawing.Point(268, 12);
            this.fldDepartment.Name = "fldDepartment";
            this.fldDepartment.Size = new System.Drawing.Size(240, 44);
            this.fldDepartment.TabIndex = 3;
            // 
            // fldCategory
            // 
            this.fldCategory._LabelText = "CATEGORY";
            this.fldCategory.Location = new System.Drawing.Point(268, 62);
            this.fldCategory.Name = "fldCategory";
            this.fldCategory.Size = new System.Drawing.Size(240, 44);
            this.fldCategory.TabIndex = 4;
            // 
            // fldBrand
            // 
            this.fldBrand._LabelText = "BRAND";
            this.fldBrand.Location = new System.Drawing.Point(268, 112);
            this.fldBrand.Name = "fldBrand";
            this.fldBrand.Size = new System.Drawing.Size(240, 44);
            this.fldBrand.TabIndex = 5;
            // 
            // chkActive
            // 
            this.chkActive.Location = new System.Drawing.Point(12, 162);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(240, 24);
            this.chkActive.TabIndex = 6;
            this.chkActive.Text = "ACTIVE";
            // 
            // gvVariants
            // 
            this.gvVariants.AllowUserToDeleteRows = false;
            this.gvVariants.BackgroundColor = System.Drawing.Color.White;
            this.gvVariants.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colItemCode,
            this.colItemColor,
            this.colItemSize,
            this.colPurchasePrice,
            this.colSellingPrice});
            this.gvVariants.Location = new System.Drawing.Point(12, 192);
            this.gvVariants.Name = "gvVariants";
            this.gvVariants.RowHeadersWidth = 24;
            this.gvVariants.Size = new System.Drawing.Size(496, 200);
            this.gvVariants.TabIndex = 7;
            // 
            // colItemCode
            // 
            this.colItemCode.HeaderText = "ITEM_CODE";
            this.colItemCode.Name = "colItemCode";
            this.colItemCode.Width = 110;
            // 
            // colItemColor
            // 
            this.colItemColor.HeaderText = "COLOR";
            this.colItemColor.Name = "colItemColor";
            this.colItemColor.Width = 90;
            // 
            // colItemSize
            // 
            this.colItemSize.HeaderText = "SIZE";
            this.colItemSize.Name = "colItemSize";
            this.colItemSize.Width = 80;
            // 
            // colPurchasePrice
            // 
            this.colPurchasePrice.HeaderText = "PURCHASE_PRICE";
            this.colPurchasePrice.Name = "colPurchasePrice";
            this.colPurchasePrice.Width = 95;
            // 
            // colSellingPrice
            // 
            this.colSellingPrice.HeaderText = "SELLING_PRICE";
            this.colSellingPrice.Name = "colSellingPrice";
            this.colSellingPrice.Width = 95;
            // 
            // btnOK
            // 
            this.btnOK._ButtonType = ElteRio.Windows.enButtonType.Primary;
            this.btnOK.Location = new System.Drawing.Point(276, 400);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 40);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel._ButtonType = ElteRio.Windows.enButtonType.WarningInverted;
            this.btnCancel.Location = new System.Drawing.Point(398, 400);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 40);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ItemEditorWithVariants
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(520, 455);
            this.Controls.Add(this.fldCommonSKU);
            this.Controls.Add(this.fldItemName);
            this.Controls.Add(this.fldUnitOfMeasure);
            this.Controls.Add(this.fldDepartment);
            this.Controls.Add(this.fldCategory);
            this.Controls.Add(this.fldBrand);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.gvVariants);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ItemEditorWithVariants";
            this.ShowInTaskbar = false;
            this.Text = "PRODUCT";
            this.Load += new System.EventHandler(this.ItemEditorWithVariants_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvVariants)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ElteRio.Windows.TextBoxField fldCommonSKU;
        private ElteRio.Windows.TextBoxField fldItemName;
        private ElteRio.Windows.ComboBoxInt32ValueField fldUnitOfMeasure;
        private ElteRio.Windows.ComboBoxInt32ValueField fldDepartment;
        private ElteRio.Windows.ComboBoxInt32ValueField fldCategory;
        private ElteRio.Windows.ComboBoxInt32ValueField fldBrand;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.DataGridView gvVariants;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemColor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSellingPrice;
        private ElteRio.Windows.ButtonFlat btnOK;
        private ElteRio.Windows.ButtonFlat btnCancel;
    }
}
