namespace ElteRio.LinkedPOS
{
    partial class ItemStockErrorDialog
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
            this.lblHeading = new ElteRio.Windows.Heading1();
            this.dgvItemStockDetails = new System.Windows.Forms.DataGridView();
            this.colItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRequiredQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAvailableQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnOK = new ElteRio.Windows.ButtonFlat();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemStockDetails)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.5F);
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(600, 30);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = "ITEM_STOCK_NOT_AVAILABLE";
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvItemStockDetails
            // 
            this.dgvItemStockDetails.AllowUserToAddRows = false;
            this.dgvItemStockDetails.AllowUserToDeleteRows = false;
            this.dgvItemStockDetails.AllowUserToResizeRows = false;
            this.dgvItemStockDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItemStockDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvItemStockDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemStockDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colItemCode,
            this.colItemName,
            this.colRequiredQuantity,
            this.colAvailableQuantity});
            this.dgvItemStockDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItemStockDetails.Location = new System.Drawing.Point(0, 30);
            this.dgvItemStockDetails.Name = "dgvItemStockDetails";
            this.dgvItemStockDetails.ReadOnly = true;
            this.dgvItemStockDetails.RowHeadersVisible = false;
            this.dgvItemStockDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItemStockDetails.Size = new System.Drawing.Size(600, 270);
            this.dgvItemStockDetails.TabIndex = 1;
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
            // colRequiredQuantity
            // 
            this.colRequiredQuantity.FillWeight = 20F;
            this.colRequiredQuantity.HeaderText = "REQUIRED_QUANTITY";
            this.colRequiredQuantity.Name = "colRequiredQuantity";
            this.colRequiredQuantity.ReadOnly = true;
            // 
            // colAvailableQuantity
            // 
            this.colAvailableQuantity.FillWeight = 20F;
            this.colAvailableQuantity.HeaderText = "AVAILABLE_QUANTITY";
            this.colAvailableQuantity.Name = "colAvailableQuantity";
            this.colAvailableQuantity.ReadOnly = true;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnOK);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 300);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Padding = new System.Windows.Forms.Padding(5);
            this.pnlButtons.Size = new System.Drawing.Size(600, 50);
            this.pnlButtons.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK._ButtonType = ElteRio.Windows.enButtonType.Primary;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOK.Location = new System.Drawing.Point(475, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 40);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ItemStockErrorDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(600, 350);
            this.Controls.Add(this.dgvItemStockDetails);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.lblHeading);
            this.Name = "ItemStockErrorDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ITEM_STOCK_NOT_AVAILABLE";
            this.Load += new System.EventHandler(this.ItemStockErrorDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemStockDetails)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ElteRio.Windows.Heading1 lblHeading;
        private System.Windows.Forms.DataGridView dgvItemStockDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRequiredQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAvailableQuantity;
        private System.Windows.Forms.Panel pnlButtons;
        private ElteRio.Windows.ButtonFlat btnOK;
    }
}
