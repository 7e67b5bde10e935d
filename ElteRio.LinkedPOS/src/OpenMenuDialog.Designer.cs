namespace ElteRio.LinkedPOS
{
    partial class OpenMenuDialog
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
            this.lblMenuName = new System.Windows.Forms.Label();
            this.cboMenuName = new System.Windows.Forms.ComboBox();
            this.btnOK = new ElteRio.Windows.ButtonFlat();
            this.btnCancel = new ElteRio.Windows.ButtonFlat();
            this.SuspendLayout();
            // 
            // lblMenuName
            // 
            this.lblMenuName.Location = new System.Drawing.Point(12, 20);
            this.lblMenuName.Name = "lblMenuName";
            this.lblMenuName.Size = new System.Drawing.Size(100, 21);
            this.lblMenuName.TabIndex = 0;
            this.lblMenuName.Text = "MENU_NAME";
            this.lblMenuName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboMenuName
            // 
            this.cboMenuName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMenuName.Location = new System.Drawing.Point(118, 20);
            this.cboMenuName.Name = "cboMenuName";
            this.cboMenuName.Size = new System.Drawing.Size(230, 21);
            this.cboMenuName.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK._ButtonType = ElteRio.Windows.enButtonType.Primary;
            this.btnOK.Location = new System.Drawing.Point(118, 60);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 40);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel._ButtonType = ElteRio.Windows.enButtonType.WarningInverted;
            this.btnCancel.Location = new System.Drawing.Point(238, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 40);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // OpenMenuDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 115);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cboMenuName);
            this.Controls.Add(this.lblMenuName);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OpenMenuDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OPEN_MENU";
            this.Load += new System.EventHandler(this.OpenMenuDialog_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblMenuName;
        private System.Windows.Forms.ComboBox cboMenuName;
        private ElteRio.Windows.ButtonFlat btnOK;
        private ElteRio.Windows.ButtonFlat btnCancel;
    }
}
