namespace ElteRio.Windows
{
    partial class QuantityNumPadDialog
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
            this.lblQuantity = new ElteRio.Windows.LabelBordered();
            this.tblKeys = new System.Windows.Forms.TableLayoutPanel();
            this.btn7 = new ElteRio.Windows.ButtonFlat();
            this.btn8 = new ElteRio.Windows.ButtonFlat();
            this.btn9 = new ElteRio.Windows.ButtonFlat();
            this.btn4 = new ElteRio.Windows.ButtonFlat();
            this.btn5 = new ElteRio.Windows.ButtonFlat();
            this.btn6 = new ElteRio.Windows.ButtonFlat();
            this.btn1 = new ElteRio.Windows.ButtonFlat();
            this.btn2 = new ElteRio.Windows.ButtonFlat();
            this.btn3 = new ElteRio.Windows.ButtonFlat();
            this.btnDot = new ElteRio.Windows.ButtonFlat();
            this.btn0 = new ElteRio.Windows.ButtonFlat();
            this.btnBackspace = new ElteRio.Windows.ButtonFlat();
            this.btnOK = new ElteRio.Windows.ButtonFlat();
            this.btnCancel = new ElteRio.Windows.ButtonFlat();
            this.tblKeys.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblQuantity
            // 
            this.lblQuantity.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblQuantity.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.lblQuantity.Location = new System.Drawing.Point(0, 0);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(300, 50);
            this.lblQuantity.TabIndex = 0;
            this.lblQuantity.Text = "0";
            this.lblQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tblKeys
            // 
            this.tblKeys.ColumnCount = 3;
            this.tblKeys.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tblKeys.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tblKeys.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tblKeys.Controls.Add(this.btn7, 0, 0);
            this.tblKeys.Controls.Add(this.btn8, 1, 0);
            this.tblKeys.Controls.Add(this.btn9, 2, 0);
            this.tblKeys.Controls.Add(this.btn4, 0, 1);
            this.tblKeys.Controls.Add(this.btn5, 1, 1);
            this.tblKeys.Controls.Add(this.btn6, 2, 1);
            this.tblKeys.Controls.Add(this.btn1, 0, 2);
            this.tblKeys.Controls.Add(this.btn2, 1, 2);
            this.tblKeys.Controls.Add(this.btn3, 2, 2);
            this.tblKeys.Controls.Add(this.btnDot, 0, 3);
            this.tblKeys.Controls.Add(this.btn0, 1, 3);
            this.tblKeys.Controls.Add(this.btnBackspace, 2, 3);
            this.tblKeys.Controls.Add(this.btnCancel, 0, 4);
            this.tblKeys.Controls.Add(this.btnOK, 2, 4);
            this.tblKeys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblKeys.Location = new System.Drawing.Point(0, 50);
            this.tblKeys.Name = "tblKeys";
            this.tblKeys.RowCount = 5;
            this.tblKeys.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblKeys.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblKeys.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblKeys.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblKeys.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblKeys.Size = new System.Drawing.Size(300, 300);
            this.tblKeys.TabIndex = 1;
            // 
            // btn7
            // 
            this.btn7._ButtonType = ElteRio.Windows.enButtonType.Default;
            this.btn7._TranslationEnabled = false;
            this.btn7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn7.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            this.btn7.Name = "btn7";
            this.btn7.Size = new System.Drawing.Size(94, 54);
            this.btn7.TabIndex = 0;
            this.btn7.Tag = "7";
            this.btn7.Text = "7";
            this.btn7.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn8
            // 
            this.btn8._ButtonType = ElteRio.Windows.enButtonType.Default;
            this.btn8._TranslationEnabled = false;
            this.btn8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn8.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            this.btn8.Name = "btn8";
            this.btn8.Size = new System.Drawing.Size(94, 54);
            this.btn8.TabIndex = 1;
            this.btn8.Tag = "8";
            this.btn8.Text = "8";
            this.btn8.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn9
            // 
            this.btn9._ButtonType = ElteRio.Windows.enButtonType.Default;
            this.btn9._TranslationEnabled = false;
            this.btn9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn9.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            this.btn9.Name = "btn9";
            this.btn9.Size = new System.Drawing.Size(94, 54);
            this.btn9.TabIndex = 2;
            this.btn9.Tag = "9";
            this.btn9.Text = "9";
            this.btn9.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn4
            // 
            this.btn4._ButtonType = ElteRio.Windows.enButtonType.Default;
            this.btn4._TranslationEnabled = false;
            this.btn4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn4.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(94, 54);
            this.btn4.TabIndex = 3;
            this.btn4.Tag = "4";
            this.btn4.Text = "4";
            this.btn4.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn5
            // 
            this.btn5._ButtonType = ElteRio.Windows.enButtonType.Default;
            this.btn5._TranslationEnabled = false;
            this.btn5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn5.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            this.btn5.Name = "btn5";
            this.btn5.Size = new System.Drawing.Size(94, 54);
            this.btn5.TabIndex = 4;
            this.btn5.Tag = "5";
            this.btn5.Text = "5";
            this.btn5.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn6
            // 
            this.btn6._ButtonType = ElteRio.Windows.enButtonType.Default;
            this.btn6._TranslationEnabled = false;
            this.btn6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn6.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            this.btn6.Name = "btn6";
            this.btn6.Size = new System.Drawing.Size(94, 54);
            this.btn6.TabIndex = 5;
            this.btn6.Tag = "6";
            this.btn6.Text = "6";
            this.btn6.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn1
            // 
            this.btn1._ButtonType = ElteRio.Windows.enButtonType.Default;
            this.btn1._TranslationEnabled = false;
            this.btn1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(94, 54);
            this.btn1.TabIndex = 6;
            this.btn1.Tag = "1";
            this.btn1.Text = "1";
            this.btn1.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn2
            // 
            this.btn2._ButtonType = ElteRio.Windows.enButtonType.Default;
            this.btn2._TranslationEnabled = false;
            this.btn2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn2.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(94, 54);
            this.btn2.TabIndex = 7;
            this.btn2.Tag = "2";
            this.btn2.Text = "2";
            this.btn2.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn3
            // 
            this.btn3._ButtonType = ElteRio.Windows.enButtonType.Default;
            this.btn3._TranslationEnabled = false;
            this.btn3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn3.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(94, 54);
            this.btn3.TabIndex = 8;
            this.btn3.Tag = "3";
            this.btn3.Text = "3";
            this.btn3.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnDot
            // 
            this.btnDot._ButtonType = ElteRio.Windows.enButtonType.Default;
            this.btnDot._TranslationEnabled = false;
            this.btnDot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDot.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            this.btnDot.Name = "btnDot";
            this.btnDot.Size = new System.Drawing.Size(94, 54);
            this.btnDot.TabIndex = 9;
            this.btnDot.Tag = ".";
            this.btnDot.Text = ".";
            this.btnDot.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn0
            // 
            this.btn0._ButtonType = ElteRio.Windows.enButtonType.Default;
            this.btn0._TranslationEnabled = false;
            this.btn0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn0.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            this.btn0.Name = "btn0";
            this.btn0.Size = new System.Drawing.Size(94, 54);
            this.btn0.TabIndex = 10;
            this.btn0.Tag = "0";
            this.btn0.Text = "0";
            this.btn0.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnBackspace
            // 
            this.btnBackspace._ButtonType = ElteRio.Windows.enButtonType.Secondary;
            this.btnBackspace._TranslationEnabled = false;
            this.btnBackspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBackspace.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            this.btnBackspace.Name = "btnBackspace";
            this.btnBackspace.Size = new System.Drawing.Size(94, 54);
            this.btnBackspace.TabIndex = 11;
            this.btnBackspace.Text = "<-";
            this.btnBackspace.Click += new System.EventHandler(this.btnBackspace_Click);
            // 
            // btnOK
            // 
            this.btnOK._ButtonType = ElteRio.Windows.enButtonType.Primary;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(94, 54);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel._ButtonType = ElteRio.Windows.enButtonType.WarningInverted;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 54);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // QuantityNumPadDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 350);
            this.Controls.Add(this.tblKeys);
            this.Controls.Add(this.lblQuantity);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QuantityNumPadDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "QUANTITY";
            this.Load += new System.EventHandler(this.QuantityNumPadDialog_Load);
            this.tblKeys.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ElteRio.Windows.LabelBordered lblQuantity;
        private System.Windows.Forms.TableLayoutPanel tblKeys;
        private ElteRio.Windows.ButtonFlat btn7;
        private ElteRio.Windows.ButtonFlat btn8;
        private ElteRio.Windows.ButtonFlat btn9;
        private ElteRio.Windows.ButtonFlat btn4;
        private ElteRio.Windows.ButtonFlat btn5;
        private ElteRio.Windows.ButtonFlat btn6;
        private ElteRio.Windows.ButtonFlat btn1;
        private ElteRio.Windows.ButtonFlat btn2;
        private ElteRio.Windows.ButtonFlat btn3;
        private ElteRio.Windows.ButtonFlat btnDot;
        private ElteRio.Windows.ButtonFlat btn0;
        private ElteRio.Windows.ButtonFlat btnBackspace;
        private ElteRio.Windows.ButtonFlat btnOK;
        private ElteRio.Windows.ButtonFlat btnCancel;
    }
}
