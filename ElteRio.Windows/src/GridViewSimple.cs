#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using TenTec.Windows.iGridLib;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// The maker's list grid: a heading, a tool bar, a filter bar, the rows of a DataTable in an
    /// iGridEx (each row's Tag is its DataRow) and a status line. The rows come from the owner
    /// through _OnGridViewLoad, or _OnGridViewFilter while a filter is set; the buttons raise the
    /// owner's events and show only when they are switched on and the owner handles them.
    /// </summary>
    [ToolboxItem(true)]
    public partial class GridViewSimple : UserControl
    {
        private CGridColumn[] m_Columns;
        private readonly Dictionary<string, CGridColumn> m_ColumnMap = new Dictionary<string, CGridColumn>(StringComparer.OrdinalIgnoreCase);
        private bool m_ColumnsBuilt;
        private bool m_Loaded;
        private bool m_IncludeImages;
        private DataTable m_DataSource;
        private readonly List<CFilter> m_Filters = new List<CFilter>();

        private bool m_ShowNewButton = true;
        private bool m_ShowEditButton = true;
        private bool m_ShowCopyButton;
        private bool m_ShowRemoveButton;
        private bool m_ShowOnlineButton = true;
        private bool m_ShowImportExportButton;
        private bool m_ShowRefreshButton = true;
        private bool m_ShowColumnsButton;
        private bool m_ShowDefaultImageButton = true;
        private bool m_ShowOkButton = true;
        private bool m_ShowFilterControls = true;
        private bool m_ShowStatusLabel = true;
        private bool m_AllowMultipleRowSelection;

        public GridViewSimple()
        {
            InitializeComponent();
            btnNew.Text = CLocale.GetTextByName("NEW", "New");
            btnEdit.Text = CLocale.GetTextByName("EDIT", "Edit");
            btnCopy.Text = CLocale.GetTextByName("COPY", "Copy");
            btnRemove.Text = CLocale.GetTextByName("REMOVE", "Remove");
            btnOnline.Text = CLocale.GetTextByName("ONLINE", "Online");
            btnImport.Text = CLocale.GetTextByName("IMPORT", "Import");
            btnExport.Text = CLocale.GetTextByName("EXPORT", "Export");
            btnRefresh.Text = CLocale.GetTextByName("REFRESH", "Refresh");
            btnImages.Text = CLocale.GetTextByName("IMAGES", "Images");
            ddColumns.Text = CLocale.GetTextByName("COLUMNS", "Columns");
            btnOk.Text = CLocale.GetTextByName("OK", "OK");
            lblFilterColumn.Text = CLocale.GetTextByName("FILTER", "Filter");
            btnApplyFilter.Text = CLocale.GetTextByName("APPLY", "Apply");
            btnClearFilter.Text = CLocale.GetTextByName("CLEAR", "Clear");
        }

        #region Events

        public event GridViewLoad _OnGridViewLoad;
        public event GridViewFilter _OnGridViewFilter;
        public event NewButtonClicked _OnNewButtonClicked;
        public event EditButtonClicked _OnEditButtonClicked;
        public event CopyButtonClicked _OnCopyButtonClicked;
        public event RemoveButtonClicked _OnRemoveButtonClicked;
        public event OnlineButtonClicked _OnOnlineButtonClicked;
        public event Import _OnImport;
        public event Export _OnExport;
        public event RowDoubleClicked _OnRowDoubleClicked;
        public event CellValueChangeCompleted _OnCellValueChangeCompleted;
        public event OkButtonClicked _OnOkButtonClicked;
        public event OkButtonClickedEx _OnOkButtonClickedEx;

        #endregion

        #region Properties

        /// <summary>
        /// The grid that shows the rows; each row's Tag is the DataRow it shows.
        /// </summary>
        [Browsable(false)]
        public iGridEx _Grid => grdMain;

        /// <summary>
        /// The columns; the grid shows these in DisplayOrder (all the table's columns when none
        /// are set).
        /// </summary>
        public CGridColumn[] _Columns
        {
            get => m_Columns;
            set
            {
                m_Columns = value;
                m_ColumnsBuilt = false;
            }
        }

        /// <summary>
        /// The heading's text id.
        /// </summary>
        public string _HeadingText
        {
            get => lblHeading.Text;
            set => lblHeading.Text = value ?? "";
        }

        /// <summary>
        /// The status line under the grid; after a load it tells the number of rows.
        /// </summary>
        public string _StatusText
        {
            get => lblStatus.Text;
            set => lblStatus.Text = value ?? "";
        }

        /// <summary>
        /// The name under which the user's choice of columns is kept; none when empty.
        /// </summary>
        public string _SettingsFileName { get; set; } = "";

        /// <summary>
        /// The filter the owner keeps between showings of the grid.
        /// </summary>
        [Browsable(false)]
        public CSelectedFilter _SelectedFilter { get; set; }

        /// <summary>
        /// The filters set now; setting puts the given ones (none for null) in their place.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<CFilter> _Filters
        {
            get => new List<CFilter>(m_Filters);
            set
            {
                m_Filters.Clear();
                m_Filters.AddRange(value ?? new List<CFilter>());
                ShowFilters();
            }
        }

        /// <summary>
        /// Whether this grid is the one that takes the keyboard in its window.
        /// </summary>
        [DefaultValue(false)]
        public bool IsActiveAcontrol { get; set; }

        /// <summary>
        /// The grid does not group rows; the setting is only kept.
        /// </summary>
        [DefaultValue(true)]
        public bool _AllowColumnGrouping { get; set; } = true;

        [DefaultValue(false)]
        public bool _AllowMultipleRowSelection
        {
            get => m_AllowMultipleRowSelection;
            set
            {
                m_AllowMultipleRowSelection = value;
                grdMain.SelectionMode = value ? iGSelectionMode.MultiExtended : iGSelectionMode.One;
            }
        }

        /// <summary>
        /// The DataRow of the current row; setting it makes the row that shows it current.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataRow _ActiveRow
        {
            get => grdMain.CurRow?.Tag as DataRow;
            set
            {
                iGRow found = null;
                if (value != null)
                {
                    foreach (iGRow row in grdMain.Rows)
                    {
                        if (ReferenceEquals(row.Tag, value))
                        {
                            found = row;
                            break;
                        }
                    }
                }
                grdMain.CurRow = found;
            }
        }

        /// <summary>
        /// The selected rows' DataRows by row index; the current row when none is selected.
        /// </summary>
        [Browsable(false)]
        public Dictionary<int, DataRow> SelectedRows
        {
            get
            {
                Dictionary<int, DataRow> rows = new Dictionary<int, DataRow>();
                foreach (iGRow row in grdMain.SelectedRows)
                {
                    if (row.Tag is DataRow data)
                    {
                        rows[row.Index] = data;
                    }
                }
                if (rows.Count == 0 && grdMain.CurRow?.Tag is DataRow current)
                {
                    rows[grdMain.CurRow.Index] = current;
                }
                return rows;
            }
        }

        [DefaultValue(true)]
        public bool _ShowNewButton
        {
            get => m_ShowNewButton;
            set { m_ShowNewButton = value; UpdateButtons(); }
        }

        [DefaultValue(true)]
        public bool _ShowEditButton
        {
            get => m_ShowEditButton;
            set { m_ShowEditButton = value; UpdateButtons(); }
        }

        [DefaultValue(false)]
        public bool _ShowCopyButton
        {
            get => m_ShowCopyButton;
            set { m_ShowCopyButton = value; UpdateButtons(); }
        }

        [DefaultValue(false)]
        public bool _ShowRemoveButton
        {
            get => m_ShowRemoveButton;
            set { m_ShowRemoveButton = value; UpdateButtons(); }
        }

        [DefaultValue(true)]
        public bool _ShowOnlineButton
        {
            get => m_ShowOnlineButton;
            set { m_ShowOnlineButton = value; UpdateButtons(); }
        }

        [DefaultValue(false)]
        public bool _ShowImportExportButton
        {
            get => m_ShowImportExportButton;
            set { m_ShowImportExportButton = value; UpdateButtons(); }
        }

        [DefaultValue(true)]
        public bool _ShowRefreshButton
        {
            get => m_ShowRefreshButton;
            set { m_ShowRefreshButton = value; UpdateButtons(); }
        }

        [DefaultValue(false)]
        public bool _ShowColumnsButton
        {
            get => m_ShowColumnsButton;
            set { m_ShowColumnsButton = value; UpdateButtons(); }
        }

        /// <summary>
        /// Shows the button that loads the rows with or without their images.
        /// </summary>
        [DefaultValue(true)]
        public bool _ShowDefaultImageButton
        {
            get => m_ShowDefaultImageButton;
            set { m_ShowDefaultImageButton = value; UpdateButtons(); }
        }

        [DefaultValue(true)]
        public bool _ShowOkButton
        {
            get => m_ShowOkButton;
            set { m_ShowOkButton = value; UpdateButtons(); }
        }

        [DefaultValue(true)]
        public bool _ShowFilterControls
        {
            get => m_ShowFilterControls;
            set { m_ShowFilterControls = value; UpdateButtons(); }
        }

        [DefaultValue(true)]
        public bool _ShowStatusLabel
        {
            get => m_ShowStatusLabel;
            set { m_ShowStatusLabel = value; UpdateButtons(); }
        }

        /// <summary>
        /// The grid has no delete action of its own (rows go through _OnRemoveButtonClicked);
        /// the setting is only kept.
        /// </summary>
        [DefaultValue(true)]
        public bool _ShowDeleteButton { get; set; } = true;

        /// <summary>
        /// The grid has no view action of its own (rows open through _OnEditButtonClicked or
        /// _OnRowDoubleClicked); the setting is only kept.
        /// </summary>
        [DefaultValue(true)]
        public bool _ShowViewButton { get; set; } = true;

        /// <summary>
        /// The rows shown now.
        /// </summary>
        [Browsable(false)]
        protected DataTable DataSource => m_DataSource;

        /// <summary>
        /// The filters set now; empty when none.
        /// </summary>
        [Browsable(false)]
        protected List<CFilter> Filters => m_Filters;

        [Browsable(false)]
        protected bool IncludeImages => m_IncludeImages;

        #endregion

        #region Loading

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }
            UpdateButtons();
            if (!m_Loaded)
            {
                RefreshCurrentPage();
            }
        }

        /// <summary>
        /// Loads the rows again, with the images as the images button stands.
        /// </summary>
        public void RefreshCurrentPage()
        {
            RefreshCurrentPage(m_IncludeImages);
        }

        /// <summary>
        /// Loads the rows again from the owner, with or without their images; the filter set
        /// stays.
        /// </summary>
        public void RefreshCurrentPage(bool _IncludeImages)
        {
            m_IncludeImages = _IncludeImages;
            btnImages.Checked = _IncludeImages;
            m_Loaded = true;
            UseWaitCursor = true;
            try
            {
                Bind(LoadData());
            }
            finally
            {
                UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Asks the owner for the rows: through the filter event while a filter is set, through
        /// the load event otherwise. Null when the owner gives none.
        /// </summary>
        protected virtual DataTable LoadData()
        {
            DataTable dataSource = null;
            if (m_Filters.Count > 0 && _OnGridViewFilter != null)
            {
                _OnGridViewFilter(new List<CFilter>(m_Filters), m_IncludeImages, ref dataSource);
            }
            else
            {
                _OnGridViewLoad?.Invoke(m_IncludeImages, ref dataSource);
            }
            return dataSource;
        }

        /// <summary>
        /// Whether the owner can load filtered rows.
        /// </summary>
        protected virtual bool CanFilter => _OnGridViewFilter != null;

        /// <summary>
        /// Shows the table's rows.
        /// </summary>
        protected void Bind(DataTable _DataSource)
        {
            m_DataSource = _DataSource;
            grdMain.BeginUpdate();
            try
            {
                grdMain.Rows.Clear();
                BuildColumns(_DataSource);
                if (_DataSource != null)
                {
                    foreach (DataRow data in _DataSource.Rows)
                    {
                        if (data.RowState != DataRowState.Deleted)
                        {
                            AddGridRow(data);
                        }
                    }
                }
            }
            finally
            {
                grdMain.EndUpdate();
            }
            ShowRowCount();
        }

        private void ShowRowCount()
        {
            lblStatus.Text = string.Format("{0}: {1}", CLocale.GetTextByName("RECORDS", "Records"), grdMain.Rows.Count);
        }

        private iGRow AddGridRow(DataRow _Data)
        {
            iGRow row = grdMain.AddRow();
            row.Tag = _Data;
            DataColumnCollection tableColumns = _Data.Table.Columns;
            foreach (iGCol col in grdMain.Cols)
            {
                if (!tableColumns.Contains(col.Key))
                {
                    continue;
                }
                object value = _Data[col.Key];
                row.Cells[col.Index].Value = IsImageType(tableColumns[col.Key].DataType) ? value.ToImage() : value;
            }
            return row;
        }

        /// <summary>
        /// Makes the grid's columns: those of _Columns (or of the table when none are set),
        /// and, while images are loaded, one for each image column of the table.
        /// </summary>
        private void BuildColumns(DataTable _DataSource)
        {
            if (!m_ColumnsBuilt)
            {
                grdMain.Cols.Clear();
                m_ColumnMap.Clear();
                ddColumns.DropDownItems.Clear();
                cboFilterColumn.Items.Clear();
                CGridColumn[] columns = m_Columns;
                if ((columns == null || columns.Length == 0) && _DataSource != null)
                {
                    columns = _DataSource.Columns.Cast<DataColumn>()
                                         .Where(dc => !IsImageType(dc.DataType))
                                         .Select((dc, i) => new CGridColumn { DataPropertyName = dc.ColumnName, DisplayName = dc.ColumnName, DisplayOrder = i })
                                         .ToArray();
                }
                if (columns == null)
                {
                    return;
                }
                LoadColumnSettings(columns);
                foreach (CGridColumn column in columns.OrderBy(c => c.DisplayOrder))
                {
                    AddColumn(column);
                }
                m_ColumnsBuilt = true;
            }

            foreach (iGCol col in grdMain.Cols)
            {
                if (m_ColumnMap.TryGetValue(col.Key, out CGridColumn column))
                {
                    col.Visible = column.Visible;
                    AddComputedColumn(_DataSource, column);
                    if (_DataSource != null && _DataSource.Columns.Contains(column.DataPropertyName) && !IsImageType(_DataSource.Columns[column.DataPropertyName].DataType))
                    {
                        col.ValueType = _DataSource.Columns[column.DataPropertyName].DataType;
                    }
                }
            }

            // The images of the rows show only while they are loaded.
            for (int i = grdMain.Cols.Count - 1; i >= 0; i--)
            {
                if (!m_ColumnMap.ContainsKey(grdMain.Cols[i].Key))
                {
                    grdMain.Cols.RemoveAt(i);
                }
            }
            if (m_IncludeImages && _DataSource != null)
            {
                foreach (DataColumn dc in _DataSource.Columns)
                {
                    if (IsImageType(dc.DataType) && grdMain.Cols[dc.ColumnName] == null)
                    {
                        grdMain.AddImageColumn(dc.ColumnName, null, false).Width = 64;
                    }
                }
            }
        }

        private void AddColumn(CGridColumn _Column)
        {
            string format = _Column.DisplayFormat;
            if (string.IsNullOrEmpty(format))
            {
                bool numeric = _Column.ContentType == enGridColumnContentType.Number || _Column.ContentType == enGridColumnContentType.Amount;
                format = (numeric && _Column._DecimalPlaces > 0) ? "0." + new string('0', _Column._DecimalPlaces) : iGridEx.GetFormat(_Column.ContentType);
            }
            iGCol col = grdMain.AddColumn(new iGridEx.iGridColDef
            {
                Key = _Column.DataPropertyName,
                DataPropertyName = _Column.DataPropertyName,
                HeaderText = CLocale.GetTextByName(_Column.DisplayName, _Column.DisplayName),
                Width = Math.Max(_Column.Width, 1),
                TextAlignment = (_Column.ContentAlign == HorizontalAlignment.Right) ? iGContentAlignment.MiddleRight : ((_Column.ContentAlign == HorizontalAlignment.Center) ? iGContentAlignment.MiddleCenter : iGContentAlignment.MiddleLeft),
                // A change nobody saves is not offered.
                ReadOnly = _Column.ReadOnly || _OnCellValueChangeCompleted == null,
                Summary = (_Column._AggregateType == enAggregateType.Sum) ? iGAggregateFunction.Sum : iGAggregateFunction.None,
                ContentType = _Column.ContentType,
                DataFormat = format
            });
            col.Visible = _Column.Visible;
            col.AllowSorting = _Column.AllowSorting;
            grdMain.SetColumnFill(col, _Column.WidthStyle == enColumnWidthStyle.Fit);
            m_ColumnMap[_Column.DataPropertyName] = _Column;

            ToolStripMenuItem item = new ToolStripMenuItem(col.Text) { Checked = _Column.Visible, CheckOnClick = true, Tag = _Column };
            item.CheckedChanged += ColumnItem_CheckedChanged;
            ddColumns.DropDownItems.Add(item);

            if (_Column.AllowFilter)
            {
                cboFilterColumn.Items.Add(new CListBoxStringItem { Text = col.Text, Value = _Column.DataPropertyName, Tag = _Column });
                if (cboFilterColumn.SelectedIndex < 0)
                {
                    cboFilterColumn.SelectedIndex = 0;
                }
            }
        }

        private static void AddComputedColumn(DataTable _DataSource, CGridColumn _Column)
        {
            if (_DataSource == null || string.IsNullOrEmpty(_Column.Expression) || _DataSource.Columns.Contains(_Column.DataPropertyName))
            {
                return;
            }
            _DataSource.Columns.Add(_Column.DataPropertyName, typeof(object), _Column.Expression);
        }

        private static bool IsImageType(Type _Type)
        {
            return _Type == typeof(byte[]) || typeof(System.Drawing.Image).IsAssignableFrom(_Type);
        }

        #endregion

        #region Column settings

        private string SettingsFilePath => string.IsNullOrEmpty(_SettingsFileName) ? null : Path.Combine(Application.StartupPath, "GridSettings", _SettingsFileName + ".txt");

        /// <summary>
        /// Shows and hides the columns as the user last chose; each line of the file is a column
        /// and whether it shows ("ItemCode=True").
        /// </summary>
        private void LoadColumnSettings(CGridColumn[] _Columns)
        {
            string path = SettingsFilePath;
            if (path == null || !File.Exists(path))
            {
                return;
            }
            try
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    string[] parts = line.Split('=');
                    CGridColumn column = (parts.Length == 2) ? _Columns.FirstOrDefault(c => string.Compare(c.DataPropertyName, parts[0], true) == 0) : null;
                    if (column != null && bool.TryParse(parts[1], out bool visible))
                    {
                        column.Visible = visible;
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        private void SaveColumnSettings()
        {
            string path = SettingsFilePath;
            if (path == null)
            {
                return;
            }
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllLines(path, m_ColumnMap.Values.Select(c => c.DataPropertyName + "=" + c.Visible));
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        private void ColumnItem_CheckedChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            CGridColumn column = (CGridColumn)item.Tag;
            column.Visible = item.Checked;
            iGCol col = grdMain.Cols[column.DataPropertyName];
            if (col != null)
            {
                col.Visible = item.Checked;
            }
            SaveColumnSettings();
        }

        #endregion

        #region Buttons

        /// <summary>
        /// Shows each button that is switched on and whose event the owner handles.
        /// </summary>
        protected virtual void UpdateButtons()
        {
            btnNew.Visible = m_ShowNewButton && _OnNewButtonClicked != null;
            btnEdit.Visible = m_ShowEditButton && _OnEditButtonClicked != null;
            btnCopy.Visible = m_ShowCopyButton && _OnCopyButtonClicked != null;
            btnRemove.Visible = m_ShowRemoveButton && _OnRemoveButtonClicked != null;
            btnOnline.Visible = m_ShowOnlineButton && _OnOnlineButtonClicked != null;
            btnImport.Visible = m_ShowImportExportButton && _OnImport != null;
            btnExport.Visible = m_ShowImportExportButton && _OnExport != null;
            btnRefresh.Visible = m_ShowRefreshButton;
            btnImages.Visible = m_ShowDefaultImageButton;
            ddColumns.Visible = m_ShowColumnsButton;
            btnOk.Visible = m_ShowOkButton && (_OnOkButtonClicked != null || _OnOkButtonClickedEx != null);
            pnlFilter.Visible = m_ShowFilterControls && CanFilter;
            lblStatus.Visible = m_ShowStatusLabel;
        }

        /// <summary>
        /// Does what the Edit button does, whether it shows or not.
        /// </summary>
        public void PerformEditButtonClick()
        {
            if (_OnEditButtonClicked == null)
            {
                return;
            }
            GetActiveRow(out int rowIndex, out DataRow rowData);
            bool shouldRefreshGrid = false;
            _OnEditButtonClicked(rowIndex, rowData, ref shouldRefreshGrid);
            if (shouldRefreshGrid)
            {
                RefreshCurrentPage();
            }
        }

        private void GetActiveRow(out int _RowIndex, out DataRow _RowData)
        {
            iGRow row = grdMain.CurRow;
            _RowIndex = (row != null) ? row.Index : -1;
            _RowData = row?.Tag as DataRow;
        }

        /// <summary>
        /// Shows a row that the owner gave back from New or Online.
        /// </summary>
        private void AddReturnedRow(DataRow _DataRow)
        {
            if (_DataRow == null)
            {
                return;
            }
            if (m_DataSource != null && _DataRow.Table == m_DataSource && _DataRow.RowState == DataRowState.Detached)
            {
                m_DataSource.Rows.Add(_DataRow);
            }
            grdMain.CurRow = AddGridRow(_DataRow);
            ShowRowCount();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            DataRow dataRow = null;
            _OnNewButtonClicked?.Invoke(ref dataRow);
            AddReturnedRow(dataRow);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            PerformEditButtonClick();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            GetActiveRow(out int rowIndex, out DataRow rowData);
            bool shouldRefreshGrid = false;
            _OnCopyButtonClicked?.Invoke(rowIndex, rowData, ref shouldRefreshGrid);
            if (shouldRefreshGrid)
            {
                RefreshCurrentPage();
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            GetActiveRow(out int rowIndex, out DataRow rowData);
            bool shouldDeleteRow = false;
            _OnRemoveButtonClicked?.Invoke(rowIndex, rowData, ref shouldDeleteRow);
            if (shouldDeleteRow && rowIndex >= 0 && rowIndex < grdMain.Rows.Count && ReferenceEquals(grdMain.Rows[rowIndex].Tag, rowData))
            {
                grdMain.Rows.RemoveAt(rowIndex);
                rowData?.Table?.Rows.Remove(rowData);
                ShowRowCount();
            }
        }

        private void btnOnline_Click(object sender, EventArgs e)
        {
            DataRow dataRow = null;
            _OnOnlineButtonClicked?.Invoke(ref dataRow);
            AddReturnedRow(dataRow);
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            DataTable dataSource = m_DataSource;
            _OnImport?.Invoke(ref dataSource);
            if (!ReferenceEquals(dataSource, m_DataSource))
            {
                Bind(dataSource);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            _OnExport?.Invoke(m_DataSource);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshCurrentPage();
        }

        private void btnImages_Click(object sender, EventArgs e)
        {
            RefreshCurrentPage(!m_IncludeImages);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (_OnOkButtonClicked != null)
            {
                GetActiveRow(out int rowIndex, out DataRow rowData);
                _OnOkButtonClicked(rowIndex, rowData);
            }
            _OnOkButtonClickedEx?.Invoke(SelectedRows);
        }

        private void grdMain_CellDoubleClick(object sender, iGCellDoubleClickEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= grdMain.Rows.Count)
            {
                return;
            }
            _OnRowDoubleClicked?.Invoke(e.RowIndex, grdMain.Rows[e.RowIndex].Tag as DataRow);
        }

        /// <summary>
        /// Puts the user's change into the row's DataRow and tells the owner, who may put
        /// another value in its place.
        /// </summary>
        private void grdMain_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= grdMain.Rows.Count || e.ColIndex < 0)
            {
                return;
            }
            iGRow row = grdMain.Rows[e.RowIndex];
            iGCol col = grdMain.Cols[e.ColIndex];
            DataRow rowData = row.Tag as DataRow;
            m_ColumnMap.TryGetValue(col.Key, out CGridColumn column);
            object newValue = row.Cells[e.ColIndex].Value;
            if (column != null && newValue != null && (column.ContentType == enGridColumnContentType.Number || column.ContentType == enGridColumnContentType.Amount || column.ContentType == enGridColumnContentType.Integer))
            {
                if (decimal.TryParse(Convert.ToString(newValue), out decimal number))
                {
                    decimal bounded = Math.Min(Math.Max(number, column._MinimumValue), column._MaximumValue);
                    if (bounded != number)
                    {
                        newValue = Convert.ChangeType(bounded, newValue.GetType());
                    }
                }
            }
            if (rowData != null && rowData.Table.Columns.Contains(col.Key))
            {
                DataColumn dataColumn = rowData.Table.Columns[col.Key];
                try
                {
                    rowData[dataColumn] = (newValue == null) ? DBNull.Value : Convert.ChangeType(newValue, Nullable.GetUnderlyingType(dataColumn.DataType) ?? dataColumn.DataType);
                }
                catch (Exception exp) when (exp is FormatException || exp is InvalidCastException || exp is OverflowException || exp is ArgumentException)
                {
                    // A value the column cannot hold is not taken: the cell shows the row's value again.
                    row.Cells[e.ColIndex].Value = rowData[dataColumn];
                    return;
                }
            }
            object shownValue = newValue;
            _OnCellValueChangeCompleted?.Invoke(grdMain, row, e.RowIndex, e.ColIndex, ref newValue, column, rowData);
            if (!Equals(shownValue, newValue) || !Equals(row.Cells[e.ColIndex].Value, newValue))
            {
                row.Cells[e.ColIndex].Value = newValue;
            }
        }

        #endregion

        #region Filter

        private CGridColumn SelectedFilterColumn => (cboFilterColumn.SelectedItem as CListBoxStringItem)?.Tag as CGridColumn;

        private static bool IsDateType(enGridColumnContentType _ContentType)
        {
            return _ContentType == enGridColumnContentType.Date || _ContentType == enGridColumnContentType.DateTime || _ContentType == enGridColumnContentType.IS_BETWEEN_DATE;
        }

        private void cboFilterColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool dates = SelectedFilterColumn != null && IsDateType(SelectedFilterColumn.ContentType);
            txtFilterValue.Visible = !dates;
            dtpFilterFrom.Visible = dates;
            dtpFilterTo.Visible = dates;
        }

        private void txtFilterValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                btnApplyFilter_Click(sender, e);
            }
        }

        /// <summary>
        /// Sets the condition on the chosen column in place of any it had: dates from the start
        /// of the first day to the end of the last, anything else equal to the text typed.
        /// </summary>
        private void btnApplyFilter_Click(object sender, EventArgs e)
        {
            CGridColumn column = SelectedFilterColumn;
            if (column == null)
            {
                return;
            }
            CFilter filter = new CFilter
            {
                ColumnName = column.DataPropertyName,
                ContentType = column.ContentType,
                CLRDataType = GetClrDataType(column)
            };
            if (IsDateType(column.ContentType))
            {
                filter.Operator = CFilter.CompareOperators.Between;
                filter.Values.Add(CTypeHelper.ToStartOfDay(dtpFilterFrom.Value).Value);
                filter.Values.Add(CTypeHelper.ToEndOfDay(dtpFilterTo.Value).Value);
            }
            else
            {
                if (string.IsNullOrEmpty(txtFilterValue.Text))
                {
                    return;
                }
                filter.Operator = CFilter.CompareOperators.EqualTo;
                filter.Values.Add(txtFilterValue.Text);
            }
            m_Filters.RemoveAll(f => string.Compare(f.ColumnName, filter.ColumnName, true) == 0);
            m_Filters.Add(filter);
            ShowFilters();
            OnFiltersChanged();
        }

        private void btnClearFilter_Click(object sender, EventArgs e)
        {
            m_Filters.Clear();
            txtFilterValue.Text = "";
            ShowFilters();
            OnFiltersChanged();
        }

        /// <summary>
        /// Loads the rows for the filters set now.
        /// </summary>
        protected virtual void OnFiltersChanged()
        {
            RefreshCurrentPage();
        }

        private void ShowFilters()
        {
            lblFilters.Text = string.Join("; ", m_Filters.Select(f =>
            {
                string name = m_ColumnMap.TryGetValue(f.ColumnName, out CGridColumn c) ? CLocale.GetTextByName(c.DisplayName, c.DisplayName) : f.ColumnName;
                return (f.Operator == CFilter.CompareOperators.Between)
                           ? string.Format("{0}: {1} - {2}", name, CLocale.FormatDate((DateTime)f.Values[0]), CLocale.FormatDate((DateTime)f.Values[1]))
                           : string.Format("{0} = {1}", name, f.Values[0]);
            }));
        }

        private string GetClrDataType(CGridColumn _Column)
        {
            if (m_DataSource != null && m_DataSource.Columns.Contains(_Column.DataPropertyName))
            {
                return m_DataSource.Columns[_Column.DataPropertyName].DataType.ToString();
            }
            return (iGridEx.GetValueType(_Column.ContentType) ?? typeof(string)).ToString();
        }

        #endregion
    }
}
