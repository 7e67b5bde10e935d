namespace ElteRio.FenreTor
{
    partial class SplittedOrderTotalControl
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
            this.tblAmounts = new System.Windows.Forms.TableLayoutPanel();
            this.lblTotalCaption = new System.Windows.Forms.Label();
            this.lblTotalValue = new System.Windows.Forms.Label();
            this.lblPaidCaption = new System.Windows.Forms.Label();
            this.lblPaidValue = new System.Windows.Forms.Label();
            this.lblBalanceCaption = new System.Windows.Forms.Label();
            this.lblBalanceValue = new System.Windows.Forms.Label();
            this.tblAmounts.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblAmounts
            // 
            this.tblAmounts.ColumnCount = 6;
            this.tblAmounts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tblAmounts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.33F));
            this.tblAmounts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tblAmounts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.33F));
            this.tblAmounts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tblAmounts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.33F));
            this.tblAmounts.Controls.Add(this.lblTotalCaption, 0, 0);
            this.tblAmounts.Controls.Add(this.lblTotalValue, 1, 0);
            this.tblAmounts.Controls.Add(this.lblPaidCaption, 2, 0);
            this.tblAmounts.Controls.Add(this.lblPaidValue, 3, 0);
            this.tblAmounts.Controls.Add(this.lblBalanceCaption, 4, 0);
            this.tblAmounts.Controls.Add(this.lblBalanceValue, 5, 0);
            this.tblAmounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblAmounts.Location = new System.Drawing.Point(0, 0);
            this.tblAmounts.Margin = new System.Windows.Forms.Padding(0);
            this.tblAmounts.Name = "tblAmounts";
            this.tblAmounts.RowCount = 1;
            this.tblAmounts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblAmounts.Size = new System.Drawing.Size(800, 40);
            this.tblAmounts.TabIndex = 0;
            // 
            // lblTotalCaption
            // 
            this.lblTotalCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.lblTotalCaption.ForeColor = System.Drawing.Color.White;
            this.lblTotalCaption.Location = new System.Drawing.Point(0, 0);
            this.lblTotalCaption.Margin = new System.Windows.Forms.Padding(0);
            this.lblTotalCaption.Name = "lblTotalCaption";
            this.lblTotalCaption.Size = new System.Drawing.Size(96, 40);
            this.lblTotalCaption.TabIndex = 0;
            this.lblTotalCaption.Text = "TOTAL";
            this.lblTotalCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotalValue
            // 
            this.lblTotalValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.lblTotalValue.ForeColor = System.Drawing.Color.White;
            this.lblTotalValue.Location = new System.Drawing.Point(96, 0);
            this.lblTotalValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblTotalValue.Name = "lblTotalValue";
            this.lblTotalValue.Size = new System.Drawing.Size(170, 40);
            this.lblTotalValue.TabIndex = 1;
            this.lblTotalValue.Text = "0.00";
            this.lblTotalValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPaidCaption
            // 
            this.lblPaidCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPaidCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.lblPaidCaption.ForeColor = System.Drawing.Color.White;
            this.lblPaidCaption.Location = new System.Drawing.Point(266, 0);
            this.lblPaidCaption.Margin = new System.Windows.Forms.Padding(0);
            this.lblPaidCaption.Name = "lblPaidCaption";
            this.lblPaidCaption.Size = new System.Drawing.Size(96, 40);
            this.lblPaidCaption.TabIndex = 2;
            this.lblPaidCaption.Text = "PAID";
            this.lblPaidCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPaidValue
            // 
            this.lblPaidValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPaidValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.lblPaidValue.ForeColor = System.Drawing.Color.White;
            this.lblPaidValue.Location = new System.Drawing.Point(362, 0);
            this.lblPaidValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblPaidValue.Name = "lblPaidValue";
            this.lblPaidValue.Size = new System.Drawing.Size(170, 40);
            this.lblPaidValue.TabIndex = 3;
            this.lblPaidValue.Text = "0.00";
            this.lblPaidValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBalanceCaption
            // 
            this.lblBalanceCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBalanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.lblBalanceCaption.ForeColor = System.Drawing.Color.White;
            this.lblBalanceCaption.Location = new System.Drawing.Point(532, 0);
            this.lblBalanceCaption.Margin = new System.Windows.Forms.Padding(0);
            this.lblBalanceCaption.Name = "lblBalanceCaption";
            this.lblBalanceCaption.Size = new System.Drawing.Size(96, 40);
            this.lblBalanceCaption.TabIndex = 4;
            this.lblBalanceCaption.Text = "BALANCE";
            this.lblBalanceCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBalanceValue
            // 
            this.lblBalanceValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBalanceValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.lblBalanceValue.ForeColor = System.Drawing.Color.White;
            this.lblBalanceValue.Location = new System.Drawing.Point(628, 0);
            this.lblBalanceValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblBalanceValue.Name = "lblBalanceValue";
            this.lblBalanceValue.Size = new System.Drawing.Size(170, 40);
            this.lblBalanceValue.TabIndex = 5;
            this.lblBalanceValue.Text = "0.00";
            this.lblBalanceValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SplittedOrderTotalControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(141)))), ((int)(((byte)(213)))));
            this.Controls.Add(this.tblAmounts);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "SplittedOrderTotalControl";
            this.Size = new System.Drawing.Size(800, 40);
            this.tblAmounts.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblAmounts;
        private System.Windows.Forms.Label lblTotalCaption;
        private System.Windows.Forms.Label lblTotalValue;
        private System.Windows.Forms.Label lblPaidCaption;
        private System.Windows.Forms.Label lblPaidValue;
        private System.Windows.Forms.Label lblBalanceCaption;
        private System.Windows.Forms.Label lblBalanceValue;
    }
}
