namespace ElteRio.LinkedPOS
{
    partial class ItemEditor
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
            this.fldItemCode = new ElteRio.Windows.TextBoxField();
            this.fldItemName = new ElteRio.Windows.TextBoxField();
            this.fldItemDescription = new ElteRio.Windows.TextBoxField();
            this.fldUnitOfMeasure = new ElteRio.Windows.ComboBoxInt32ValueField();
            this.fldPurchasePrice = new ElteRio.Windows.TextBoxField();
            this.fldSellingPrice = new ElteRio.Windows.TextBoxField();
            this.fldReOrderLevel = new ElteRio.Windows.TextBoxField();
            this.fldDepartment = new ElteRio.Windows.ComboBoxInt32ValueField();
            this.fldSection = new ElteRio.Windows.ComboBoxInt32ValueField();
            this.fldCategory = new ElteRio.Windows.ComboBoxInt32ValueField();
            this.fldSubCategory = new ElteRio.Windows.ComboBoxInt32ValueField();
            this.fldBrand = new ElteRio.Windows.ComboBoxInt32ValueField();
            this.fldManufacturer = new ElteRio.Windows.ComboBoxInt32ValueField();
            this.chkPriceInclusiveSaleTaxes = new System.Windows.Forms.CheckBox();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.btnOK = new ElteRio.Windows.ButtonFlat();
            this.btnCancel = new ElteRio.Windows.ButtonFlat();
            this.SuspendLayout();
            // 
            // fldItemCode
            // 
            this.fldItemCode._LabelText = "ITEM_CODE";
            this.fldItemCode._Mandatory = true;
            this.fldItemCode.Location = new System.Drawing.Point(12, 12);
            this.fldItemCode.Name = "fldItemCode";
            this.fldItemCode.Size = new System.Drawing.Size(240, 44);
            this.fldItemCode.TabIndex = 0;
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
            // fldItemDescription
            // 
            this.fldItemDescription._LabelText = "DESCRIPTION";
            this.fldItemDescription.Location = new System.Drawing.Point(12, 112);
            this.fldItemDescription.Name = "fldItemDescription";
            this.fldItemDescription.Size = new System.Drawing.Size(240, 44);
            this.fldItemDescription.TabIndex = 2;
            // 
            // fldUnitOfMeasure
            // 
            this.fldUnitOfMeasure._LabelText = "UNIT_OF_MEASURE";
            this.fldUnitOfMeasure.Location = new System.Drawing.Point(12, 162);
            this.fldUnitOfMeasure.Name = "fldUnitOfMeasure";
            this.fldUnitOfMeasure.Size = new System.Drawing.Size(240, 44);
            this.fldUnitOfMeasure.TabIndex = 3;
            // 
            // fldPurchasePrice
            // 
            this.fldPurchasePrice._LabelText = "PURCHASE_PRICE";
            this.fldPurchasePrice.Location = new System.Drawing.Point(12, 212);
            this.fldPurchasePrice.Name = "fldPurchasePrice";
            this.fldPurchasePrice.Size = new System.Drawing.Size(240, 44);
            this.fldPurchasePrice.TabIndex = 4;
            // 
            // fldSellingPrice
            // 
            this.fldSellingPrice._LabelText = "SELLING_PRICE";
            this.fldSellingPrice.Location = new System.Drawing.Point(12, 262);
            this.fldSellingPrice.Name = "fldSellingPrice";
            this.fldSellingPrice.Size = new System.Drawing.Size(240, 44);
            this.fldSellingPrice.TabIndex = 5;
            // 
            // fldReOrderLevel
            // 
            this.fldReOrderLevel._LabelText = "REORDER_LEVEL";
            this.fldReOrderLevel.Location = new System.Drawing.Point(12, 312);
            this.fldReOrderLevel.Name = "fldReOrderLevel";
            this.fldReOrderLevel.Size = new System.Drawing.Size(240, 44);
            this.fldReOrderLevel.TabIndex = 6;
            // 
            // fldDepartment
            // 
            this.fldDepartment._LabelText = "DEPARTMENT";
            this.fldDepartment.Location = new System.Drawing.Point(268, 12);
            this.fldDepartment.Name = "fldDepartment";
            this.fldDepartment.Size = new System.Drawing.Size(240, 44);
            this.fldDepartment.TabIndex = 7;
            // 
            // fldSection
            // 
            this.fldSection._LabelText = "SECTION";
            this.fldSection.Location = new System.Drawing.Point(268, 62);
            this.fldSection.Name = "fldSection";
            this.fldSection.Size = new System.Drawing.Size(240, 44);
            this.fldSection.TabIndex = 8;
            // 
            // fldCategory
            // 
            this.fldCategory._LabelText = "CATEGORY";
            this.fldCategory.Location = new System.Drawing.Point(268, 112);
            this.fldCategory.Name = "fldCategory";
            this.fldCategory.Size = new System.Drawing.Size(240, 44);
            this.fldCategory.TabIndex = 9;
            // 
            // fldSubCategory
            // 
            this.fldSubCategory._LabelText = "SUB_CATEGORY";
            this.fldSubCategory.Location = new System.Drawing.Point(268, 162);
            this.fldSubCategory.Name = "fldSubCategory";
            this.fldSubCategory.Size = new System.Drawing.Size(240, 44);
            this.fldSubCategory.TabIndex = 10;
            // 
            // fldBrand
            // 
            this.fldBrand._LabelText = "BRAND";
            this.fldBrand.Location = new System.Drawing.Point(268, 212);
            this.fldBrand.Name = "fldBrand";
            this.fldBrand.Size = new System.Drawing.Size(240, 44);
            this.fldBrand.TabIndex = 11;
            // 
            // fldManufacturer
            // 
            this.fldManufacturer._LabelText = "MANUFACTURER";
            this.fldManufacturer.Location = new System.Drawing.Point(268, 262);
            this.fldManufacturer.Name = "fldManufacturer";
            this.fldManufacturer.Size = new System.Drawing.Size(240, 44);
            this.fldManufacturer.TabIndex = 12;
            // 
            // chkPriceInclusiveSaleTaxes
            // 
            this.chkPriceInclusiveSaleTaxes.Location = new System.Drawing.Point(268, 312);
            this.chkPriceInclusiveSaleTaxes.Name = "chkPriceInclusiveSaleTaxes";
            this.chkPriceInclusiveSaleTaxes.Size = new System.Drawing.Size(240, 24);
            this.chkPriceInclusiveSaleTaxes.TabIndex = 13;
            this.chkPriceInclusiveSaleTaxes.Text = "PRICE_INCLUSIVE_SALE_TAXES";
            // 
            // chkActive
            // 
            this.chkActive.Location = new System.Drawing.Point(268, 338);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(240, 24);
            this.chkActive.TabIndex = 14;
            this.chkActive.Text = "ACTIVE";
            // 
            // btnOK
            // 
            this.btnOK._ButtonType = ElteRio.Windows.enButtonType.Primary;
            this.btnOK.Location = new System.Drawing.Point(276, 372);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 40);
            this.btnOK.TabIndex = 15;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel._ButtonType = ElteRio.Windows.enButtonType.WarningInverted;
            this.btnCancel.Location = new System.Drawing.Point(398, 372);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 40);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ItemEditor
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(520, 427);
            this.Controls.Add(this.fldItemCode);
            this.Controls.Add(this.fldItemName);
            this.Controls.Add(this.fldItemDescription);
            this.Controls.Add(this.fldUnitOfMeasure);
            this.Controls.Add(this.fldPurchasePrice);
            this.Controls.Add(this.fldSellingPrice);
            this.Controls.Add(this.fldReOrderLevel);
            this.Controls.Add(this.fldDepartment);
            this.Controls.Add(this.fldSection);
            this.Controls.Add(this.fldCategory);
            this.Controls.Add(this.fldSubCategory);
            this.Controls.Add(this.fldBrand);
            this.Controls.Add(this.fldManufacturer);
            this.Controls.Add(this.chkPriceInclusiveSaleTaxes);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ItemEditor";
            this.ShowInTaskbar = false;
            this.Text = "ITEM";
            this.Load += new System.EventHandler(this.ItemEditor_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private ElteRio.Windows.TextBoxField fldItemCode;
        private ElteRio.Windows.TextBoxField fldItemName;
        private ElteRio.Windows.TextBoxField fldItemDescription;
        private ElteRio.Windows.ComboBoxInt32ValueField fldUnitOfMeasure;
        private ElteRio.Windows.TextBoxField fldPurchasePrice;
        private ElteRio.Windows.TextBoxField fldSellingPrice;
        private ElteRio.Windows.TextBoxField fldReOrderLevel;
        private ElteRio.Windows.ComboBoxInt32ValueField fldDepartment;
        private ElteRio.Windows.ComboBoxInt32ValueField fldSection;
        private ElteRio.Windows.ComboBoxInt32ValueField fldCategory;
        private ElteRio.Windows.ComboBoxInt32ValueField fldSubCategory;
        private ElteRio.Windows.ComboBoxInt32ValueField fldBrand;
        private ElteRio.Windows.ComboBoxInt32ValueField fldManufacturer;
        private System.Windows.Forms.CheckBox chkPriceInclusiveSaleTaxes;
        private System.Windows.Forms.CheckBox chkActive;
        private ElteRio.Windows.ButtonFlat btnOK;
        private ElteRio.Windows.ButtonFlat btnCancel;
    }
}
