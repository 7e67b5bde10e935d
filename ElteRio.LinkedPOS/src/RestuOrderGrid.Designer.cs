namespace ElteRio.LinkedPOS
{
    partial class RestuOrderGrid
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvRestuOrder = new System.Windows.Forms.DataGridView();
            this.colSelected = new System.Windows.Forms.DataGridViewImageColumn();
            this.colItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave = new ElteRio.Windows.ButtonFlat();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRestuOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvRestuOrder
            // 
            this.dgvRestuOrder.AllowUserToAddRows = false;
            this.dgvRestuOrder.AllowUserToDeleteRows = false;
            this.dgvRestuOrder.AllowUserToResizeRows = false;
            this.dgvRestuOrder.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRestuOrder.BackgroundColor = System.Drawing.Color.White;
            this.dgvRestuOrder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRestuOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRestuOrder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelected,
            this.colItemName,
            this.colQuantity,
            this.colTotal});
            this.dgvRestuOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRestuOrder.Location = new System.Drawing.Point(0, 0);
            this.dgvRestuOrder.Margin = new System.Windows.Forms.Padding(0);
            this.dgvRestuOrder.MultiSelect = false;
            this.dgvRestuOrder.Name = "dgvRestuOrder";
            this.dgvRestuOrder.ReadOnly = true;
            this.dgvRestuOrder.RowHeadersVisible = false;
            this.dgvRestuOrder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRestuOrder.Size = new System.Drawing.Size(400, 400);
            this.dgvRestuOrder.TabIndex = 0;
            this.dgvRestuOrder.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRestuOrder_CellClick);
            // 
            // colSelected
            // 
            this.colSelected.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colSelected.HeaderText = "";
            this.colSelected.Name = "colSelected";
            this.colSelected.ReadOnly = true;
            this.colSelected.Width = 20;
            // 
            // colItemName
            // 
            this.colItemName.FillWeight = 60F;
            this.colItemName.HeaderText = "NAME";
            this.colItemName.Name = "colItemName";
            this.colItemName.ReadOnly = true;
            // 
            // colQuantity
            // 
            this.colQuantity.FillWeight = 20F;
            this.colQuantity.HeaderText = "QTY";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.ReadOnly = true;
            // 
            // colTotal
            // 
            this.colTotal.FillWeight = 20F;
            this.colTotal.HeaderText = "TOTAL";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            // 
            // btnSave
            // 
            this.btnSave._ButtonType = ElteRio.Windows.enButtonType.Primary;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSave.Location = new System.Drawing.Point(0, 400);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(400, 50);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "SAVE";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // RestuOrderGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dgvRestuOrder);
            this.Controls.Add(this.btnSave);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "RestuOrderGrid";
            this.Size = new System.Drawing.Size(400, 450);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRestuOrder)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvRestuOrder;
        private System.Windows.Forms.DataGridViewImageColumn colSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private ElteRio.Windows.ButtonFlat btnSave;
    }
}
