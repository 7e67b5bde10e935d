namespace ElteRio.LinkedPOS
{
    partial class NormalItemOrWithVariantsDialog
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
            this.rdoNormalItem = new System.Windows.Forms.RadioButton();
            this.rdoItemWithVariants = new System.Windows.Forms.RadioButton();
            this.btnOK = new ElteRio.Windows.ButtonFlat();
            this.btnCancel = new ElteRio.Windows.ButtonFlat();
            this.SuspendLayout();
            // 
            // rdoNormalItem
            // 
            this.rdoNormalItem.Location = new System.Drawing.Point(20, 15);
            this.rdoNormalItem.Name = "rdoNormalItem";
            this.rdoNormalItem.Size = new System.Drawing.Size(300, 24);
            this.rdoNormalItem.TabIndex = 0;
            this.rdoNormalItem.Text = "NORMAL_ITEM";
            // 
            // rdoItemWithVariants
            // 
            this.rdoItemWithVariants.Location = new System.Drawing.Point(20, 45);
            this.rdoItemWithVariants.Name = "rdoItemWithVariants";
            this.rdoItemWithVariants.Size = new System.Drawing.Size(300, 24);
            this.rdoItemWithVariants.TabIndex = 1;
            this.rdoItemWithVariants.Text = "ITEM_WITH_VARIANTS";
            // 
            // btnOK
            // 
            this.btnOK._ButtonType = ElteRio.Windows.enButtonType.Primary;
            this.btnOK.Location = new System.Drawing.Point(90, 85);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 40);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel._ButtonType = ElteRio.Windows.enButtonType.WarningInverted;
            this.btnCancel.Location = new System.Drawing.Point(210, 85);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 40);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // NormalItemOrWithVariantsDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(340, 140);
            this.Controls.Add(this.rdoNormalItem);
            this.Controls.Add(this.rdoItemWithVariants);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NormalItemOrWithVariantsDialog";
            this.ShowInTaskbar = false;
            this.Text = "NEW_ITEM";
            this.Load += new System.EventHandler(this.NormalItemOrWithVariantsDialog_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.RadioButton rdoNormalItem;
        private System.Windows.Forms.RadioButton rdoItemWithVariants;
        private ElteRio.Windows.ButtonFlat btnOK;
        private ElteRio.Windows.ButtonFlat btnCancel;
    }
}
