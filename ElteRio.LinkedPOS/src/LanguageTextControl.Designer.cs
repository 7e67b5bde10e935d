namespace ElteRio.LinkedPOS
{
    partial class LanguageTextControl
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

        private void InitializeComponent()
        {
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblHeading = new ElteRio.Windows.Heading1();
            this.tblLanguage = new System.Windows.Forms.TableLayoutPanel();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.cmbLanguage = new System.Windows.Forms.ComboBox();
            this.btnSave = new ElteRio.Windows.ButtonEx();
            this.dgvTexts = new System.Windows.Forms.DataGridView();
            this.colTextId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEnglishText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocaleText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblMain.SuspendLayout();
            this.tblLanguage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTexts)).BeginInit();
            this.SuspendLayout();
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 1;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.lblHeading, 0, 0);
            this.tblMain.Controls.Add(this.tblLanguage, 0, 1);
            this.tblMain.Controls.Add(this.dgvTexts, 0, 2);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Margin = new System.Windows.Forms.Padding(0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 3;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Size = new System.Drawing.Size(800, 500);
            this.tblMain.TabIndex = 0;
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeading.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = "TRANSLATION";
            // 
            // tblLanguage
            // 
            this.tblLanguage.ColumnCount = 4;
            this.tblLanguage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblLanguage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblLanguage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLanguage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblLanguage.Controls.Add(this.lblLanguage, 0, 0);
            this.tblLanguage.Controls.Add(this.cmbLanguage, 1, 0);
            this.tblLanguage.Controls.Add(this.btnSave, 3, 0);
            this.tblLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblLanguage.Margin = new System.Windows.Forms.Padding(0);
            this.tblLanguage.Name = "tblLanguage";
            this.tblLanguage.RowCount = 1;
            this.tblLanguage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLanguage.TabIndex = 1;
            // 
            // lblLanguage
            // 
            this.lblLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLanguage.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblLanguage.Margin = new System.Windows.Forms.Padding(13, 3, 3, 3);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.TabIndex = 0;
            this.lblLanguage.Text = "LANGUAGE";
            this.lblLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLanguage.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.cmbLanguage.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.cmbLanguage.MaxLength = 2;
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.TabIndex = 1;
            this.cmbLanguage.SelectionChangeCommitted += new System.EventHandler(this.cmbLanguage_SelectionChangeCommitted);
            this.cmbLanguage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbLanguage_KeyDown);
            // 
            // btnSave
            // 
            this.btnSave.DisplayText = "";
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "SAVE";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgvTexts
            // 
            this.dgvTexts.AllowUserToAddRows = false;
            this.dgvTexts.AllowUserToDeleteRows = false;
            this.dgvTexts.AutoGenerateColumns = false;
            this.dgvTexts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTexts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTextId,
            this.colEnglishText,
            this.colLocaleText});
            this.dgvTexts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTexts.Margin = new System.Windows.Forms.Padding(13, 3, 13, 13);
            this.dgvTexts.Name = "dgvTexts";
            this.dgvTexts.RowHeadersVisible = false;
            this.dgvTexts.TabIndex = 2;
            // 
            // colTextId
            // 
            this.colTextId.DataPropertyName = "TextId";
            this.colTextId.HeaderText = "TEXT_ID";
            this.colTextId.Name = "colTextId";
            this.colTextId.ReadOnly = true;
            // 
            // colEnglishText
            // 
            this.colEnglishText.DataPropertyName = "EnglishText";
            this.colEnglishText.HeaderText = "ENGLISH_TEXT";
            this.colEnglishText.Name = "colEnglishText";
            this.colEnglishText.ReadOnly = true;
            // 
            // colLocaleText
            // 
            this.colLocaleText.DataPropertyName = "LocaleText";
            this.colLocaleText.HeaderText = "TRANSLATION";
            this.colLocaleText.Name = "colLocaleText";
            // 
            // LanguageTextControl
            // 
            this.Controls.Add(this.tblMain);
            this.Name = "LanguageTextControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.Load += new System.EventHandler(this.LanguageTextControl_Load);
            this.tblMain.ResumeLayout(false);
            this.tblLanguage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTexts)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tblMain;
        private ElteRio.Windows.Heading1 lblHeading;
        private System.Windows.Forms.TableLayoutPanel tblLanguage;
        private System.Windows.Forms.Label lblLanguage;
        private System.Windows.Forms.ComboBox cmbLanguage;
        private ElteRio.Windows.ButtonEx btnSave;
        private System.Windows.Forms.DataGridView dgvTexts;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTextId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEnglishText;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocaleText;
    }
}
