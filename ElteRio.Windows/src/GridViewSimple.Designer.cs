namespace ElteRio.Windows
{
    partial class GridViewSimple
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
            this.lblHeading = new ElteRio.Windows.Heading1();
            this.tsButtons = new System.Windows.Forms.ToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.btnRemove = new System.Windows.Forms.ToolStripButton();
            this.btnOnline = new System.Windows.Forms.ToolStripButton();
            this.btnImport = new System.Windows.Forms.ToolStripButton();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnImages = new System.Windows.Forms.ToolStripButton();
            this.ddColumns = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnOk = new System.Windows.Forms.ToolStripButton();
            this.pnlFilter = new System.Windows.Forms.FlowLayoutPanel();
            this.lblFilterColumn = new System.Windows.Forms.Label();
            this.cboFilterColumn = new System.Windows.Forms.ComboBox();
            this.txtFilterValue = new System.Windows.Forms.TextBox();
            this.dtpFilterFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpFilterTo = new System.Windows.Forms.DateTimePicker();
            this.btnApplyFilter = new System.Windows.Forms.Button();
            this.btnClearFilter = new System.Windows.Forms.Button();
            this.lblFilters = new System.Windows.Forms.Label();
            this.grdMain = new ElteRio.Windows.iGridEx();
            this.lblStatus = new System.Windows.Forms.Label();
            this.tsButtons.SuspendLayout();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(700, 28);
            this.lblHeading.TabIndex = 0;
            // 
            // tsButtons
            // 
            this.tsButtons.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnEdit,
            this.btnCopy,
            this.btnRemove,
            this.btnOnline,
            this.btnImport,
            this.btnExport,
            this.btnRefresh,
            this.btnImages,
            this.ddColumns,
            this.btnOk});
            this.tsButtons.Location = new System.Drawing.Point(0, 28);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Size = new System.Drawing.Size(700, 25);
            this.tsButtons.TabIndex = 1;
            // 
            // btnNew
            // 
            this.btnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Text = "Copy";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnOnline
            // 
            this.btnOnline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnOnline.Name = "btnOnline";
            this.btnOnline.Text = "Online";
            this.btnOnline.Click += new System.EventHandler(this.btnOnline_Click);
            // 
            // btnImport
            // 
            this.btnImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnImport.Name = "btnImport";
            this.btnImport.Text = "Import";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            this.btnExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnExport.Name = "btnExport";
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnImages
            // 
            this.btnImages.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnImages.Name = "btnImages";
            this.btnImages.Text = "Images";
            this.btnImages.Click += new System.EventHandler(this.btnImages_Click);
            // 
            // ddColumns
            // 
            this.ddColumns.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ddColumns.Name = "ddColumns";
            this.ddColumns.Text = "Columns";
            // 
            // btnOk
            // 
            this.btnOk.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnOk.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // pnlFilter
            // 
            this.pnlFilter.AutoSize = true;
            this.pnlFilter.Controls.Add(this.lblFilterColumn);
            this.pnlFilter.Controls.Add(this.cboFilterColumn);
            this.pnlFilter.Controls.Add(this.txtFilterValue);
            this.pnlFilter.Controls.Add(this.dtpFilterFrom);
            this.pnlFilter.Controls.Add(this.dtpFilterTo);
            this.pnlFilter.Controls.Add(this.btnApplyFilter);
            this.pnlFilter.Controls.Add(this.btnClearFilter);
            this.pnlFilter.Controls.Add(this.lblFilters);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 53);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(700, 29);
            this.pnlFilter.TabIndex = 2;
            this.pnlFilter.WrapContents = false;
            // 
            // lblFilterColumn
            // 
            this.lblFilterColumn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFilterColumn.AutoSize = true;
            this.lblFilterColumn.Name = "lblFilterColumn";
            this.lblFilterColumn.Text = "Filter";
            // 
            // cboFilterColumn
            // 
            this.cboFilterColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFilterColumn.Name = "cboFilterColumn";
            this.cboFilterColumn.Size = new System.Drawing.Size(150, 21);
            this.cboFilterColumn.TabIndex = 0;
            this.cboFilterColumn.SelectedIndexChanged += new System.EventHandler(this.cboFilterColumn_SelectedIndexChanged);
            // 
            // txtFilterValue
            // 
            this.txtFilterValue.Name = "txtFilterValue";
            this.txtFilterValue.Size = new System.Drawing.Size(150, 20);
            this.txtFilterValue.TabIndex = 1;
            this.txtFilterValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFilterValue_KeyDown);
            // 
            // dtpFilterFrom
            // 
            this.dtpFilterFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFilterFrom.Name = "dtpFilterFrom";
            this.dtpFilterFrom.Size = new System.Drawing.Size(100, 20);
            this.dtpFilterFrom.TabIndex = 2;
            this.dtpFilterFrom.Visible = false;
            // 
            // dtpFilterTo
            // 
            this.dtpFilterTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFilterTo.Name = "dtpFilterTo";
            this.dtpFilterTo.Size = new System.Drawing.Size(100, 20);
            this.dtpFilterTo.TabIndex = 3;
            this.dtpFilterTo.Visible = false;
            // 
            // btnApplyFilter
            // 
            this.btnApplyFilter.AutoSize = true;
            this.btnApplyFilter.Name = "btnApplyFilter";
            this.btnApplyFilter.TabIndex = 4;
            this.btnApplyFilter.Text = "Apply";
            this.btnApplyFilter.UseVisualStyleBackColor = true;
            this.btnApplyFilter.Click += new System.EventHandler(this.btnApplyFilter_Click);
            // 
            // btnClearFilter
            // 
            this.btnClearFilter.AutoSize = true;
            this.btnClearFilter.Name = "btnClearFilter";
            this.btnClearFilter.TabIndex = 5;
            this.btnClearFilter.Text = "Clear";
            this.btnClearFilter.UseVisualStyleBackColor = true;
            this.btnClearFilter.Click += new System.EventHandler(this.btnClearFilter_Click);
            // 
            // lblFilters
            // 
            this.lblFilters.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFilters.AutoSize = true;
            this.lblFilters.Name = "lblFilters";
            // 
            // grdMain
            // 
            this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMain.Location = new System.Drawing.Point(0, 82);
            this.grdMain.Name = "grdMain";
            this.grdMain.Size = new System.Drawing.Size(700, 346);
            this.grdMain.TabIndex = 3;
            this.grdMain.CellDoubleClick += new TenTec.Windows.iGridLib.iGCellDoubleClickEventHandler(this.grdMain_CellDoubleClick);
            this.grdMain.AfterCommitEdit += new TenTec.Windows.iGridLib.iGAfterCommitEditEventHandler(this.grdMain_AfterCommitEdit);
            // 
            // lblStatus
            // 
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblStatus.Location = new System.Drawing.Point(0, 428);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(700, 22);
            this.lblStatus.TabIndex = 4;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GridViewSimple
            // 
            this.Controls.Add(this.grdMain);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.pnlFilter);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.lblHeading);
            this.Name = "GridViewSimple";
            this.Size = new System.Drawing.Size(700, 450);
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        protected ElteRio.Windows.Heading1 lblHeading;
        protected System.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnCopy;
        private System.Windows.Forms.ToolStripButton btnRemove;
        private System.Windows.Forms.ToolStripButton btnOnline;
        private System.Windows.Forms.ToolStripButton btnImport;
        private System.Windows.Forms.ToolStripButton btnExport;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnImages;
        private System.Windows.Forms.ToolStripDropDownButton ddColumns;
        private System.Windows.Forms.ToolStripButton btnOk;
        private System.Windows.Forms.FlowLayoutPanel pnlFilter;
        private System.Windows.Forms.Label lblFilterColumn;
        private System.Windows.Forms.ComboBox cboFilterColumn;
        private System.Windows.Forms.TextBox txtFilterValue;
        private System.Windows.Forms.DateTimePicker dtpFilterFrom;
        private System.Windows.Forms.DateTimePicker dtpFilterTo;
        private System.Windows.Forms.Button btnApplyFilter;
        private System.Windows.Forms.Button btnClearFilter;
        private System.Windows.Forms.Label lblFilters;
        private ElteRio.Windows.iGridEx grdMain;
        private System.Windows.Forms.Label lblStatus;
    }
}
