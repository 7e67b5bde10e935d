namespace ElteRio.LinkedPOS
{
    partial class ItemStockAuditDialog
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemStockAuditDialog));
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblHeading = new ElteRio.Windows.Heading1();
            this.tblButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose = new ElteRio.Windows.ButtonEx();
            this.btnComplete = new ElteRio.Windows.ButtonEx();
            this.btnApprove = new ElteRio.Windows.ButtonEx();
            this.btnVerify = new ElteRio.Windows.ButtonEx();
            this.btnCancelAudit = new ElteRio.Windows.ButtonFlat();
            this.tblAuditSummary = new System.Windows.Forms.TableLayoutPanel();
            this.pnlAuditSequenceNumber = new ElteRio.Windows.PanelEx();
            this.fldSerial = new ElteRio.Windows.TextBoxField();
            this.pnlAuditReferenceNumber = new ElteRio.Windows.PanelEx();
            this.fldReferenceNumber = new ElteRio.Windows.TextBoxField();
            this.pnlAuditDescription = new ElteRio.Windows.PanelEx();
            this.fldAuditDescription = new ElteRio.Windows.TextBoxField();
            this.ctrlTab = new ElteRio.Windows.TabControlEx();
            this.tabStockSummary = new System.Windows.Forms.TabPage();
            this.GridStockItemSummary = new ElteRio.Windows.iGridEx();
            this.tbSummary = new ElteRio.Windows.ToolStripEx();
            this.btnAddItemsSummary = new System.Windows.Forms.ToolStripButton();
            this.ddImportExportSummary = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnImportItemsSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportItemsSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.txtItemLookupSummary = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnPrintGridStockItemSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportGridStockItemSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.tabStockBatches = new System.Windows.Forms.TabPage();
            this.GridStockItemBatches = new ElteRio.Windows.iGridEx();
            this.tbInventory = new ElteRio.Windows.ToolStripEx();
            this.btnAddItemsInventory = new System.Windows.Forms.ToolStripButton();
            this.ddImportExportInventory = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnImportItemsInventory = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportItemsInventory = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.txtItemLookupInventory = new System.Windows.Forms.ToolStripTextBox();
            this.GridItemStockTransferSummary_btnOptions = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnPrintGridStockItemBatches = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportGridStockItemBatches = new System.Windows.Forms.ToolStripMenuItem();
            this.tabComments = new System.Windows.Forms.TabPage();
            this.pnlComments = new ElteRio.Windows.PanelEx();
            this.ctrlTabComments = new ElteRio.Windows.TabControlEx();
            this.tabCreatedBy = new System.Windows.Forms.TabPage();
            this.pnlCreatedByComments = new ElteRio.Windows.PanelEx();
            this.fldCreatedByComments = new ElteRio.Windows.MultilineField();
            this.tabCompletedBy = new System.Windows.Forms.TabPage();
            this.pnlCompletedByComments = new ElteRio.Windows.PanelEx();
            this.fldCompletedByComments = new ElteRio.Windows.MultilineField();
            this.tabVerifiedBy = new System.Windows.Forms.TabPage();
            this.pnlVerifiedBy = new ElteRio.Windows.PanelEx();
            this.fldVerifiedByComments = new ElteRio.Windows.MultilineField();
            this.tabApprovedBy = new System.Windows.Forms.TabPage();
            this.pnlApprovedByComments = new ElteRio.Windows.PanelEx();
            this.fldApprovedByComments = new ElteRio.Windows.MultilineField();
            this.tblMain.SuspendLayout();
            this.tblButtons.SuspendLayout();
            this.tblAuditSummary.SuspendLayout();
            this.pnlAuditSequenceNumber.SuspendLayout();
            this.pnlAuditReferenceNumber.SuspendLayout();
            this.pnlAuditDescription.SuspendLayout();
            this.ctrlTab.SuspendLayout();
            this.tabStockSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridStockItemSummary)).BeginInit();
            this.tbSummary.SuspendLayout();
            this.tabStockBatches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridStockItemBatches)).BeginInit();
            this.tbInventory.SuspendLayout();
            this.tabComments.SuspendLayout();
            this.pnlComments.SuspendLayout();
            this.ctrlTabComments.SuspendLayout();
            this.tabCreatedBy.SuspendLayout();
            this.pnlCreatedByComments.SuspendLayout();
            this.tabCompletedBy.SuspendLayout();
            this.pnlCompletedByComments.SuspendLayout();
            this.tabVerifiedBy.SuspendLayout();
            this.pnlVerifiedBy.SuspendLayout();
            this.tabApprovedBy.SuspendLayout();
            this.pnlApprovedByComments.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 1;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.lblHeading, 0, 0);
            this.tblMain.Controls.Add(this.tblButtons, 0, 3);
            this.tblMain.Controls.Add(this.tblAuditSummary, 0, 1);
            this.tblMain.Controls.Add(this.ctrlTab, 0, 2);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(1, 24);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 4;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblMain.Size = new System.Drawing.Size(898, 575);
            this.tblMain.TabIndex = 0;
            // 
            // lblHeading
            // 
            this.lblHeading._ThemeEnabled = true;
            this.lblHeading.AutoSize = true;
            this.lblHeading.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(186)))), ((int)(((byte)(240)))));
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.5F);
            this.lblHeading.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(898, 30);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = "INVENTORY_AUDIT";
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tblButtons
            // 
            this.tblButtons.ColumnCount = 7;
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tblButtons.Controls.Add(this.btnClose, 5, 0);
            this.tblButtons.Controls.Add(this.btnComplete, 0, 0);
            this.tblButtons.Controls.Add(this.btnApprove, 2, 0);
            this.tblButtons.Controls.Add(this.btnVerify, 1, 0);
            this.tblButtons.Controls.Add(this.btnCancelAudit, 3, 0);
            this.tblButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblButtons.Location = new System.Drawing.Point(0, 535);
            this.tblButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tblButtons.Name = "tblButtons";
            this.tblButtons.RowCount = 1;
            this.tblButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblButtons.Size = new System.Drawing.Size(898, 40);
            this.tblButtons.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.DisplayText = "";
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnClose.Location = new System.Drawing.Point(766, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(119, 34);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "CLOSE";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnComplete
            // 
            this.btnComplete.DisplayText = "";
            this.btnComplete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnComplete.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnComplete.Location = new System.Drawing.Point(3, 3);
            this.btnComplete.Name = "btnComplete";
            this.btnComplete.Size = new System.Drawing.Size(144, 34);
            this.btnComplete.TabIndex = 0;
            this.btnComplete.Text = "COMPLETE";
            this.btnComplete.UseVisualStyleBackColor = true;
            this.btnComplete.Click += new System.EventHandler(this.btnComplete_Click);
            // 
            // btnApprove
            // 
            this.btnApprove.DisplayText = "";
            this.btnApprove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnApprove.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnApprove.Location = new System.Drawing.Point(303, 3);
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.Size = new System.Drawing.Size(144, 34);
            this.btnApprove.TabIndex = 2;
            this.btnApprove.Text = "APPROVE";
            this.btnApprove.UseVisualStyleBackColor = true;
            this.btnApprove.Click += new System.EventHandler(this.btnApprove_Click);
            // 
            // btnVerify
            // 
            this.btnVerify.DisplayText = "";
            this.btnVerify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnVerify.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnVerify.Location = new System.Drawing.Point(153, 3);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(144, 34);
            this.btnVerify.TabIndex = 1;
            this.btnVerify.Text = "VERIFY";
            this.btnVerify.UseVisualStyleBackColor = true;
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            // 
            // btnCancelAudit
            // 
            this.btnCancelAudit._BorderRadius = 10;
            this.btnCancelAudit._ButtonType = ElteRio.Windows.enButtonType.OrangeRounded;
            this.btnCancelAudit._DisplayText = "";
            this.btnCancelAudit._WrapText = false;
            this.btnCancelAudit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancelAudit.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnCancelAudit.Location = new System.Drawing.Point(453, 3);
            this.btnCancelAudit.Name = "btnCancelAudit";
            this.btnCancelAudit.Size = new System.Drawing.Size(144, 34);
            this.btnCancelAudit.TabIndex = 4;
            this.btnCancelAudit.Text = "CANCEL";
            this.btnCancelAudit.UseVisualStyleBackColor = true;
            this.btnCancelAudit.Click += new System.EventHandler(this.btnCancelAudit_Click);
            // 
            // tblAuditSummary
            // 
            this.tblAuditSummary.ColumnCount = 3;
            this.tblAuditSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tblAuditSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tblAuditSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tblAuditSummary.Controls.Add(this.pnlAuditSequenceNumber, 0, 0);
            this.tblAuditSummary.Controls.Add(this.pnlAuditReferenceNumber, 1, 0);
            this.tblAuditSummary.Controls.Add(this.pnlAuditDescription, 2, 0);
            this.tblAuditSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblAuditSummary.Location = new System.Drawing.Point(0, 30);
            this.tblAuditSummary.Margin = new System.Windows.Forms.Padding(0);
            this.tblAuditSummary.Name = "tblAuditSummary";
            this.tblAuditSummary.RowCount = 1;
            this.tblAuditSummary.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblAuditSummary.Size = new System.Drawing.Size(898, 58);
            this.tblAuditSummary.TabIndex = 3;
            // 
            // pnlAuditSequenceNumber
            // 
            this.pnlAuditSequenceNumber.Controls.Add(this.fldSerial);
            this.pnlAuditSequenceNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAuditSequenceNumber.Location = new System.Drawing.Point(3, 3);
            this.pnlAuditSequenceNumber.Name = "pnlAuditSequenceNumber";
            this.pnlAuditSequenceNumber.Size = new System.Drawing.Size(144, 52);
            this.pnlAuditSequenceNumber.TabIndex = 0;
            // 
            // fldSerial
            // 
            this.fldSerial._AllowedCahracters = "";
            this.fldSerial._BorderBottom = false;
            this.fldSerial._LabelText = "SERIAL";
            this.fldSerial._Mandatory = false;
            this.fldSerial._NotAllowedCahracters = "";
            this.fldSerial._ReadOnly = true;
            this.fldSerial._Value = "";
            this.fldSerial._ValueForeColor = System.Drawing.SystemColors.ControlText;
            this.fldSerial._ValueMaxLength = 100;
            this.fldSerial._ValueMinLength = 0;
            this.fldSerial._ValueType = ElteRio.Windows.enTextBoxContentType.DescriptionText;
            this.fldSerial.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fldSerial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fldSerial.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fldSerial.IsInputTranslateable = true;
            this.fldSerial.Location = new System.Drawing.Point(6, 6);
            this.fldSerial.Margin = new System.Windows.Forms.Padding(0);
            this.fldSerial.Name = "fldSerial";
            this.fldSerial.Size = new System.Drawing.Size(132, 40);
            this.fldSerial.TabIndex = 0;
            this.fldSerial.TabStop = false;
            // 
            // pnlAuditReferenceNumber
            // 
            this.pnlAuditReferenceNumber.Controls.Add(this.fldReferenceNumber);
            this.pnlAuditReferenceNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAuditReferenceNumber.Location = new System.Drawing.Point(153, 3);
            this.pnlAuditReferenceNumber.Name = "pnlAuditReferenceNumber";
            this.pnlAuditReferenceNumber.Size = new System.Drawing.Size(293, 52);
            this.pnlAuditReferenceNumber.TabIndex = 1;
            // 
            // fldReferenceNumber
            // 
            this.fldReferenceNumber._AllowedCahracters = "";
            this.fldReferenceNumber._BorderBottom = false;
            this.fldReferenceNumber._LabelText = "REFERENCE_NUMBER";
            this.fldReferenceNumber._Mandatory = false;
            this.fldReferenceNumber._NotAllowedCahracters = "";
            this.fldReferenceNumber._ReadOnly = false;
            this.fldReferenceNumber._Value = "";
            this.fldReferenceNumber._ValueForeColor = System.Drawing.SystemColors.ControlText;
            this.fldReferenceNumber._ValueMaxLength = 100;
            this.fldReferenceNumber._ValueMinLength = 0;
            this.fldReferenceNumber._ValueType = ElteRio.Windows.enTextBoxContentType.DescriptionText;
            this.fldReferenceNumber.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fldReferenceNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fldReferenceNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fldReferenceNumber.IsInputTranslateable = true;
            this.fldReferenceNumber.Location = new System.Drawing.Point(6, 6);
            this.fldReferenceNumber.Margin = new System.Windows.Forms.Padding(0);
            this.fldReferenceNumber.Name = "fldReferenceNumber";
            this.fldReferenceNumber.Size = new System.Drawing.Size(281, 40);
            this.fldReferenceNumber.TabIndex = 0;
            // 
            // pnlAuditDescription
            // 
            this.pnlAuditDescription.Controls.Add(this.fldAuditDescription);
            this.pnlAuditDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAuditDescription.Location = new System.Drawing.Point(452, 3);
            this.pnlAuditDescription.Name = "pnlAuditDescription";
            this.pnlAuditDescription.Size = new System.Drawing.Size(443, 52);
            this.pnlAuditDescription.TabIndex = 5;
            // 
            // fldAuditDescription
            // 
            this.fldAuditDescription._AllowedCahracters = "";
            this.fldAuditDescription._BorderBottom = false;
            this.fldAuditDescription._LabelText = "DESCRIPTION";
            this.fldAuditDescription._Mandatory = false;
            this.fldAuditDescription._NotAllowedCahracters = "";
            this.fldAuditDescription._ReadOnly = false;
            this.fldAuditDescription._Value = "";
            this.fldAuditDescription._ValueForeColor = System.Drawing.SystemColors.ControlText;
            this.fldAuditDescription._ValueMaxLength = 100;
            this.fldAuditDescription._ValueMinLength = 0;
            this.fldAuditDescription._ValueType = ElteRio.Windows.enTextBoxContentType.DescriptionText;
            this.fldAuditDescription.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fldAuditDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fldAuditDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fldAuditDescription.IsInputTranslateable = true;
            this.fldAuditDescription.Location = new System.Drawing.Point(6, 6);
            this.fldAuditDescription.Margin = new System.Windows.Forms.Padding(0);
            this.fldAuditDescription.Name = "fldAuditDescription";
            this.fldAuditDescription.Size = new System.Drawing.Size(431, 40);
            this.fldAuditDescription.TabIndex = 0;
            // 
            // ctrlTab
            // 
            this.ctrlTab._ActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(168)))), ((int)(((byte)(109)))));
            this.ctrlTab._BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(47)))), ((int)(((byte)(49)))));
            this.ctrlTab.Controls.Add(this.tabStockSummary);
            this.ctrlTab.Controls.Add(this.tabStockBatches);
            this.ctrlTab.Controls.Add(this.tabComments);
            this.ctrlTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlTab.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ctrlTab.ItemSize = new System.Drawing.Size(150, 35);
            this.ctrlTab.Location = new System.Drawing.Point(3, 91);
            this.ctrlTab.Name = "ctrlTab";
            this.ctrlTab.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ctrlTab.SelectedIndex = 0;
            this.ctrlTab.Size = new System.Drawing.Size(892, 441);
            this.ctrlTab.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.ctrlTab.TabIndex = 4;
            // 
            // tabStockSummary
            // 
            this.tabStockSummary.Controls.Add(this.GridStockItemSummary);
            this.tabStockSummary.Controls.Add(this.tbSummary);
            this.tabStockSummary.Location = new System.Drawing.Point(4, 39);
            this.tabStockSummary.Margin = new System.Windows.Forms.Padding(0);
            this.tabStockSummary.Name = "tabStockSummary";
            this.tabStockSummary.Size = new System.Drawing.Size(884, 398);
            this.tabStockSummary.TabIndex = 4;
            this.tabStockSummary.Text = "SUMMARY";
            this.tabStockSummary.UseVisualStyleBackColor = true;
            // 
            // GridStockItemSummary
            // 
            this.GridStockItemSummary.BackColorEvenRows = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(253)))));
            this.GridStockItemSummary.BackColorOddRows = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(251)))), ((int)(((byte)(254)))));
            this.GridStockItemSummary.BorderStyle = TenTec.Windows.iGridLib.iGBorderStyle.Flat;
            // 
            // GridStockItemSummary
            // 
            this.GridStockItemSummary.DefaultAutoGroupRow.Height = 22;
            // 
            // GridStockItemSummary
            // 
            this.GridStockItemSummary.DefaultRow.Height = 22;
            this.GridStockItemSummary.DefaultRow.NormalCellHeight = 22;
            this.GridStockItemSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridStockItemSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // GridStockItemSummary
            // 
            this.GridStockItemSummary.Header.Height = 20;
            this.GridStockItemSummary.Header.SortInfoColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.GridStockItemSummary.Location = new System.Drawing.Point(0, 32);
            this.GridStockItemSummary.Margin = new System.Windows.Forms.Padding(0);
            this.GridStockItemSummary.MinimumSize = new System.Drawing.Size(100, 100);
            this.GridStockItemSummary.Name = "GridStockItemSummary";
            this.GridStockItemSummary.SingleClickEdit = true;
            this.GridStockItemSummary.Size = new System.Drawing.Size(884, 366);
            this.GridStockItemSummary.TabIndex = 6;
            this.GridStockItemSummary.Title = "";
            this.GridStockItemSummary.OnCellValueChanged += new ElteRio.Windows.iGridEx.CellValueChanged(this.GridStockItemSummary_OnCellValueChanged);
            this.GridStockItemSummary.CellMouseUp += new TenTec.Windows.iGridLib.iGCellMouseUpEventHandler(this.GridStockItemSummary_CellMouseUp);
            // 
            // tbSummary
            // 
            this.tbSummary.AutoSize = false;
            this.tbSummary.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(8)))), ((int)(((byte)(8)))));
            this.tbSummary.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbSummary.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tbSummary.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddItemsSummary,
            this.ddImportExportSummary,
            this.toolStripSeparator2,
            this.txtItemLookupSummary,
            this.toolStripDropDownButton2});
            this.tbSummary.Location = new System.Drawing.Point(0, 0);
            this.tbSummary.Name = "tbSummary";
            this.tbSummary.Size = new System.Drawing.Size(884, 32);
            this.tbSummary.TabIndex = 5;
            this.tbSummary.Text = "toolStripEx1";
            // 
            // btnAddItemsSummary
            // 
            this.btnAddItemsSummary.AutoSize = false;
            this.btnAddItemsSummary.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddItemsSummary.Image = global::ElteRio.LinkedPOS.Properties.Resources.new_24x24;
            this.btnAddItemsSummary.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAddItemsSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddItemsSummary.Name = "btnAddItemsSummary";
            this.btnAddItemsSummary.Size = new System.Drawing.Size(36, 30);
            this.btnAddItemsSummary.Text = "New";
            this.btnAddItemsSummary.Click += new System.EventHandler(this.btnAddItemsSummary_Click);
            // 
            // ddImportExportSummary
            // 
            this.ddImportExportSummary.AutoSize = false;
            this.ddImportExportSummary.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ddImportExportSummary.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnImportItemsSummary,
            this.btnExportItemsSummary});
            this.ddImportExportSummary.Image = global::ElteRio.LinkedPOS.Properties.Resources.excel_24x24;
            this.ddImportExportSummary.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ddImportExportSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ddImportExportSummary.Name = "ddImportExportSummary";
            this.ddImportExportSummary.Size = new System.Drawing.Size(36, 30);
            this.ddImportExportSummary.Text = "Import Export";
            // 
            // btnImportItemsSummary
            // 
            this.btnImportItemsSummary.AutoSize = false;
            this.btnImportItemsSummary.Image = global::ElteRio.LinkedPOS.Properties.Resources.import_24x24;
            this.btnImportItemsSummary.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnImportItemsSummary.Name = "btnImportItemsSummary";
            this.btnImportItemsSummary.Size = new System.Drawing.Size(180, 30);
            this.btnImportItemsSummary.Text = "IMPORT";
            this.btnImportItemsSummary.Click += new System.EventHandler(this.btnImportItemsSummary_Click);
            // 
            // btnExportItemsSummary
            // 
            this.btnExportItemsSummary.Image = global::ElteRio.LinkedPOS.Properties.Resources.export_24x24;
            this.btnExportItemsSummary.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnExportItemsSummary.Name = "btnExportItemsSummary";
            this.btnExportItemsSummary.Size = new System.Drawing.Size(124, 30);
            this.btnExportItemsSummary.Text = "EXPORT";
            this.btnExportItemsSummary.Click += new System.EventHandler(this.btnExportItemsSummary_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 32);
            // 
            // txtItemLookupSummary
            // 
            this.txtItemLookupSummary.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtItemLookupSummary.Name = "txtItemLookupSummary";
            this.txtItemLookupSummary.Size = new System.Drawing.Size(300, 32);
            this.txtItemLookupSummary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemLookup_KeyDown);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripDropDownButton2.AutoSize = false;
            this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrintGridStockItemSummary,
            this.btnExportGridStockItemSummary});
            this.toolStripDropDownButton2.Image = global::ElteRio.LinkedPOS.Properties.Resources.options_dots_10x18;
            this.toolStripDropDownButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(23, 30);
            this.toolStripDropDownButton2.Text = "OPTIONS";
            // 
            // btnPrintGridStockItemSummary
            // 
            this.btnPrintGridStockItemSummary.AutoSize = false;
            this.btnPrintGridStockItemSummary.Image = global::ElteRio.LinkedPOS.Properties.Resources.printer_24x24;
            this.btnPrintGridStockItemSummary.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPrintGridStockItemSummary.Name = "btnPrintGridStockItemSummary";
            this.btnPrintGridStockItemSummary.Size = new System.Drawing.Size(184, 30);
            this.btnPrintGridStockItemSummary.Text = "PRINT";
            this.btnPrintGridStockItemSummary.ToolTipText = "Print";
            this.btnPrintGridStockItemSummary.Click += new System.EventHandler(this.btnPrintGridStockItemSummary_Click);
            // 
            // btnExportGridStockItemSummary
            // 
            this.btnExportGridStockItemSummary.AutoSize = false;
            this.btnExportGridStockItemSummary.Image = global::ElteRio.LinkedPOS.Properties.Resources.excel_24x24;
            this.btnExportGridStockItemSummary.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnExportGridStockItemSummary.Name = "btnExportGridStockItemSummary";
            this.btnExportGridStockItemSummary.Size = new System.Drawing.Size(188, 30);
            this.btnExportGridStockItemSummary.Text = "EXPORT";
            this.btnExportGridStockItemSummary.ToolTipText = "Print";
            this.btnExportGridStockItemSummary.Click += new System.EventHandler(this.btnExportGridStockItemSummary_Click);
            // 
            // tabStockBatches
            // 
            this.tabStockBatches.Controls.Add(this.GridStockItemBatches);
            this.tabStockBatches.Controls.Add(this.tbInventory);
            this.tabStockBatches.Location = new System.Drawing.Point(4, 39);
            this.tabStockBatches.Margin = new System.Windows.Forms.Padding(0);
            this.tabStockBatches.Name = "tabStockBatches";
            this.tabStockBatches.Size = new System.Drawing.Size(884, 398);
            this.tabStockBatches.TabIndex = 2;
            this.tabStockBatches.Text = "INVENTORY";
            this.tabStockBatches.UseVisualStyleBackColor = true;
            // 
            // GridStockItemBatches
            // 
            this.GridStockItemBatches.BackColorEvenRows = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(253)))));
            this.GridStockItemBatches.BackColorOddRows = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(251)))), ((int)(((byte)(254)))));
            this.GridStockItemBatches.BorderStyle = TenTec.Windows.iGridLib.iGBorderStyle.Flat;
            // 
            // GridStockItemBatches
            // 
            this.GridStockItemBatches.DefaultAutoGroupRow.Height = 22;
            // 
            // GridStockItemBatches
            // 
            this.GridStockItemBatches.DefaultRow.Height = 22;
            this.GridStockItemBatches.DefaultRow.NormalCellHeight = 22;
            this.GridStockItemBatches.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridStockItemBatches.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // GridStockItemBatches
            // 
            this.GridStockItemBatches.Header.Height = 20;
            this.GridStockItemBatches.Header.SortInfoColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.GridStockItemBatches.Location = new System.Drawing.Point(0, 32);
            this.GridStockItemBatches.Margin = new System.Windows.Forms.Padding(0);
            this.GridStockItemBatches.MinimumSize = new System.Drawing.Size(100, 100);
            this.GridStockItemBatches.Name = "GridStockItemBatches";
            this.GridStockItemBatches.SingleClickEdit = true;
            this.GridStockItemBatches.Size = new System.Drawing.Size(884, 366);
            this.GridStockItemBatches.TabIndex = 5;
            this.GridStockItemBatches.Title = "";
            this.GridStockItemBatches.OnCellValueChanged += new ElteRio.Windows.iGridEx.CellValueChanged(this.GridStockItemBatches_OnCellValueChanged);
            // 
            // tbInventory
            // 
            this.tbInventory.AutoSize = false;
            this.tbInventory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(8)))), ((int)(((byte)(8)))));
            this.tbInventory.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbInventory.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tbInventory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddItemsInventory,
            this.ddImportExportInventory,
            this.toolStripSeparator1,
            this.txtItemLookupInventory,
            this.GridItemStockTransferSummary_btnOptions});
            this.tbInventory.Location = new System.Drawing.Point(0, 0);
            this.tbInventory.Name = "tbInventory";
            this.tbInventory.Size = new System.Drawing.Size(884, 32);
            this.tbInventory.TabIndex = 4;
            this.tbInventory.Text = "toolStripEx1";
            // 
            // btnAddItemsInventory
            // 
            this.btnAddItemsInventory.AutoSize = false;
            this.btnAddItemsInventory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddItemsInventory.Image = global::ElteRio.LinkedPOS.Properties.Resources.new_24x24;
            this.btnAddItemsInventory.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAddItemsInventory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddItemsInventory.Name = "btnAddItemsInventory";
            this.btnAddItemsInventory.Size = new System.Drawing.Size(36, 30);
            this.btnAddItemsInventory.Text = "New";
            this.btnAddItemsInventory.Click += new System.EventHandler(this.btnAddItemsInventory_Click);
            // 
            // ddImportExportInventory
            // 
            this.ddImportExportInventory.AutoSize = false;
            this.ddImportExportInventory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ddImportExportInventory.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnImportItemsInventory,
            this.btnExportItemsInventory});
            this.ddImportExportInventory.Image = global::ElteRio.LinkedPOS.Properties.Resources.excel_24x24;
            this.ddImportExportInventory.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ddImportExportInventory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ddImportExportInventory.Name = "ddImportExportInventory";
            this.ddImportExportInventory.Size = new System.Drawing.Size(36, 30);
            this.ddImportExportInventory.Text = "Import Export";
            // 
            // btnImportItemsInventory
            // 
            this.btnImportItemsInventory.AutoSize = false;
            this.btnImportItemsInventory.Image = global::ElteRio.LinkedPOS.Properties.Resources.import_24x24;
            this.btnImportItemsInventory.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnImportItemsInventory.Name = "btnImportItemsInventory";
            this.btnImportItemsInventory.Size = new System.Drawing.Size(180, 30);
            this.btnImportItemsInventory.Text = "IMPORT";
            this.btnImportItemsInventory.Click += new System.EventHandler(this.btnImportItemsInventory_Click);
            // 
            // btnExportItemsInventory
            // 
            this.btnExportItemsInventory.Image = global::ElteRio.LinkedPOS.Properties.Resources.export_24x24;
            this.btnExportItemsInventory.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExportItemsInventory.Name = "btnExportItemsInventory";
            this.btnExportItemsInventory.Size = new System.Drawing.Size(124, 30);
            this.btnExportItemsInventory.Text = "EXPORT";
            this.btnExportItemsInventory.Click += new System.EventHandler(this.btnExportItemsInventory_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 32);
            // 
            // txtItemLookupInventory
            // 
            this.txtItemLookupInventory.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtItemLookupInventory.Name = "txtItemLookupInventory";
            this.txtItemLookupInventory.Size = new System.Drawing.Size(300, 32);
            this.txtItemLookupInventory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemLookup_KeyDown);
            // 
            // GridItemStockTransferSummary_btnOptions
            // 
            this.GridItemStockTransferSummary_btnOptions.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.GridItemStockTransferSummary_btnOptions.AutoSize = false;
            this.GridItemStockTransferSummary_btnOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.GridItemStockTransferSummary_btnOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrintGridStockItemBatches,
            this.btnExportGridStockItemBatches});
            this.GridItemStockTransferSummary_btnOptions.Image = global::ElteRio.LinkedPOS.Properties.Resources.options_dots_10x18;
            this.GridItemStockTransferSummary_btnOptions.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.GridItemStockTransferSummary_btnOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.GridItemStockTransferSummary_btnOptions.Name = "GridItemStockTransferSummary_btnOptions";
            this.GridItemStockTransferSummary_btnOptions.Size = new System.Drawing.Size(23, 30);
            this.GridItemStockTransferSummary_btnOptions.Text = "OPTIONS";
            // 
            // btnPrintGridStockItemBatches
            // 
            this.btnPrintGridStockItemBatches.AutoSize = false;
            this.btnPrintGridStockItemBatches.Image = global::ElteRio.LinkedPOS.Properties.Resources.printer_24x24;
            this.btnPrintGridStockItemBatches.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPrintGridStockItemBatches.Name = "btnPrintGridStockItemBatches";
            this.btnPrintGridStockItemBatches.Size = new System.Drawing.Size(184, 30);
            this.btnPrintGridStockItemBatches.Text = "PRINT";
            this.btnPrintGridStockItemBatches.ToolTipText = "Print";
            this.btnPrintGridStockItemBatches.Click += new System.EventHandler(this.btnPrintGridStockItemBatches_Click);
            // 
            // btnExportGridStockItemBatches
            // 
            this.btnExportGridStockItemBatches.AutoSize = false;
            this.btnExportGridStockItemBatches.Image = global::ElteRio.LinkedPOS.Properties.Resources.excel_24x24;
            this.btnExportGridStockItemBatches.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnExportGridStockItemBatches.Name = "btnExportGridStockItemBatches";
            this.btnExportGridStockItemBatches.Size = new System.Drawing.Size(188, 30);
            this.btnExportGridStockItemBatches.Text = "EXPORT";
            this.btnExportGridStockItemBatches.ToolTipText = "Print";
            this.btnExportGridStockItemBatches.Click += new System.EventHandler(this.btnExportGridStockItemBatches_Click);
            // 
            // tabComments
            // 
            this.tabComments.Controls.Add(this.pnlComments);
            this.tabComments.Location = new System.Drawing.Point(4, 39);
            this.tabComments.Margin = new System.Windows.Forms.Padding(0);
            this.tabComments.Name = "tabComments";
            this.tabComments.Size = new System.Drawing.Size(884, 398);
            this.tabComments.TabIndex = 3;
            this.tabComments.Text = "COMMENTS";
            this.tabComments.UseVisualStyleBackColor = true;
            // 
            // pnlComments
            // 
            this.pnlComments.Controls.Add(this.ctrlTabComments);
            this.pnlComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlComments.Location = new System.Drawing.Point(0, 0);
            this.pnlComments.Margin = new System.Windows.Forms.Padding(0);
            this.pnlComments.Name = "pnlComments";
            this.pnlComments.Padding = new System.Windows.Forms.Padding(0);
            this.pnlComments.Size = new System.Drawing.Size(884, 398);
            this.pnlComments.TabIndex = 0;
            // 
            // ctrlTabComments
            // 
            this.ctrlTabComments._ActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(168)))), ((int)(((byte)(109)))));
            this.ctrlTabComments._BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(47)))), ((int)(((byte)(49)))));
            this.ctrlTabComments.Controls.Add(this.tabCreatedBy);
            this.ctrlTabComments.Controls.Add(this.tabCompletedBy);
            this.ctrlTabComments.Controls.Add(this.tabVerifiedBy);
            this.ctrlTabComments.Controls.Add(this.tabApprovedBy);
            this.ctrlTabComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlTabComments.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ctrlTabComments.ItemSize = new System.Drawing.Size(175, 40);
            this.ctrlTabComments.Location = new System.Drawing.Point(0, 0);
            this.ctrlTabComments.Name = "ctrlTabComments";
            this.ctrlTabComments.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ctrlTabComments.SelectedIndex = 0;
            this.ctrlTabComments.Size = new System.Drawing.Size(884, 398);
            this.ctrlTabComments.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.ctrlTabComments.TabIndex = 0;
            this.ctrlTabComments.SelectedIndexChanged += new System.EventHandler(this.ctrlTabComments_SelectedIndexChanged);
            // 
            // tabCreatedBy
            // 
            this.tabCreatedBy.Controls.Add(this.pnlCreatedByComments);
            this.tabCreatedBy.Location = new System.Drawing.Point(4, 44);
            this.tabCreatedBy.Name = "tabCreatedBy";
            this.tabCreatedBy.Size = new System.Drawing.Size(876, 350);
            this.tabCreatedBy.TabIndex = 2;
            this.tabCreatedBy.Text = "CREATED_BY";
            this.tabCreatedBy.UseVisualStyleBackColor = true;
            // 
            // pnlCreatedByComments
            // 
            this.pnlCreatedByComments.Controls.Add(this.fldCreatedByComments);
            this.pnlCreatedByComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCreatedByComments.Location = new System.Drawing.Point(0, 0);
            this.pnlCreatedByComments.Name = "pnlCreatedByComments";
            this.pnlCreatedByComments.Size = new System.Drawing.Size(876, 350);
            this.pnlCreatedByComments.TabIndex = 1;
            // 
            // fldCreatedByComments
            // 
            this.fldCreatedByComments._AllowedCahracters = "";
            this.fldCreatedByComments._LabelText = "CREATED_BY_COMMENTS";
            this.fldCreatedByComments._LineCount = 10;
            this.fldCreatedByComments._Mandatory = false;
            this.fldCreatedByComments._NotAllowedCahracters = "";
            this.fldCreatedByComments._ReadOnly = true;
            this.fldCreatedByComments._Value = "";
            this.fldCreatedByComments._ValueForeColor = System.Drawing.SystemColors.ControlText;
            this.fldCreatedByComments._ValueMaxLength = 100;
            this.fldCreatedByComments._ValueMinLength = 0;
            this.fldCreatedByComments._ValueType = ElteRio.Windows.enTextBoxContentType.DescriptionText;
            this.fldCreatedByComments.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fldCreatedByComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fldCreatedByComments.Location = new System.Drawing.Point(6, 6);
            this.fldCreatedByComments.Margin = new System.Windows.Forms.Padding(0);
            this.fldCreatedByComments.Name = "fldCreatedByComments";
            this.fldCreatedByComments.Size = new System.Drawing.Size(864, 269);
            this.fldCreatedByComments.TabIndex = 0;
            this.fldCreatedByComments.TabStop = false;
            this.fldCreatedByComments.TextAfterChange = "";
            // 
            // tabCompletedBy
            // 
            this.tabCompletedBy.Controls.Add(this.pnlCompletedByComments);
            this.tabCompletedBy.Location = new System.Drawing.Point(4, 44);
            this.tabCompletedBy.Name = "tabCompletedBy";
            this.tabCompletedBy.Size = new System.Drawing.Size(184, 4);
            this.tabCompletedBy.TabIndex = 3;
            this.tabCompletedBy.Text = "COMPLETED_BY";
            this.tabCompletedBy.UseVisualStyleBackColor = true;
            // 
            // pnlCompletedByComments
            // 
            this.pnlCompletedByComments.Controls.Add(this.fldCompletedByComments);
            this.pnlCompletedByComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCompletedByComments.Location = new System.Drawing.Point(0, 0);
            this.pnlCompletedByComments.Name = "pnlCompletedByComments";
            this.pnlCompletedByComments.Size = new System.Drawing.Size(184, 4);
            this.pnlCompletedByComments.TabIndex = 2;
            // 
            // fldCompletedByComments
            // 
            this.fldCompletedByComments._AllowedCahracters = "";
            this.fldCompletedByComments._LabelText = "COMPLETED_BY_COMMENTS";
            this.fldCompletedByComments._LineCount = 10;
            this.fldCompletedByComments._Mandatory = false;
            this.fldCompletedByComments._NotAllowedCahracters = "";
            this.fldCompletedByComments._ReadOnly = true;
            this.fldCompletedByComments._Value = "";
            this.fldCompletedByComments._ValueForeColor = System.Drawing.SystemColors.ControlText;
            this.fldCompletedByComments._ValueMaxLength = 100;
            this.fldCompletedByComments._ValueMinLength = 0;
            this.fldCompletedByComments._ValueType = ElteRio.Windows.enTextBoxContentType.DescriptionText;
            this.fldCompletedByComments.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fldCompletedByComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fldCompletedByComments.Location = new System.Drawing.Point(6, 6);
            this.fldCompletedByComments.Margin = new System.Windows.Forms.Padding(0);
            this.fldCompletedByComments.Name = "fldCompletedByComments";
            this.fldCompletedByComments.Size = new System.Drawing.Size(172, 269);
            this.fldCompletedByComments.TabIndex = 0;
            this.fldCompletedByComments.TabStop = false;
            this.fldCompletedByComments.TextAfterChange = "";
            // 
            // tabVerifiedBy
            // 
            this.tabVerifiedBy.Controls.Add(this.pnlVerifiedBy);
            this.tabVerifiedBy.Location = new System.Drawing.Point(4, 44);
            this.tabVerifiedBy.Name = "tabVerifiedBy";
            this.tabVerifiedBy.Size = new System.Drawing.Size(184, 4);
            this.tabVerifiedBy.TabIndex = 5;
            this.tabVerifiedBy.Text = "VERIFIED_BY";
            this.tabVerifiedBy.UseVisualStyleBackColor = true;
            // 
            // pnlVerifiedBy
            // 
            this.pnlVerifiedBy.Controls.Add(this.fldVerifiedByComments);
            this.pnlVerifiedBy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVerifiedBy.Location = new System.Drawing.Point(0, 0);
            this.pnlVerifiedBy.Name = "pnlVerifiedBy";
            this.pnlVerifiedBy.Size = new System.Drawing.Size(184, 4);
            this.pnlVerifiedBy.TabIndex = 3;
            // 
            // fldVerifiedByComments
            // 
            this.fldVerifiedByComments._AllowedCahracters = "";
            this.fldVerifiedByComments._LabelText = "VERIFIED_BY_COMMENTS";
            this.fldVerifiedByComments._LineCount = 10;
            this.fldVerifiedByComments._Mandatory = false;
            this.fldVerifiedByComments._NotAllowedCahracters = "";
            this.fldVerifiedByComments._ReadOnly = true;
            this.fldVerifiedByComments._Value = "";
            this.fldVerifiedByComments._ValueForeColor = System.Drawing.SystemColors.ControlText;
            this.fldVerifiedByComments._ValueMaxLength = 100;
            this.fldVerifiedByComments._ValueMinLength = 0;
            this.fldVerifiedByComments._ValueType = ElteRio.Windows.enTextBoxContentType.DescriptionText;
            this.fldVerifiedByComments.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fldVerifiedByComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fldVerifiedByComments.Location = new System.Drawing.Point(6, 6);
            this.fldVerifiedByComments.Margin = new System.Windows.Forms.Padding(0);
            this.fldVerifiedByComments.Name = "fldVerifiedByComments";
            this.fldVerifiedByComments.Size = new System.Drawing.Size(172, 269);
            this.fldVerifiedByComments.TabIndex = 0;
            this.fldVerifiedByComments.TabStop = false;
            this.fldVerifiedByComments.TextAfterChange = "";
            // 
            // tabApprovedBy
            // 
            this.tabApprovedBy.Controls.Add(this.pnlApprovedByComments);
            this.tabApprovedBy.Location = new System.Drawing.Point(4, 44);
            this.tabApprovedBy.Name = "tabApprovedBy";
            this.tabApprovedBy.Size = new System.Drawing.Size(184, 4);
            this.tabApprovedBy.TabIndex = 4;
            this.tabApprovedBy.Text = "APPROVED_BY";
            this.tabApprovedBy.UseVisualStyleBackColor = true;
            // 
            // pnlApprovedByComments
            // 
            this.pnlApprovedByComments.Controls.Add(this.fldApprovedByComments);
            this.pnlApprovedByComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlApprovedByComments.Location = new System.Drawing.Point(0, 0);
            this.pnlApprovedByComments.Name = "pnlApprovedByComments";
            this.pnlApprovedByComments.Size = new System.Drawing.Size(184, 4);
            this.pnlApprovedByComments.TabIndex = 3;
            // 
            // fldApprovedByComments
            // 
            this.fldApprovedByComments._AllowedCahracters = "";
            this.fldApprovedByComments._LabelText = "APPROVED_BY_COMMENTS";
            this.fldApprovedByComments._LineCount = 10;
            this.fldApprovedByComments._Mandatory = false;
            this.fldApprovedByComments._NotAllowedCahracters = "";
            this.fldApprovedByComments._ReadOnly = true;
            this.fldApprovedByComments._Value = "";
            this.fldApprovedByComments._ValueForeColor = System.Drawing.SystemColors.ControlText;
            this.fldApprovedByComments._ValueMaxLength = 100;
            this.fldApprovedByComments._ValueMinLength = 0;
            this.fldApprovedByComments._ValueType = ElteRio.Windows.enTextBoxContentType.DescriptionText;
            this.fldApprovedByComments.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fldApprovedByComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fldApprovedByComments.Location = new System.Drawing.Point(6, 6);
            this.fldApprovedByComments.Margin = new System.Windows.Forms.Padding(0);
            this.fldApprovedByComments.Name = "fldApprovedByComments";
            this.fldApprovedByComments.Size = new System.Drawing.Size(172, 269);
            this.fldApprovedByComments.TabIndex = 0;
            this.fldApprovedByComments.TabStop = false;
            this.fldApprovedByComments.TextAfterChange = "";
            // 
            // ItemStockAuditDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.tblMain);
            this.Icon = ElteRio.WhiteLabel.WLConstants.SystemIcon;
            this.Name = "ItemStockAuditDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "INVENTORY_AUDIT";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ItemStockAuditDialog_FormClosing);
            this.Load += new System.EventHandler(this.ItemStockAuditDialog_Load);
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            this.tblButtons.ResumeLayout(false);
            this.tblAuditSummary.ResumeLayout(false);
            this.pnlAuditSequenceNumber.ResumeLayout(false);
            this.pnlAuditReferenceNumber.ResumeLayout(false);
            this.pnlAuditDescription.ResumeLayout(false);
            this.ctrlTab.ResumeLayout(false);
            this.tabStockSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridStockItemSummary)).EndInit();
            this.tbSummary.ResumeLayout(false);
            this.tbSummary.PerformLayout();
            this.tabStockBatches.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridStockItemBatches)).EndInit();
            this.tbInventory.ResumeLayout(false);
            this.tbInventory.PerformLayout();
            this.tabComments.ResumeLayout(false);
            this.pnlComments.ResumeLayout(false);
            this.ctrlTabComments.ResumeLayout(false);
            this.tabCreatedBy.ResumeLayout(false);
            this.pnlCreatedByComments.ResumeLayout(false);
            this.tabCompletedBy.ResumeLayout(false);
            this.pnlCompletedByComments.ResumeLayout(false);
            this.tabVerifiedBy.ResumeLayout(false);
            this.pnlVerifiedBy.ResumeLayout(false);
            this.tabApprovedBy.ResumeLayout(false);
            this.pnlApprovedByComments.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
