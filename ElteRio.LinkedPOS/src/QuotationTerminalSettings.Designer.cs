namespace ElteRio.LinkedPOS
{
    partial class QuotationTerminalSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblHeading = new ElteRio.Windows.Heading1();
            this.lblGreetings = new System.Windows.Forms.Label();
            this.txtGreetings = new System.Windows.Forms.TextBox();
            this.lblTermsAndConditions = new System.Windows.Forms.Label();
            this.txtTermsAndConditions = new System.Windows.Forms.TextBox();
            this.tblButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new ElteRio.Windows.ButtonEx();
            this.btnCancel = new ElteRio.Windows.ButtonEx();
            this.tblMain.SuspendLayout();
            this.tblButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 1;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.lblHeading, 0, 0);
            this.tblMain.Controls.Add(this.lblGreetings, 0, 1);
            this.tblMain.Controls.Add(this.txtGreetings, 0, 2);
            this.tblMain.Controls.Add(this.lblTermsAndConditions, 0, 3);
            this.tblMain.Controls.Add(this.txtTermsAndConditions, 0, 4);
            this.tblMain.Controls.Add(this.tblButtons, 0, 5);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(0, 0);
            this.tblMain.Margin = new System.Windows.Forms.Padding(0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 6;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tblMain.Size = new System.Drawing.Size(464, 361);
            this.tblMain.TabIndex = 0;
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblHeading.Size = new System.Drawing.Size(464, 40);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = "QUOTATION_OPTIONS";
            // 
            // lblGreetings
            // 
            this.lblGreetings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGreetings.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblGreetings.Location = new System.Drawing.Point(10, 40);
            this.lblGreetings.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.lblGreetings.Name = "lblGreetings";
            this.lblGreetings.Size = new System.Drawing.Size(444, 24);
            this.lblGreetings.TabIndex = 1;
            this.lblGreetings.Text = "GREETINGS_TEXT";
            this.lblGreetings.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtGreetings
            // 
            this.txtGreetings.AcceptsReturn = true;
            this.txtGreetings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGreetings.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtGreetings.Location = new System.Drawing.Point(10, 67);
            this.txtGreetings.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.txtGreetings.Multiline = true;
            this.txtGreetings.Name = "txtGreetings";
            this.txtGreetings.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtGreetings.Size = new System.Drawing.Size(444, 107);
            this.txtGreetings.TabIndex = 2;
            this.txtGreetings.Tag = "QuotationsGreetingsText";
            // 
            // lblTermsAndConditions
            // 
            this.lblTermsAndConditions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTermsAndConditions.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblTermsAndConditions.Location = new System.Drawing.Point(10, 177);
            this.lblTermsAndConditions.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.lblTermsAndConditions.Name = "lblTermsAndConditions";
            this.lblTermsAndConditions.Size = new System.Drawing.Size(444, 24);
            this.lblTermsAndConditions.TabIndex = 3;
            this.lblTermsAndConditions.Text = "TERMS_AND_CONDITIONS_TEXT";
            this.lblTermsAndConditions.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtTermsAndConditions
            // 
            this.txtTermsAndConditions.AcceptsReturn = true;
            this.txtTermsAndConditions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTermsAndConditions.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtTermsAndConditions.Location = new System.Drawing.Point(10, 204);
            this.txtTermsAndConditions.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.txtTermsAndConditions.Multiline = true;
            this.txtTermsAndConditions.Name = "txtTermsAndConditions";
            this.txtTermsAndConditions.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTermsAndConditions.Size = new System.Drawing.Size(444, 108);
            this.txtTermsAndConditions.TabIndex = 4;
            this.txtTermsAndConditions.Tag = "QuotationsTermsAndConditionsText";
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
            this.tblButtons.Location = new System.Drawing.Point(0, 315);
            this.tblButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tblButtons.Name = "tblButtons";
            this.tblButtons.RowCount = 1;
            this.tblButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblButtons.Size = new System.Drawing.Size(464, 46);
            this.tblButtons.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.DisplayText = "";
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnOK.Location = new System.Drawing.Point(227, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(114, 40);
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
            this.btnCancel.Location = new System.Drawing.Point(347, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(114, 40);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // QuotationTerminalSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(464, 361);
            this.Controls.Add(this.tblMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QuotationTerminalSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Quotation Options";
            this.Load += new System.EventHandler(this.QuotationTerminalSettings_Load);
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            this.tblButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblMain;
        private ElteRio.Windows.Heading1 lblHeading;
        private System.Windows.Forms.Label lblGreetings;
        private System.Windows.Forms.TextBox txtGreetings;
        private System.Windows.Forms.Label lblTermsAndConditions;
        private System.Windows.Forms.TextBox txtTermsAndConditions;
        private System.Windows.Forms.TableLayoutPanel tblButtons;
        private ElteRio.Windows.ButtonEx btnOK;
        private ElteRio.Windows.ButtonEx btnCancel;
    }
}
