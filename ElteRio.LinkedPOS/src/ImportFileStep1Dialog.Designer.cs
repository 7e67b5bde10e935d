namespace ElteRio.LinkedPOS
{
    partial class ImportFileStep1Dialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblHeading = new ElteRio.Windows.Heading1();
            this.fldSourceType = new ElteRio.Windows.ComboBoxStringValueField();
            this.fldFileName = new ElteRio.Windows.TextBoxField();
            this.btnBrowse = new ElteRio.Windows.ButtonEx();
            this.fldItemsType = new ElteRio.Windows.ComboBoxInt32ValueField();
            this.tblButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new ElteRio.Windows.ButtonEx();
            this.btnCancel = new ElteRio.Windows.ButtonEx();
            this.tblMain.SuspendLayout();
            this.tblButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 2;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tblMain.Controls.Add(this.lblHeading, 0, 0);
            this.tblMain.Controls.Add(this.fldSourceType, 0, 1);
            this.tblMain.Controls.Add(this.fldFileName, 0, 2);
            this.tblMain.Controls.Add(this.btnBrowse, 1, 2);
            this.tblMain.Controls.Add(this.fldItemsType, 0, 3);
            this.tblMain.Controls.Add(this.tblButtons, 0, 5);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(0, 0);
            this.tblMain.Margin = new System.Windows.Forms.Padding(0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 6;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tblMain.Size = new System.Drawing.Size(460, 256);
            this.tblMain.TabIndex = 0;
            // 
            // lblHeading
            // 
            this.tblMain.SetColumnSpan(this.lblHeading, 2);
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblHeading.Size = new System.Drawing.Size(460, 40);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = "IMPORT";
            // 
            // fldSourceType
            // 
            this.tblMain.SetColumnSpan(this.fldSourceType, 2);
            this.fldSourceType._LabelText = "SOURCE_TYPE";
            this.fldSourceType._Mandatory = true;
            this.fldSourceType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fldSourceType.Location = new System.Drawing.Point(13, 43);
            this.fldSourceType.Margin = new System.Windows.Forms.Padding(13, 3, 13, 3);
            this.fldSourceType.Name = "fldSourceType";
            this.fldSourceType.Size = new System.Drawing.Size(434, 44);
            this.fldSourceType.TabIndex = 1;
            // 
            // fldFileName
            // 
            this.fldFileName._LabelText = "FILE_NAME";
            this.fldFileName._Mandatory = true;
            this.fldFileName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fldFileName.Location = new System.Drawing.Point(13, 93);
            this.fldFileName.Margin = new System.Windows.Forms.Padding(13, 3, 3, 3);
            this.fldFileName.Name = "fldFileName";
            this.fldFileName.Size = new System.Drawing.Size(384, 44);
            this.fldFileName.TabIndex = 2;
            // 
            // btnBrowse
            // 
            this.btnBrowse.DisplayText = "";
            this.btnBrowse.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnBrowse.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnBrowse.Location = new System.Drawing.Point(403, 110);
            this.btnBrowse.Margin = new System.Windows.Forms.Padding(3, 3, 13, 3);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(44, 27);
            this.btnBrowse.TabIndex = 3;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // fldItemsType
            // 
            this.tblMain.SetColumnSpan(this.fldItemsType, 2);
            this.fldItemsType._LabelText = "ITEM_TYPE";
            this.fldItemsType._Mandatory = true;
            this.fldItemsType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fldItemsType.Location = new System.Drawing.Point(13, 143);
            this.fldItemsType.Margin = new System.Windows.Forms.Padding(13, 3, 13, 3);
            this.fldItemsType.Name = "fldItemsType";
            this.fldItemsType.Size = new System.Drawing.Size(434, 44);
            this.fldItemsType.TabIndex = 4;
            // 
            // tblButtons
            // 
            this.tblMain.SetColumnSpan(this.tblButtons, 2);
            this.tblButtons.ColumnCount = 3;
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblButtons.Controls.Add(this.btnOK, 1, 0);
            this.tblButtons.Controls.Add(this.btnCancel, 2, 0);
            this.tblButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblButtons.Location = new System.Drawing.Point(0, 210);
            this.tblButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tblButtons.Name = "tblButtons";
            this.tblButtons.RowCount = 1;
            this.tblButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblButtons.Size = new System.Drawing.Size(460, 46);
            this.tblButtons.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.DisplayText = "";
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnOK.Location = new System.Drawing.Point(223, 3);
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
            this.btnCancel.Location = new System.Drawing.Point(343, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(114, 40);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // ImportFileStep1Dialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(460, 256);
            this.Controls.Add(this.tblMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportFileStep1Dialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import";
            this.Load += new System.EventHandler(this.ImportFileStep1Dialog_Load);
            this.tblMain.ResumeLayout(false);
            this.tblButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblMain;
        private ElteRio.Windows.Heading1 lblHeading;
        private ElteRio.Windows.ComboBoxStringValueField fldSourceType;
        private ElteRio.Windows.TextBoxField fldFileName;
        private ElteRio.Windows.ButtonEx btnBrowse;
        private ElteRio.Windows.ComboBoxInt32ValueField fldItemsType;
        private System.Windows.Forms.TableLayoutPanel tblButtons;
        private ElteRio.Windows.ButtonEx btnOK;
        private ElteRio.Windows.ButtonEx btnCancel;
    }
}
