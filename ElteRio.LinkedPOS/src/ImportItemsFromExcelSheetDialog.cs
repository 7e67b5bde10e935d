/*
 * Lets the user map columns of the first worksheet in an Excel file onto seventeen item fields,
 * then imports each sheet row as an item. On load, the sheet's first row is read into header
 * tokens and a fixed grid of field rows is built. PreparingColoumnsMapping then fills that grid
 * with a positional default mapping and loads the same tokens into a hidden drop-down. Clicking a
 * cell in the second grid column places that drop-down over the cell; choosing an entry writes the
 * header text into the cell and the 1-based column number into the cell's Tag. btnImport_Click
 * turns the Tags into 0-based column indexes and reads the sheet again on a background task,
 * passing each row to the item import and collecting failures for a log file and a log viewer.
 */
namespace ElteRio.LinkedPOS
{
    using ElteRio.Common;
    using ElteRio.LinkedPOS.AppContext;
    using ElteRio.LinkedPOS.Exceptions;
    using ElteRio.LinkedPOS.IntegrationKit;
    using ElteRio.LinkedPOS.WhiteLabel;
    using ElteRio.Windows;
    using OfficeOpenXml;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public partial class ImportItemsFromExcelSheetDialog : ThemedForm
    {
        public string SelectedSourceType { get => m_SelectedSourceType; set => m_SelectedSourceType = value; }
        public string SelectedFileName { get => m_SelectedFileName; set => m_SelectedFileName = value; }

        /// <summary>
        /// Copied onto every valid row's import model as its ItemType just before that row is
        /// imported.
        /// </summary>
        public int SelectedItemsType { get => m_SelectedItemsType; set => m_SelectedItemsType = value; }

        /// <summary>
        /// Each constant is both the row index of a field in dgvColumnMapping and that field's key
        /// in the column map built at import time, so the order in which the load handler adds rows
        /// must match these values. The Tag of a field's mapping cell holds the chosen sheet column
        /// plus one, which leaves 0 for no column.
        /// </summary>
        public const int ROW_INDEX_ITEM_CODE = 0;
        public const int ROW_INDEX_ITEM_NAME = 1;
        public const int ROW_INDEX_ITEM_UOM = 2;
        public const int ROW_INDEX_ITEM_CATEGORY = 3;
        public const int ROW_INDEX_ITEM_BRAND = 4;
        public const int ROW_INDEX_ITEM_MFR = 5;
        public const int ROW_INDEX_ITEM_PRICE = 6;
        public const int ROW_INDEX_ITEM_DESCR = 7;
        public const int ROW_INDEX_ITEM_TAGS = 8;
        public const int ROW_INDEX_ITEM_MIN_QTY = 9;
        public const int ROW_INDEX_ITEM_MAX_QTY = 10;
        public const int ROW_INDEX_ITEM_REORDER = 11;
        public const int ROW_INDEX_ITEM_EXP_DAYS = 12;
        public const int ROW_INDEX_ITEM_COLOR = 13;
        public const int ROW_INDEX_ITEM_SIZE = 14;
        public const int ROW_INDEX_ITEM_SUB_CATEGORY = 15;
        public const int ROW_INDEX_ITEM_COMMON_SKU = 16;

        private int m_SelectedItemsType = 0;
        private string m_SelectedSourceType = "";
        private string m_SelectedFileName = "";
        /// <summary>
        /// Cell texts of the sheet's first row, one per column up to the last used column; stays
        /// null unless the load handler reads the workbook.
        /// </summary>
        string[] m_Line1Tokens = null;
        /// <summary>
        /// A single drop-down shared by all mapping cells. It is added to the grid's own controls,
        /// so the grid-relative cell rectangles can position it directly. It is visible only while
        /// a mapping is being chosen.
        /// </summary>
        ComboBox m_ExternalColumns = null;
        public ImportItemsFromExcelSheetDialog()
        {
            CLocale.SetLayout(this);
            InitializeComponent();
            WL.Apply(this);
            // DropDownList restricts the user to the listed header entries; the control starts
            // hidden and is sized and placed by the cell click handler.
            m_ExternalColumns = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Visible = false };
            dgvColumnMapping.Controls.Add(m_ExternalColumns);
            m_ExternalColumns.SelectedIndexChanged += ExternalColumns_SelectedIndexChanged;
        }

        private void ImportItemsFromExcelSheetDialog_Load(object sender, EventArgs e)
        {
            // Nothing is read or built at design time.
            if (this.DesignMode) return;
            try
            {
                // The workbook at SelectedFileName must already be set here. Only the first
                // worksheet and only its first row are read; EPPlus cells are 1-based, so cell
                // (1,1) becomes token index 0.
                using (ExcelPackage excelPackage = new ExcelPackage(new FileInfo(SelectedFileName)))
                {
                    if (excelPackage.Workbook != null && excelPackage.Workbook.Worksheets != null)
                    {
                        var sheet = excelPackage.Workbook.Worksheets.FirstOrDefault();
                        if (sheet != null)
                        {
                            int col_count = sheet.Dimension.End.Column;  //get Column Count
                            List<string> list_header = new List<string>();
                            for (int i = 1; i <= col_count; i++)
                            {
                                // string.Empty is passed as the default for cells without a value,
                                // so positions in the token list stay aligned with sheet columns.
                                list_header.Add(CTypeHelper.ToStr(sheet.Cells[1, i].Value, string.Empty));
                            }
                            m_Line1Tokens = list_header.ToArray();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // A failure to open or read the workbook disables Import, but the grid rows below
                // are still built so the dialog can show.
                Msg.Err(CLocale.GetTextByName("ERR_READING_FILE", "Error reading file."));
                btnImport.Enabled = false;
            }

            // Covers cases that raise no exception, such as a workbook with no worksheet, and
            // disables Import there too.
            if (m_Line1Tokens is null || m_Line1Tokens.Length == 0)
            {
                Msg.Err(CLocale.GetTextByName("ERR_READING_FILE", "Error reading file."));
                btnImport.Enabled = false;
            }

            //Build the Column Mapping
            DataGridViewRow dgvRow = null;
            // The mapping cell is a plain text cell; choosing a column happens through the shared
            // drop-down, not a combo-box cell.
            DataGridViewTextBoxCell tbCell = null, cbCell = null;
            // Seventeen rows are added in the exact order of the ROW_INDEX constants. Each has a
            // localized field name on a control-colored background, followed by an empty mapping
            // cell.
            dgvRow = new DataGridViewRow();

            tbCell = new DataGridViewTextBoxCell();
            tbCell.Value = CLocale.GetTextByName("ITEM_CODE", "Item Code");
            tbCell.Style.BackColor = SystemColors.Control;
            dgvRow.Cells.Add(tbCell);

            cbCell = new DataGridViewTextBoxCell();
            dgvRow.Cells.Add(cbCell);
            dgvColumnMapping.Rows.Add(dgvRow);

            dgvRow = new DataGridViewRow();
            tbCell = new DataGridViewTextBoxCell();
            tbCell.Value = CLocale.GetTextByName("ITEM_NAME", "Item Name");
            tbCell.Style.BackColor = SystemColors.Control;
            dgvRow.Cells.Add(tbCell);

            cbCell = new DataGridViewTextBoxCell();
            dgvRow.Cells.Add(cbCell);
            dgvColumnMapping.Rows.Add(dgvRow);

            dgvRow = new DataGridViewRow();
            tbCell = new DataGridViewTextBoxCell();
            tbCell.Value = CLocale.GetTextByName("UNIT_OF_MEASURE", "Unit Of Measure");
            tbCell.Style.BackColor = SystemColors.Control;
            dgvRow.Cells.Add(tbCell);

            cbCell = new DataGridViewTextBoxCell();
            dgvRow.Cells.Add(cbCell);
            dgvColumnMapping.Rows.Add(dgvRow);

            dgvRow = new DataGridViewRow();
            tbCell = new DataGridViewTextBoxCell();
            tbCell.Value = CLocale.GetTextByName("ITEM_CATEGORY", "Category");
            tbCell.Style.BackColor = SystemColors.Control;
            dgvRow.Cells.Add(tbCell);

            cbCell = new DataGridViewTextBoxCell();
            dgvRow.Cells.Add(cbCell);
            dgvColumnMapping.Rows.Add(dgvRow);

            dgvRow = new DataGridViewRow();
            tbCell = new DataGridViewTextBoxCell();
            tbCell.Value = CLocale.GetTextByName("ITEM_BRAND", "Brand");
            tbCell.Style.BackColor = SystemColors.Control;
            dgvRow.Cells.Add(tbCell);

            cbCell = new DataGridViewTextBoxCell();
            dgvRow.Cells.Add(cbCell);
            dgvColumnMapping.Rows.Add(dgvRow);

            dgvRow = new DataGridViewRow();
            tbCell = new DataGridViewTextBoxCell();
            tbCell.Value = CLocale.GetTextByName("MANUFACTURER", "Manufacturer");
            tbCell.Style.BackColor = SystemColors.Control;
            dgvRow.Cells.Add(tbCell);

            cbCell = new DataGridViewTextBoxCell();
            dgvRow.Cells.Add(cbCell);
            dgvColumnMapping.Rows.Add(dgvRow);

            dgvRow = new DataGridViewRow();
            tbCell = new DataGridViewTextBoxCell();
            tbCell.Value = CLocale.GetTextByName("SELLING_PRICE", "Selling Price");
            tbCell.Style.BackColor = SystemColors.Control;
            dgvRow.Cells.Add(tbCell);

            cbCell = new DataGridViewTextBoxCell();
            dgvRow.Cells.Add(cbCell);
            dgvColumnMapping.Rows.Add(dgvRow);

            dgvRow = new DataGridViewRow();
            tbCell = new DataGridViewTextBoxCell();
            tbCell.Value = CLocale.GetTextByName("DESCRIPTION", "Description");
            tbCell.Style.BackColor = SystemColors.Control;
            dgvRow.Cells.Add(tbCell);

            cbCell = new DataGridViewTextBoxCell();
            dgvRow.Cells.Add(cbCell);
            dgvColumnMapping.Rows.Add(dgvRow);

            dgvRow = new DataGridViewRow();
            tbCell = new DataGridViewTextBoxCell();
            tbCell.Value = CLocale.GetTextByName("SEARCH_TAGS", "Search Tags");
            tbCell.Style.BackColor = SystemColors.Control;
            dgvRow.Cells.Add(tbCell);

            cbCell = new DataGridViewTextBoxCell();
            dgvRow.Cells.Add(cbCell);
            dgvColumnMapping.Rows.Add(dgvRow);

            dgvRow = new DataGridViewRow();
            tbCell = new DataGridViewTextBoxCell();
            tbCell.Value = CLocale.GetTextByName("MINIMUM_SELLING_QUANTITY", "Minimum Selling Quantity");
            tbCell.Style.BackColor = SystemColors.Control;
            dgvRow.Cells.Add(tbCell);

            cbCell = new DataGridViewTextBoxCell();
            dgvRow.Cells.Add(cbCell);
            dgvColumnMapping.Rows.Add(dgvRow);

            dgvRow = new DataGridViewRow();
            tbCell = new DataGridViewTextBoxCell();
            tbCell.Value = CLocale.GetTextByName("MAXIMUM_SELLING_QUANTITY", "Maximum Selling Quantity");
            tbCell.Style.BackColor = SystemColors.Control;
            dgvRow.Cells.Add(tbCell);

            cbCell = new DataGridViewTextBoxCell();
            dgvRow.Cells.Add(cbCell);
            dgvColumnMapping.Rows.Add(dgvRow);

            dgvRow = new DataGridViewRow();
            tbCell = new DataGridViewTextBoxCell();
            tbCell.Value = CLocale.GetTextByName("RE_ORDER_LEVEL", "Re Order Level");
            tbCell.Style.BackColor = SystemColors.Control;
            dgvRow.Cells.Add(tbCell);

            cbCell = new DataGridViewTextBoxCell();
            dgvRow.Cells.Add(cbCell);
            dgvColumnMapping.Rows.Add(dgvRow);

            dgvRow = new DataGridViewRow();
            tbCell = new DataGridViewTextBoxCell();
            tbCell.Value = CLocale.GetTextByName("WARNING_DAYS_BEFORE_EXPIRY", "Warning Days Before Expiry");
            tbCell.Style.BackColor = SystemColors.Control;
            dgvRow.Cells.Add(tbCell);

            cbCell = new DataGridViewTextBoxCell();
            dgvRow.Cells.Add(cbCell);
            dgvColumnMapping.Rows.Add(dgvRow);

            dgvRow = new DataGridViewRow();
            tbCell = new DataGridViewTextBoxCell();
            tbCell.Value = CLocale.GetTextByName("COLOR", "Color");
            tbCell.Style.BackColor = SystemColors.Control;
            dgvRow.Cells.Add(tbCell);

            cbCell = new DataGridViewTextBoxCell();
            dgvRow.Cells.Add(cbCell);
            dgvColumnMapping.Rows.Add(dgvRow);

            dgvRow = new DataGridViewRow();
            tbCell = new DataGridViewTextBoxCell();
            tbCell.Value = CLocale.GetTextByName("SIZE", "Size");
            tbCell.Style.BackColor = SystemColors.Control;
            dgvRow.Cells.Add(tbCell);

            cbCell = new DataGridViewTextBoxCell();
            dgvRow.Cells.Add(cbCell);
            dgvColumnMapping.Rows.Add(dgvRow);

            dgvRow = new DataGridViewRow();
            tbCell = new DataGridViewTextBoxCell();
            tbCell.Value = CLocale.GetTextByName("SUB_CATEGORY", "Sub Category");
            tbCell.Style.BackColor = SystemColors.Control;
            dgvRow.Cells.Add(tbCell);

            cbCell = new DataGridViewTextBoxCell();
            dgvRow.Cells.Add(cbCell);
            dgvColumnMapping.Rows.Add(dgvRow);

            dgvRow = new DataGridViewRow();
            tbCell = new DataGridViewTextBoxCell();
            // Last row, index 16, matching ROW_INDEX_ITEM_COMMON_SKU. Adding or moving a row needs
            // a new constant plus matching lines in PreparingColoumnsMapping and btnImport_Click.
            tbCell.Value = CLocale.GetTextByName("COL_COMMON_SKU", "Common SKU");
            tbCell.Style.BackColor = SystemColors.Control;
            dgvRow.Cells.Add(tbCell);

            cbCell = new DataGridViewTextBoxCell();
            dgvRow.Cells.Add(cbCell);
            dgvColumnMapping.Rows.Add(dgvRow);

            // The default mapping is only filled when header tokens exist; otherwise every mapping
            // cell keeps a null Tag and the drop-down stays without entries.
            if (m_Line1Tokens != null && m_Line1Tokens.Length > 0)
            {
                PreparingColoumnsMapping(m_Line1Tokens);
            }
        }

        /// <summary>
        /// Builds a positional default mapping. Field row k gets header token k and Tag k+1 when
        /// the sheet has more than k columns; otherwise it gets an empty text and Tag 0. For a
        /// three-column sheet with headers Code, Name, Price, rows 0 to 2 show those headers with
        /// Tags 1, 2 and 3, and rows 3 to 16 stay blank with Tag 0.
        /// </summary>
        private void PreparingColoumnsMapping(string[] tokens)
        {
            //fill the Mapping
            if (tokens is null || tokens.Length == 0)
                return;

            var i = 0;
            if (tokens != null && tokens.Length > 0)
            {
                i = 0;
                dgvColumnMapping.Rows[0].Cells[1].Value = tokens != null && tokens.Length > 0 ? tokens[0] : "";
                // The Tag is the 1-based sheet column, which equals that header's index in the
                // drop-down because drop-down entry 0 is the blank choice.
                dgvColumnMapping.Rows[0].Cells[1].Tag = tokens != null && tokens.Length > 0 ? ROW_INDEX_ITEM_CODE + 1 : 0;
                dgvColumnMapping.Rows[1].Cells[1].Value = tokens != null && tokens.Length > 1 ? tokens[1] : "";
                dgvColumnMapping.Rows[1].Cells[1].Tag = tokens != null && tokens.Length > 1 ? ROW_INDEX_ITEM_NAME + 1 : 0;
                dgvColumnMapping.Rows[2].Cells[1].Value = tokens != null && tokens.Length > 2 ? tokens[2] : "";
                dgvColumnMapping.Rows[2].Cells[1].Tag = tokens != null && tokens.Length > 2 ? ROW_INDEX_ITEM_UOM + 1 : 0;
                dgvColumnMapping.Rows[3].Cells[1].Value = tokens != null && tokens.Length > 3 ? tokens[3] : "";
                dgvColumnMapping.Rows[3].Cells[1].Tag = tokens != null && tokens.Length > 3 ? ROW_INDEX_ITEM_CATEGORY + 1 : 0;
                dgvColumnMapping.Rows[4].Cells[1].Value = tokens != null && tokens.Length > 4 ? tokens[4] : "";
                dgvColumnMapping.Rows[4].Cells[1].Tag = tokens != null && tokens.Length > 4 ? ROW_INDEX_ITEM_BRAND + 1 : 0;
                dgvColumnMapping.Rows[5].Cells[1].Value = tokens != null && tokens.Length > 5 ? tokens[5] : "";
                dgvColumnMapping.Rows[5].Cells[1].Tag = tokens != null && tokens.Length > 5 ? ROW_INDEX_ITEM_MFR + 1 : 0;
                dgvColumnMapping.Rows[6].Cells[1].Value = tokens != null && tokens.Length > 6 ? tokens[6] : "";
                dgvColumnMapping.Rows[6].Cells[1].Tag = tokens != null && tokens.Length > 6 ? ROW_INDEX_ITEM_PRICE + 1 : 0;
                dgvColumnMapping.Rows[7].Cells[1].Value = tokens != null && tokens.Length > 7 ? tokens[7] : "";
                dgvColumnMapping.Rows[7].Cells[1].Tag = tokens != null && tokens.Length > 7 ? ROW_INDEX_ITEM_DESCR + 1 : 0;
                dgvColumnMapping.Rows[8].Cells[1].Value = tokens != null && tokens.Length > 8 ? tokens[8] : "";
                dgvColumnMapping.Rows[8].Cells[1].Tag = tokens != null && tokens.Length > 8 ? ROW_INDEX_ITEM_TAGS + 1 : 0;
                dgvColumnMapping.Rows[9].Cells[1].Value = tokens != null && tokens.Length > 9 ? tokens[9] : "";
                dgvColumnMapping.Rows[9].Cells[1].Tag = tokens != null && tokens.Length > 9 ? ROW_INDEX_ITEM_MIN_QTY + 1 : 0;
                // From here the bound uses the constant instead of a literal; the test is the
                // same: the sheet must have more columns than the row index.
                dgvColumnMapping.Rows[10].Cells[1].Value = tokens != null && tokens.Length > ROW_INDEX_ITEM_MAX_QTY ? tokens[10] : "";
                dgvColumnMapping.Rows[10].Cells[1].Tag = tokens != null && tokens.Length > ROW_INDEX_ITEM_MAX_QTY ? ROW_INDEX_ITEM_MAX_QTY + 1 : 0;
                dgvColumnMapping.Rows[11].Cells[1].Value = tokens != null && tokens.Length > ROW_INDEX_ITEM_REORDER ? tokens[11] : "";
                dgvColumnMapping.Rows[11].Cells[1].Tag = tokens != null && tokens.Length > ROW_INDEX_ITEM_REORDER ? ROW_INDEX_ITEM_REORDER + 1 : 0;
                dgvColumnMapping.Rows[12].Cells[1].Value = tokens != null && tokens.Length > ROW_INDEX_ITEM_EXP_DAYS ? tokens[12] : "";
                dgvColumnMapping.Rows[12].Cells[1].Tag = tokens != null && tokens.Length > ROW_INDEX_ITEM_EXP_DAYS ? ROW_INDEX_ITEM_EXP_DAYS + 1 : 0;
                dgvColumnMapping.Rows[13].Cells[1].Value = tokens != null && tokens.Length > ROW_INDEX_ITEM_COLOR ? tokens[13] : "";
                dgvColumnMapping.Rows[13].Cells[1].Tag = tokens != null && tokens.Length > ROW_INDEX_ITEM_COLOR ? ROW_INDEX_ITEM_COLOR + 1 : 0;
                dgvColumnMapping.Rows[14].Cells[1].Value = tokens != null && tokens.Length > ROW_INDEX_ITEM_SIZE ? tokens[14] : "";
                dgvColumnMapping.Rows[14].Cells[1].Tag = tokens != null && tokens.Length > ROW_INDEX_ITEM_SIZE ? ROW_INDEX_ITEM_SIZE + 1 : 0;
                dgvColumnMapping.Rows[15].Cells[1].Value = tokens != null && tokens.Length > ROW_INDEX_ITEM_SUB_CATEGORY ? tokens[15] : "";
                dgvColumnMapping.Rows[15].Cells[1].Tag = tokens != null && tokens.Length > ROW_INDEX_ITEM_SUB_CATEGORY ? ROW_INDEX_ITEM_SUB_CATEGORY + 1 : 0;
                dgvColumnMapping.Rows[16].Cells[1].Value = tokens != null && tokens.Length > ROW_INDEX_ITEM_COMMON_SKU ? tokens[16] : "";
                dgvColumnMapping.Rows[16].Cells[1].Tag = tokens != null && tokens.Length > ROW_INDEX_ITEM_COMMON_SKU ? ROW_INDEX_ITEM_COMMON_SKU + 1 : 0;
            }

            // Rebuilds the drop-down with a blank entry of value 0 for no mapping, then each
            // header at index and value i+1. For tokens Code and Name the entries are blank (0),
            // Code (1) and Name (2), matching the Tag convention above.
            m_ExternalColumns.Items.Clear();
            m_ExternalColumns.Items.Add(new CListBoxInt32Item() { Text = "", Value = 0 });
            for (i = 0; i < tokens.Length; i++)
            {
                m_ExternalColumns.Items.Add(new CListBoxInt32Item() { Text = tokens[i], Value = i + 1 });
            }
        }

        /// <summary>
        /// Only data cells of the second column open the drop-down. A header click reports row -1,
        /// and clicks on the field-name column are ignored.
        /// </summary>
        private void dgvColumnMapping_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                // The rectangle is in grid coordinates, which fits because the drop-down is a
                // child of the grid; passing true limits it to the visible part of the cell.
                var cellRectangle = dgvColumnMapping.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                m_ExternalColumns.Size = new Size(cellRectangle.Width, cellRectangle.Height);
                m_ExternalColumns.Location = new Point(cellRectangle.X, cellRectangle.Y);
                m_ExternalColumns.Visible = true;
                // The cell's Tag is read back as a drop-down index, with -1 passed as the default
                // for a missing Tag; only a non-negative value preselects an entry.
                var n = CTypeHelper.ToInt32(dgvColumnMapping.Rows[e.RowIndex].Cells[1].Tag, -1).Value;
                if (n >= 0)
                {
                    // Changing the index here raises ExternalColumns_SelectedIndexChanged. That
                    // handler writes the entry back into the current cell and hides the drop-down.
                    // Setting the index the drop-down already has raises nothing.
                    m_ExternalColumns.SelectedIndex = n;
                }
                // Shows the drop-down again in case the selection change above hid it.
                m_ExternalColumns.Visible = true;
            }
        }

        /// <summary>
        /// Writes the chosen header into the grid's current cell, which a click has just made the
        /// cell under the drop-down. It also stores the drop-down index in the Tag, so choosing
        /// entry 0, the blank entry, marks the field as unmapped.
        /// </summary>
        private void ExternalColumns_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_ExternalColumns.SelectedIndex >= 0 && dgvColumnMapping.CurrentCell != null)
            {
                // The cell shows the entry's Text, while the Tag gets the index; for header
                // entries the index equals the column plus one, the same as the entry's Value.
                dgvColumnMapping.CurrentCell.Value = (m_ExternalColumns.SelectedItem as CListBoxInt32Item).Text;
                dgvColumnMapping.CurrentCell.Tag = m_ExternalColumns.SelectedIndex;
                m_ExternalColumns.Visible = false;
            }
        }

        /// <summary>
        /// Converts the mapping into 0-based sheet column indexes and requires Item Name to be
        /// mapped. It then runs the row-by-row import on a background task while the wait dialog is
        /// shown.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            var colMap = new Dictionary<int, int>();

            // Each entry is the Tag minus one. Tag 3 maps the field to sheet column index 2, and
            // the blank choice, Tag 0, gives -1 for unmapped. If ToInt32 returns its -1 default,
            // the entry becomes -2. The same map is handed to ToItemImportViewModel for every row.
            colMap[ROW_INDEX_ITEM_CODE] = CTypeHelper.ToInt32(dgvColumnMapping.Rows[ROW_INDEX_ITEM_CODE].Cells[1].Tag, -1).Value - 1;
            colMap[ROW_INDEX_ITEM_NAME] = CTypeHelper.ToInt32(dgvColumnMapping.Rows[ROW_INDEX_ITEM_NAME].Cells[1].Tag, -1).Value - 1;
            colMap[ROW_INDEX_ITEM_UOM] = CTypeHelper.ToInt32(dgvColumnMapping.Rows[ROW_INDEX_ITEM_UOM].Cells[1].Tag, -1).Value - 1;
            colMap[ROW_INDEX_ITEM_CATEGORY] = CTypeHelper.ToInt32(dgvColumnMapping.Rows[ROW_INDEX_ITEM_CATEGORY].Cells[1].Tag, -1).Value - 1;
            colMap[ROW_INDEX_ITEM_BRAND] = CTypeHelper.ToInt32(dgvColumnMapping.Rows[ROW_INDEX_ITEM_BRAND].Cells[1].Tag, -1).Value - 1;
            colMap[ROW_INDEX_ITEM_MFR] = CTypeHelper.ToInt32(dgvColumnMapping.Rows[ROW_INDEX_ITEM_MFR].Cells[1].Tag, -1).Value - 1;
            colMap[ROW_INDEX_ITEM_PRICE] = CTypeHelper.ToInt32(dgvColumnMapping.Rows[ROW_INDEX_ITEM_PRICE].Cells[1].Tag, -1).Value - 1;
            colMap[ROW_INDEX_ITEM_DESCR] = CTypeHelper.ToInt32(dgvColumnMapping.Rows[ROW_INDEX_ITEM_DESCR].Cells[1].Tag, -1).Value - 1;
            colMap[ROW_INDEX_ITEM_TAGS] = CTypeHelper.ToInt32(dgvColumnMapping.Rows[ROW_INDEX_ITEM_TAGS].Cells[1].Tag, -1).Value - 1;
            colMap[ROW_INDEX_ITEM_MIN_QTY] = CTypeHelper.ToInt32(dgvColumnMapping.Rows[ROW_INDEX_ITEM_MIN_QTY].Cells[1].Tag, -1).Value - 1;
            colMap[ROW_INDEX_ITEM_MAX_QTY] = CTypeHelper.ToInt32(dgvColumnMapping.Rows[ROW_INDEX_ITEM_MAX_QTY].Cells[1].Tag, -1).Value - 1;
            colMap[ROW_INDEX_ITEM_REORDER] = CTypeHelper.ToInt32(dgvColumnMapping.Rows[ROW_INDEX_ITEM_REORDER].Cells[1].Tag, -1).Value - 1;
            colMap[ROW_INDEX_ITEM_EXP_DAYS] = CTypeHelper.ToInt32(dgvColumnMapping.Rows[ROW_INDEX_ITEM_EXP_DAYS].Cells[1].Tag, -1).Value - 1;
            colMap[ROW_INDEX_ITEM_COLOR] = CTypeHelper.ToInt32(dgvColumnMapping.Rows[ROW_INDEX_ITEM_COLOR].Cells[1].Tag, -1).Value - 1;
            colMap[ROW_INDEX_ITEM_SIZE] = CTypeHelper.ToInt32(dgvColumnMapping.Rows[ROW_INDEX_ITEM_SIZE].Cells[1].Tag, -1).Value - 1;
            colMap[ROW_INDEX_ITEM_SUB_CATEGORY] = CTypeHelper.ToInt32(dgvColumnMapping.Rows[ROW_INDEX_ITEM_SUB_CATEGORY].Cells[1].Tag, -1).Value - 1;
            colMap[ROW_INDEX_ITEM_COMMON_SKU] = CTypeHelper.ToInt32(dgvColumnMapping.Rows[ROW_INDEX_ITEM_COMMON_SKU].Cells[1].Tag, -1).Value - 1;

            // Item Name is the only field checked here; any negative index stops the import before
            // the file is opened again.
            if (colMap[ROW_INDEX_ITEM_NAME] < 0)
            {
                Msg.Err(CLocale.GetTextByName("ERR_ITEM_NAME_NOT_MAPPED", "Item Name must be mapped for import."));
                return;
            }

            // Read on the UI thread before the task starts, so the background loop works with a
            // plain bool instead of the check box.
            bool skipFirstRow = cbFirstRowContainsColumnHeaders.Checked;

            // One log file per day under the application's Logs folder, named from the
            // day-month-year date; each run appends a banner, then one line per failed row.
            string logFileName = Path.Combine(CUtility.ApplicationDirectory.FullName,"Logs", $"Item_Import_{DateTime.Now.ToString("dd-MM-yyyy")}.log");

            File.AppendAllText(logFileName, "*******************************************************************************************" + Environment.NewLine);
            File.AppendAllText(logFileName, "******************STARTING TO IMPORT ITEMS LIST********************************************" + Environment.NewLine);
            File.AppendAllText(logFileName, "*******************************************************************************************" + Environment.NewLine);

            CImportItemViewModel vmItemImport = null;
            VMItem vmItem = null;
            var sbError = new StringBuilder();
            // The task is not awaited. The row loop, cache refresh and error handling run on a
            // pool thread, and UI work is sent back through CUtility.InvokeUIMethod.
            Task.Run(() =>
            {
                try
                {
                    // The workbook is opened again instead of reusing the header tokens, so every
                    // data row is read from the file, including row 1 unless it is skipped.
                    using (ExcelPackage excelPackage = new ExcelPackage(new FileInfo(SelectedFileName)))
                    {
                        if (excelPackage.Workbook != null && excelPackage.Workbook.Worksheets != null)
                        {
                            var sheet = excelPackage.Workbook.Worksheets.FirstOrDefault();
                            if (sheet != null)
                            {
                                int col_count = sheet.Dimension.End.Column;  //get Column Count
                                int row_count = sheet.Dimension.End.Row;
                                List<string> tokens = null;

                                // Sheet rows are 1-based up to the last used row; when the check
                                // box is ticked, row 1 is treated as headers and not imported.
                                for (int iRow = 1; iRow <= row_count; iRow++) //get Row Count
                                {
                                    //if the first row contains column headers then
                                    //skip the first row
                                    if (iRow == 1 && skipFirstRow)
                                    {
                                        continue;
                                    }

                                    // Each row yields one string per used column, with
                                    // string.Empty as the default for valueless cells, so token
                                    // positions line up with the 0-based indexes in colMap.
                                    tokens = new List<string>();
                                    for (int i = 1; i <= col_count; i++)
                                    {
                                        tokens.Add(CTypeHelper.ToStr(sheet.Cells[iRow, i].Value, string.Empty));
                                    }

                                    vmItemImport = new CImportItemViewModel().ToItemImportViewModel(tokens, colMap);
                                    // Rows the view model does not mark as valid are skipped, with
                                    // no log entry and no error text.
                                    if (vmItemImport.IsValid)
                                    {
                                        WaitDialog.UpdateWaitDialogMessage(string.Format(CLocale.GetTextByName("INFO_IMPORTING_ITEM", "Importing Item {0}. Please wait..."), vmItemImport.ItemName));

                                        vmItemImport.ItemType = this.SelectedItemsType;

                                        vmItem = null;
                                        // The third argument is false for every row. Any return
                                        // code other than Success is recorded with the row's cells
                                        // joined by commas, both in the log file and in sbError
                                        // for the viewer shown afterwards.
                                        var r = CClientContext.Current.LinkedPOS.ImportItem(vmItemImport, out vmItem, false);
                                        if (r != enReturnCode.Success)
                                        {
                                            File.AppendAllText(logFileName, $"[{r.ToString()}] [{string.Join(",", tokens)}]" + Environment.NewLine);
                                            sbError.AppendLine(string.Format("[{0}] [{1}]", r.ToString(), string.Join(",", tokens)));
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The items and products cache is refreshed once, after all rows, for the
                    // current language.
                    CAppCache.INSTANCE.RefreshItemsAndProductsCache(CClientContext.Current.LinkedPOS.CurrentLanguage.LanguageISO2);

                    CUtility.InvokeUIMethod(this.FindForm(), () =>
                    {
                        WaitDialog.HideWaitDialog();
                    });
                }
                catch (Exception ex)
                {
                    // An exception stops the remaining rows, but rows already imported stay
                    // imported. The exception is written to the application log and a message is
                    // shown on the UI thread.
                    CLoggingHelper.INSTANCE.Write(ex);
                    CUtility.InvokeUIMethod(this, () =>
                    {
                        Msg.Err(CLocale.GetTextByName("ERR_IMPORTING_ITEM_LIST", "Error occurred during import of Items List."));
                    });
                }
                finally
                {
                    // The finally block hides the wait dialog on every path, including after an
                    // exception.
                    CUtility.InvokeUIMethod(this.FindForm(), () =>
                    {
                        WaitDialog.HideWaitDialog();
                    });
                }
            });

            // The title and the message get the same localized text; the background task replaces
            // the message for each item it imports and hides the dialog at the end.
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_PLEASE_WAIT", "Please wait..."), CLocale.GetTextByName("INFO_PLEASE_WAIT", "Please wait..."));

            // Failed rows collected by the task are shown in a log viewer; the builder is then
            // emptied and released.
            if (sbError.Length > 0)
            {
                using (var dlg = new ViewLogDialog() { LogText = sbError.ToString() })
                {
                    dlg.ShowDialog();
                }

                sbError.Clear();
                sbError.Length = 0;
                sbError = null;
            }
            // OK is set even when some rows failed; only an unmapped Item Name returns early and
            // keeps the dialog open.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the dialog without reading or importing anything.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
