/*
 * Lets the user match the columns of a spreadsheet to item fields and then creates an item for
 * each data row. Load reads the cells of row 1 from the first worksheet and adds one grid row per
 * field in the order of the ROW_INDEX constants. It preselects column k+1 for grid row k, and
 * clicking a mapping cell moves one shared drop-down over it so the choice can be changed. Each
 * field's choice is kept in its mapping cell's Tag as a one-based column number, with 0 for none.
 * btnImport_Click turns those Tags into zero-based token indices keyed by the same constants, then
 * reopens the sheet on a background task, imports each row, recalculates discount, tax and margin,
 * and gathers failures and negative margins for display afterwards. The grid row order, the
 * constant values, the Tag numbers and the drop-down entry positions all have to agree for a field
 * to reach the right column.
 */
namespace ElteRio.LinkedPOS
{
    using ElteRio.Barcoder;
    using ElteRio.Common;
    using ElteRio.LinkedPOS.AppContext;
    using ElteRio.LinkedPOS.Exceptions;
    using ElteRio.LinkedPOS.IntegrationKit;
    using ElteRio.Windows;
    using OfficeOpenXml;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    /// <summary>
    /// Lets the user map the columns of the first worksheet of SelectedFileName to item fields,
    /// then imports each row through ImportItem. The caller sets SelectedFileName and
    /// SelectedItemsType before the dialog loads.
    /// </summary>
    public class ImportItemsFromExcelSheetDialogEx : ThemedForm
    {
        /// <summary>
        /// These constants serve two purposes: each is the index of a field's row in the mapping
        /// grid and the key for that field in the column map built on import. Load adds the grid
        /// rows in this same order, so values 0 to 30 must stay consecutive and keep this order.
        /// Fields set to -1 get no grid row and no map entry.
        /// </summary>
        public const int ROW_INDEX_ITEM_CODE = 0;
        public const int ROW_INDEX_ITEM_INTERNATIONAL_CODE = 1;
        public const int ROW_INDEX_ITEM_INTERNAL_CODE = 2;
        public const int ROW_INDEX_ITEM_FULL_NAME = 3;
        public const int ROW_INDEX_ITEM_SHORT_NAME = 4;
        public const int ROW_INDEX_ITEM_UOM = 5;
        public const int ROW_INDEX_ITEM_PURCHASE_QUANTITY_SIZE = 6;
        public const int ROW_INDEX_ITEM_DEPARTMENT_CODE = 7;
        public const int ROW_INDEX_ITEM_DEPARTMENT = 8;
        public const int ROW_INDEX_ITEM_SECTION_CODE = 9;
        public const int ROW_INDEX_ITEM_SECTION = 10;
        public const int ROW_INDEX_ITEM_CATEGORY_CODE = 11;
        public const int ROW_INDEX_ITEM_CATEGORY = 12;
        public const int ROW_INDEX_ITEM_SUB_CATEGORY_CODE = 13;
        public const int ROW_INDEX_ITEM_SUB_CATEGORY = 14;
        public const int ROW_INDEX_ITEM_BRAND = 15;
        public const int ROW_INDEX_ITEM_MANUFACTURER = 16;
        public const int ROW_INDEX_ITEM_PURCHASE_PRICE = 17;
        public const int ROW_INDEX_ITEM_PURCHASE_DISCOUNT_PERCENT = 18;
        public const int ROW_INDEX_ITEM_PURCHASE_DISCOUNT_AMOUNT = 19;
        public const int ROW_INDEX_ITEM_PURCHASE_PRICE_AFTER_DISC = 20;
        public const int ROW_INDEX_ITEM_PURCHASE_TAX_PERCENT = 21;
        public const int ROW_INDEX_ITEM_PURCHASE_TAX_AMOUNT = 22;
        public const int ROW_INDEX_ITEM_PURCHASE_PRICE_AFTER_TAX = 23;
        public const int ROW_INDEX_ITEM_SELLING_PRICE = 24;
        public const int ROW_INDEX_ITEM_MARGIN = 25;
        public const int ROW_INDEX_ITEM_SELLING_PRICE_TAX_INCL = 26;
        public const int ROW_INDEX_ITEM_MIN_QTY = 27;
        public const int ROW_INDEX_ITEM_MAX_QTY = 28;
        /// <summary>
        /// ROW_INDEX_ITEM_REORDER through ROW_INDEX_ITEM_TAGS all share -1, so none of them has a
        /// grid row and btnImport_Click puts none of them in colMap. Giving one of them a real
        /// position means adding a grid row in Load, a default in PreparingColoumnsMapping and a
        /// map entry in btnImport_Click at the same index, either as 31 or by shifting every
        /// constant after it.
        /// </summary>
        public const int ROW_INDEX_ITEM_REORDER = -1;
        public const int ROW_INDEX_ITEM_EXP_DAYS = -1;
        public const int ROW_INDEX_ITEM_COLOR = -1;
        public const int ROW_INDEX_ITEM_SIZE = -1;
        public const int ROW_INDEX_ITEM_COMMON_SKU = -1;
        public const int ROW_INDEX_ITEM_DESCR = -1;
        public const int ROW_INDEX_ITEM_TAGS = -1;
        /// <summary>
        /// Rack and supplier account number continue the run at 29 and 30, so the grid holds 31
        /// rows, numbered 0 through 30.
        /// </summary>
        public const int ROW_INDEX_ITEM_RACK = 29;
        public const int ROW_INDEX_SUPPLIER_ACCOUNT_NUMBER = 30;

        string m_SelectedSourceType = "";
        string m_SelectedFileName = "";
        /// <summary>
        /// Read on the pool thread during import and written into the view model of every row that
        /// passes IsValid.
        /// </summary>
        int m_SelectedItemsType;

        /// <summary>
        /// Cells of sheet row 1 as read at load time, one string per column from A to the last used
        /// column. It stays null when the file cannot be read or has no worksheet, and
        /// PreparingColoumnsMapping is then never called.
        /// </summary>
        string[] m_Line1Tokens;
        /// <summary>
        /// One drop-down shared by all mapping cells. It sits inside the grid, stays hidden until a
        /// cell in column 1 is clicked, and its entry positions match the numbers stored in the
        /// cell Tags.
        /// </summary>
        ComboBox m_ExternalColumns;
        /// <summary>
        /// Designer container for components; Dispose releases it together with the form.
        /// </summary>
        private IContainer components;
        private Heading1 lblHeading;
        private ButtonEx btnCancel;
        private ButtonEx btnImport;
        private PanelEx pnlClientArea;
        /// <summary>
        /// Read only when Import is clicked; when checked, sheet row 1 is left out of the import
        /// but is still used for the column list.
        /// </summary>
        private CheckBoxEx cbFirstRowContainsColumnHeaders;
        private PanelEx pnlGridWrapper;
        /// <summary>
        /// Column 0 holds the localised field label and column 1 the chosen column, with the header
        /// text in the cell's Value and the drop-down position in its Tag.
        /// </summary>
        private DataGridView dgvColumnMapping;
        private DataGridViewTextBoxColumn ItemColumns;
        private DataGridViewTextBoxColumn ExternlaColumns;
        private TableLayoutPanelEx tblMain;
        private TableLayoutPanelEx tableLayoutPanel1;

        public string SelectedSourceType
        {
            get { return m_SelectedSourceType; }
            set { m_SelectedSourceType = value; }
        }

        /// <summary>
        /// This path is read when the dialog loads and again on import, so the file is opened
        /// twice. The mapping always comes from the header row read at load time.
        /// </summary>
        public string SelectedFileName
        {
            get { return m_SelectedFileName; }
            set { m_SelectedFileName = value; }
        }
        /// <summary>
        /// Assigned as ItemType to every item imported from the sheet.
        /// </summary>
        public int SelectedItemsType
        {
            get { return m_SelectedItemsType; }
            set { m_SelectedItemsType = value; }
        }

        /// <summary>
        /// Creates the designer controls first and then the floating column picker, which
        /// InitializeComponent does not build.
        /// </summary>
        public ImportItemsFromExcelSheetDialogEx()
        {
            CLocale.SetLayout(this);
            InitializeComponent();
            // Called after InitializeComponent, so the form it receives already contains all of
            // its designer controls.
            WhiteLabel.WL.Apply(this);

            // DropDownList limits the user to the listed columns, with no free text.
            m_ExternalColumns = new ComboBox()
            {
                DropDownStyle = ComboBoxStyle.DropDownList,
                Visible = false
            };
            // Adding the combo to the grid's own controls puts it in the grid's coordinate space.
            // The click handler relies on this when it places the combo over a cell.
            dgvColumnMapping.Controls.Add(m_ExternalColumns);
            // Subscribed once here. A SelectedIndex assignment made by the click handler raises
            // this event just as a user's choice does.
            m_ExternalColumns.SelectedIndexChanged += ExternalColumns_SelectedIndexChanged;
        }

        /// <summary>
        /// Runs when the form is first shown and is wired in InitializeComponent. It reads the
        /// header row, builds the 31 mapping rows and then fills their defaults, in that order,
        /// because PreparingColoumnsMapping indexes rows that must already exist.
        /// </summary>
        private void ImportItemsFromExcelSheetDialog_Load(object sender, EventArgs e)
        {
            // In the forms designer no file path is set, so the method returns before any file is
            // read or any row is added.
            if (this.DesignMode)
            {
                return;
            }

            try
            {
                // The path comes from SelectedFileName, so the caller has to set it before showing
                // the dialog for the header row to be found.
                FileInfo fileInfo = new FileInfo(SelectedFileName);
                // The package is disposed at the end of this block, so the file is not held open
                // while the dialog waits for the user.
                using (ExcelPackage excelFile = new ExcelPackage(fileInfo))
                {
                    if (excelFile.Workbook != null && excelFile.Workbook.Worksheets != null)
                    {
                        // Only the first worksheet is used, both here and during the import.
                        ExcelWorksheet worksheet = excelFile.Workbook.Worksheets.FirstOrDefault();
                        // With no worksheet, m_Line1Tokens stays null and the check after the
                        // catch reports the error instead.
                        if (worksheet != null)
                        {
                            // Columns are read from 1 up to the last used column of the sheet, so
                            // token 0 is always column A even when the used range starts further
                            // right. The header list is as wide as the used range, padded with
                            // empty strings. EPPlus cell indices are 1-based. An empty worksheet
                            // has a null Dimension, which lands in the catch below.
                            int totalCols = worksheet.Dimension.End.Column;
                            // Collected into a list first because the number of columns is known
                            // only at run time.
                            List<string> arrTokens = new List<string>();
                            for (int colIndex = 1; colIndex <= totalCols; colIndex++)
                            {
                                // Row 1 is always read for the mapping list, whether or not the
                                // checkbox says it holds headers. The checkbox only controls
                                // whether the import skips that row.
                                arrTokens.Add(CTypeHelper.ToStr(worksheet.Cells[1, colIndex].Value));
                            }
                            // Kept in a field so the combo list and the default mappings can be
                            // built after all grid rows exist.
                            m_Line1Tokens = arrTokens.ToArray();
                        }
                    }
                }
            }
            catch
            {
                // On a read failure the grid is still built below so the dialog opens, but Import
                // stays disabled.
                Msg.Err(CLocale.GetTextByName("ERR_READING_FILE", "Error reading file."));
                // With the button disabled, the user cannot start btnImport_Click for a file that
                // failed to read here.
                btnImport.Enabled = false;
            }

            // Also covers a file that opened without an exception but gave no header cells, such
            // as a workbook with no worksheet.
            if(m_Line1Tokens == null || m_Line1Tokens.Length == 0)
            {
                Msg.Err(CLocale.GetTextByName("ERR_READING_FILE", "Error reading file."));
                btnImport.Enabled = false;
            }

            // Reused for each of the 31 field rows below; every block assigns new row and cell
            // instances before adding them.
            DataGridViewRow row = null;
            // The second cell of each row. PreparingColoumnsMapping and the combo handler later
            // write the header text into its Value and the column position into its Tag.
            DataGridViewTextBoxCell colComboCell = null;

            // Rows are added in the order of the ROW_INDEX constants. Inserting, removing or
            // reordering one here shifts every mapping after it.
            row = new DataGridViewRow();
            // Grid row 0, ROW_INDEX_ITEM_CODE, with column A as its default. The label cell gets
            // the system control colour, unlike the mapping cell beside it.
            DataGridViewTextBoxCell productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("ITEM_CODE", "Item Code");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 1, ROW_INDEX_ITEM_INTERNATIONAL_CODE; its default is column B when the
            // header row reaches that far.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("COL_INTL_ITEM_CODE", "International Item Code");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 2, ROW_INDEX_ITEM_INTERNAL_CODE; default column C.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("COL_INT_ITEM_CODE", "Internal Item Code");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 3, ROW_INDEX_ITEM_FULL_NAME, the one field btnImport_Click requires;
            // default column D.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("ITEM_FULL_NAME", "Item Full Name");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 4, ROW_INDEX_ITEM_SHORT_NAME; default column E.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("ITEM_SHORT_NAME", "Item Short Name");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 5, ROW_INDEX_ITEM_UOM; default column F.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("UNIT_OF_MEASURE", "Unit Of Measure");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 6, ROW_INDEX_ITEM_PURCHASE_QUANTITY_SIZE; default column G.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("PURCHASE_QUANTITY_SIZE", "Purchase Quantity Size");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 7, ROW_INDEX_ITEM_DEPARTMENT_CODE; default column H.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("ITEM_DEPARTMENT_CODE", "Item Department Code");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 8, ROW_INDEX_ITEM_DEPARTMENT; default column I.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("ITEM_DEPARTMENT", "Item Department");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 9, ROW_INDEX_ITEM_SECTION_CODE; default column J.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("ITEM_SECTION_CODE", "Item Section Code");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 10, ROW_INDEX_ITEM_SECTION; default column K.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("ITEM_SECTION", "Item Section");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 11, ROW_INDEX_ITEM_CATEGORY_CODE; default column L.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("ITEM_CATEGORY_CODE", "Category Code");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 12, ROW_INDEX_ITEM_CATEGORY; default column M.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("ITEM_CATEGORY", "Category");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 13, ROW_INDEX_ITEM_SUB_CATEGORY_CODE; default column N.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("SUB_CATEGORY_CODE", "Sub Category Code");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 14, ROW_INDEX_ITEM_SUB_CATEGORY; default column O.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("SUB_CATEGORY", "Sub Category");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 15, ROW_INDEX_ITEM_BRAND; default column P.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("ITEM_BRAND", "Brand");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 16, ROW_INDEX_ITEM_MANUFACTURER; default column Q.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("MANUFACTURER", "Manufacturer");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 17, ROW_INDEX_ITEM_PURCHASE_PRICE; default column R.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("PURCHASE_PRICE", "Purchase Price");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 18, ROW_INDEX_ITEM_PURCHASE_DISCOUNT_PERCENT; default column S.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("PURCHASE_DISCOUNT_PERCENT", "Purchase Discount %");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 19, ROW_INDEX_ITEM_PURCHASE_DISCOUNT_AMOUNT; default column T.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("PURCHASE_DISCOUNT_AMOUNT", "Purchase Discount Amount");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 20, ROW_INDEX_ITEM_PURCHASE_PRICE_AFTER_DISC; default column U.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("PURCHASE_PRICE_AFTER_DISCOUNT", "Purchase Price After Discount");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 21, ROW_INDEX_ITEM_PURCHASE_TAX_PERCENT; default column V.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("PURCHASE_PRICE_TAX_PERCENT", "Purchase Price Tax %");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 22, ROW_INDEX_ITEM_PURCHASE_TAX_AMOUNT; default column W.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("PURCHASE_PRICE_TAX_AMOUNT", "Purchase Price Tax Amount");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 23, ROW_INDEX_ITEM_PURCHASE_PRICE_AFTER_TAX; default column X.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("PURCHASE_PRICE_AFTER_TAX", "Purchase Price After Tax");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 24, ROW_INDEX_ITEM_SELLING_PRICE; default column Y.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("SELLING_PRICE", "Selling Price");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 25, ROW_INDEX_ITEM_MARGIN; default column Z.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("MARGIN", "Margin");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 26, ROW_INDEX_ITEM_SELLING_PRICE_TAX_INCL; default column AA.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("PRICE_INCLUSIVE_SALE_TAX", "Price Inclusive Sale Tax");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 27, ROW_INDEX_ITEM_MIN_QTY; default column AB.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("MINIMUM_SELLING_QUANTITY", "Minimum Selling Quantity");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 28, ROW_INDEX_ITEM_MAX_QTY; default column AC.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("MAXIMUM_SELLING_QUANTITY", "Maximum Selling Quantity");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 29, ROW_INDEX_ITEM_RACK; default column AD.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("COL_RACK", "Rack");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            // Grid row 30, ROW_INDEX_SUPPLIER_ACCOUNT_NUMBER, the last row; default column AE.
            // PreparingColoumnsMapping and btnImport_Click both index up to this row, so all 31
            // rows must exist before either runs.
            row = new DataGridViewRow();
            productIdCell = new DataGridViewTextBoxCell();
            productIdCell.Value = CLocale.GetTextByName("SUPPLIER_ACCOUNT_NUMBER", "Supplier Account Number");
            productIdCell.Style.BackColor = SystemColors.Control;
            row.Cells.Add(productIdCell);
            colComboCell = new DataGridViewTextBoxCell();
            row.Cells.Add(colComboCell);
            dgvColumnMapping.Rows.Add(row);

            if (m_Line1Tokens != null && m_Line1Tokens.Length != 0)
            {
                // Mapping defaults and the combo list are filled only when a header row was read;
                // otherwise every mapping Tag stays null.
                PreparingColoumnsMapping(m_Line1Tokens);
            }
        }
        /// <summary>
        /// Gives each mapping cell a default column and rebuilds the combo list from the header
        /// tokens.
        /// </summary>
        private void PreparingColoumnsMapping(string[] tokens)
        {
            // With no tokens the method returns before touching either the grid defaults or the
            // combo list, so both keep whatever they held.
            if (tokens == null || tokens.Length == 0)
            {
                return;
            }

            if (tokens != null && tokens.Length != 0)
            {
                // Each mapping cell's Tag holds the position of the chosen entry in
                // m_ExternalColumns. Position 0 is the blank "not mapped" entry, and n means
                // spreadsheet column n, counted from 1. By default grid row k maps to column k+1,
                // so a sheet laid out in constant order needs no changes. With 12 header cells,
                // rows 0 to 11 are mapped and the rest get an empty value and Tag 0.
                dgvColumnMapping.Rows[0].Cells[1].Value = (tokens.Length > 0 ? tokens[0] : "");
                dgvColumnMapping.Rows[0].Cells[1].Tag = (tokens.Length > 0 ? 1 : 0);

                dgvColumnMapping.Rows[1].Cells[1].Value = (tokens.Length > 1 ? tokens[1] : "");
                dgvColumnMapping.Rows[1].Cells[1].Tag = (tokens.Length > 1 ? 2 : 0);

                dgvColumnMapping.Rows[2].Cells[1].Value = (tokens.Length > 2 ? tokens[2] : "");
                dgvColumnMapping.Rows[2].Cells[1].Tag = (tokens.Length > 2 ? 3 : 0);

                dgvColumnMapping.Rows[3].Cells[1].Value = (tokens.Length > 3 ? tokens[3] : "");
                dgvColumnMapping.Rows[3].Cells[1].Tag = (tokens.Length > 3 ? 4 : 0);

                dgvColumnMapping.Rows[4].Cells[1].Value = (tokens.Length > 4 ? tokens[4] : "");
                dgvColumnMapping.Rows[4].Cells[1].Tag = (tokens.Length > 4 ? 5 : 0);

                dgvColumnMapping.Rows[5].Cells[1].Value = (tokens.Length > 5 ? tokens[5] : "");
                dgvColumnMapping.Rows[5].Cells[1].Tag = (tokens.Length > 5 ? 6 : 0);

                dgvColumnMapping.Rows[6].Cells[1].Value = (tokens.Length > 6 ? tokens[6] : "");
                dgvColumnMapping.Rows[6].Cells[1].Tag = (tokens.Length > 6 ? 7 : 0);

                dgvColumnMapping.Rows[7].Cells[1].Value = (tokens.Length > 7 ? tokens[7] : "");
                dgvColumnMapping.Rows[7].Cells[1].Tag = (tokens.Length > 7 ? 8 : 0);

                dgvColumnMapping.Rows[8].Cells[1].Value = (tokens.Length > 8 ? tokens[8] : "");
                dgvColumnMapping.Rows[8].Cells[1].Tag = (tokens.Length > 8 ? 9 : 0);

                dgvColumnMapping.Rows[9].Cells[1].Value = (tokens.Length > 9 ? tokens[9] : "");
                // From here on, the Tag is written as the next constant rather than a literal.
                // That equals the row index plus one only while the constants stay consecutive.
                dgvColumnMapping.Rows[9].Cells[1].Tag = (tokens.Length > 9 ? ROW_INDEX_ITEM_SECTION : 0);

                dgvColumnMapping.Rows[ROW_INDEX_ITEM_SECTION].Cells[1].Value = (tokens.Length > ROW_INDEX_ITEM_SECTION ? tokens[ROW_INDEX_ITEM_SECTION] : "");
                // Row 10 shows token 10, the header of column K, and stores
                // ROW_INDEX_ITEM_CATEGORY_CODE, which is 11 and so also means column K.
                dgvColumnMapping.Rows[ROW_INDEX_ITEM_SECTION].Cells[1].Tag = (tokens.Length > ROW_INDEX_ITEM_SECTION ? ROW_INDEX_ITEM_CATEGORY_CODE : 0);

                dgvColumnMapping.Rows[ROW_INDEX_ITEM_CATEGORY_CODE].Cells[1].Value = (tokens.Length > ROW_INDEX_ITEM_CATEGORY_CODE ? tokens[ROW_INDEX_ITEM_CATEGORY_CODE] : "");
                dgvColumnMapping.Rows[ROW_INDEX_ITEM_CATEGORY_CODE].Cells[1].Tag = (tokens.Length > ROW_INDEX_ITEM_CATEGORY_CODE ? ROW_INDEX_ITEM_CATEGORY : 0);

                dgvColumnMapping.Rows[ROW_INDEX_ITEM_CATEGORY].Cells[1].Value = (tokens.Length > ROW_INDEX_ITEM_CATEGORY ? tokens[ROW_INDEX_ITEM_CATEGORY] : "");
                dgvColumnMapping.Rows[ROW_INDEX_ITEM_CATEGORY].Cells[1].Tag = (tokens.Length > ROW_INDEX_ITEM_CATEGORY ? ROW_INDEX_ITEM_SUB_CATEGORY_CODE : 0);

                dgvColumnMapping.Rows[ROW_INDEX_ITEM_SUB_CATEGORY_CODE].Cells[1].Value = (tokens.Length > ROW_INDEX_ITEM_SUB_CATEGORY_CODE ? tokens[ROW_INDEX_ITEM_SUB_CATEGORY_CODE] : "");
                dgvColumnMapping.Rows[ROW_INDEX_ITEM_SUB_CATEGORY_CODE].Cells[1].Tag = (tokens.Length > ROW_INDEX_ITEM_SUB_CATEGORY_CODE ? ROW_INDEX_ITEM_SUB_CATEGORY : 0);

                dgvColumnMapping.Rows[ROW_INDEX_ITEM_SUB_CATEGORY].Cells[1].Value = (tokens.Length > ROW_INDEX_ITEM_SUB_CATEGORY ? tokens[ROW_INDEX_ITEM_SUB_CATEGORY] : "");
                dgvColumnMapping.Rows[ROW_INDEX_ITEM_SUB_CATEGORY].Cells[1].Tag = (tokens.Length > ROW_INDEX_ITEM_SUB_CATEGORY ? ROW_INDEX_ITEM_BRAND : 0);

                dgvColumnMapping.Rows[ROW_INDEX_ITEM_BRAND].Cells[1].Value = (tokens.Length > ROW_INDEX_ITEM_BRAND ? tokens[ROW_INDEX_ITEM_BRAND] : "");
                dgvColumnMapping.Rows[ROW_INDEX_ITEM_BRAND].Cells[1].Tag = (tokens.Length > ROW_INDEX_ITEM_BRAND ? ROW_INDEX_ITEM_MANUFACTURER : 0);

                dgvColumnMapping.Rows[ROW_INDEX_ITEM_MANUFACTURER].Cells[1].Value = (tokens.Length > ROW_INDEX_ITEM_MANUFACTURER ? tokens[ROW_INDEX_ITEM_MANUFACTURER] : "");
                dgvColumnMapping.Rows[ROW_INDEX_ITEM_MANUFACTURER].Cells[1].Tag = (tokens.Length > ROW_INDEX_ITEM_MANUFACTURER ? ROW_INDEX_ITEM_PURCHASE_PRICE : 0);

                dgvColumnMapping.Rows[ROW_INDEX_ITEM_PURCHASE_PRICE].Cells[1].Value = (tokens.Length > ROW_INDEX_ITEM_PURCHASE_PRICE ? tokens[ROW_INDEX_ITEM_PURCHASE_PRICE] : "");
                dgvColumnMapping.Rows[ROW_INDEX_ITEM_PURCHASE_PRICE].Cells[1].Tag = (tokens.Length > ROW_INDEX_ITEM_PURCHASE_PRICE ? ROW_INDEX_ITEM_PURCHASE_DISCOUNT_PERCENT : 0);

                dgvColumnMapping.Rows[ROW_INDEX_ITEM_PURCHASE_DISCOUNT_PERCENT].Cells[1].Value = (tokens.Length > ROW_INDEX_ITEM_PURCHASE_DISCOUNT_PERCENT ? tokens[ROW_INDEX_ITEM_PURCHASE_DISCOUNT_PERCENT] : "");
                dgvColumnMapping.Rows[ROW_INDEX_ITEM_PURCHASE_DISCOUNT_PERCENT].Cells[1].Tag = (tokens.Length > ROW_INDEX_ITEM_PURCHASE_DISCOUNT_PERCENT ? ROW_INDEX_ITEM_PURCHASE_DISCOUNT_AMOUNT : 0);

                dgvColumnMapping.Rows[ROW_INDEX_ITEM_PURCHASE_DISCOUNT_AMOUNT].Cells[1].Value = (tokens.Length > ROW_INDEX_ITEM_PURCHASE_DISCOUNT_AMOUNT ? tokens[ROW_INDEX_ITEM_PURCHASE_DISCOUNT_AMOUNT] : "");
                dgvColumnMapping.Rows[ROW_INDEX_ITEM_PURCHASE_DISCOUNT_AMOUNT].Cells[1].Tag = (tokens.Length > ROW_INDEX_ITEM_PURCHASE_DISCOUNT_AMOUNT ? ROW_INDEX_ITEM_PURCHASE_PRICE_AFTER_DISC : 0);

                dgvColumnMapping.Rows[ROW_INDEX_ITEM_PURCHASE_PRICE_AFTER_DISC].Cells[1].Value = (tokens.Length > ROW_INDEX_ITEM_PURCHASE_PRICE_AFTER_DISC ? tokens[ROW_INDEX_ITEM_PURCHASE_PRICE_AFTER_DISC] : "");
                dgvColumnMapping.Rows[ROW_INDEX_ITEM_PURCHASE_PRICE_AFTER_DISC].Cells[1].Tag = (tokens.Length > ROW_INDEX_ITEM_PURCHASE_PRICE_AFTER_DISC ? ROW_INDEX_ITEM_PURCHASE_TAX_PERCENT : 0);

                dgvColumnMapping.Rows[ROW_INDEX_ITEM_PURCHASE_TAX_PERCENT].Cells[1].Value = (tokens.Length > ROW_INDEX_ITEM_PURCHASE_TAX_PERCENT ? tokens[ROW_INDEX_ITEM_PURCHASE_TAX_PERCENT] : "");
                dgvColumnMapping.Rows[ROW_INDEX_ITEM_PURCHASE_TAX_PERCENT].Cells[1].Tag = (tokens.Length > ROW_INDEX_ITEM_PURCHASE_TAX_PERCENT ? ROW_INDEX_ITEM_PURCHASE_TAX_AMOUNT : 0);

                dgvColumnMapping.Rows[ROW_INDEX_ITEM_PURCHASE_TAX_AMOUNT].Cells[1].Value = (tokens.Length > ROW_INDEX_ITEM_PURCHASE_TAX_AMOUNT ? tokens[ROW_INDEX_ITEM_PURCHASE_TAX_AMOUNT] : "");
                dgvColumnMapping.Rows[ROW_INDEX_ITEM_PURCHASE_TAX_AMOUNT].Cells[1].Tag = (tokens.Length > ROW_INDEX_ITEM_PURCHASE_TAX_AMOUNT ? ROW_INDEX_ITEM_PURCHASE_PRICE_AFTER_TAX : 0);

                dgvColumnMapping.Rows[ROW_INDEX_ITEM_PURCHASE_PRICE_AFTER_TAX].Cells[1].Value = (tokens.Length > ROW_INDEX_ITEM_PURCHASE_PRICE_AFTER_TAX ? tokens[ROW_INDEX_ITEM_PURCHASE_PRICE_AFTER_TAX] : "");
                dgvColumnMapping.Rows[ROW_INDEX_ITEM_PURCHASE_PRICE_AFTER_TAX].Cells[1].Tag = (tokens.Length > ROW_INDEX_ITEM_PURCHASE_PRICE_AFTER_TAX ? ROW_INDEX_ITEM_SELLING_PRICE : 0);

                dgvColumnMapping.Rows[ROW_INDEX_ITEM_SELLING_PRICE].Cells[1].Value = (tokens.Length > ROW_INDEX_ITEM_SELLING_PRICE ? tokens[ROW_INDEX_ITEM_SELLING_PRICE] : "");
                dgvColumnMapping.Rows[ROW_INDEX_ITEM_SELLING_PRICE].Cells[1].Tag = (tokens.Length > ROW_INDEX_ITEM_SELLING_PRICE ? ROW_INDEX_ITEM_MARGIN : 0);

                dgvColumnMapping.Rows[ROW_INDEX_ITEM_MARGIN].Cells[1].Value = (tokens.Length > ROW_INDEX_ITEM_MARGIN ? tokens[ROW_INDEX_ITEM_MARGIN] : "");
                dgvColumnMapping.Rows[ROW_INDEX_ITEM_MARGIN].Cells[1].Tag = (tokens.Length > ROW_INDEX_ITEM_MARGIN ? ROW_INDEX_ITEM_SELLING_PRICE_TAX_INCL : 0);

                dgvColumnMapping.Rows[ROW_INDEX_ITEM_SELLING_PRICE_TAX_INCL].Cells[1].Value = (tokens.Length > ROW_INDEX_ITEM_SELLING_PRICE_TAX_INCL ? tokens[ROW_INDEX_ITEM_SELLING_PRICE_TAX_INCL] : "");
                dgvColumnMapping.Rows[ROW_INDEX_ITEM_SELLING_PRICE_TAX_INCL].Cells[1].Tag = (tokens.Length > ROW_INDEX_ITEM_SELLING_PRICE_TAX_INCL ? ROW_INDEX_ITEM_MIN_QTY : 0);

                dgvColumnMapping.Rows[ROW_INDEX_ITEM_MIN_QTY].Cells[1].Value = (tokens.Length > ROW_INDEX_ITEM_MIN_QTY ? tokens[ROW_INDEX_ITEM_MIN_QTY] : "");
                dgvColumnMapping.Rows[ROW_INDEX_ITEM_MIN_QTY].Cells[1].Tag = (tokens.Length > ROW_INDEX_ITEM_MIN_QTY ? ROW_INDEX_ITEM_MAX_QTY : 0);

                dgvColumnMapping.Rows[ROW_INDEX_ITEM_MAX_QTY].Cells[1].Value = (tokens.Length > ROW_INDEX_ITEM_MAX_QTY ? tokens[ROW_INDEX_ITEM_MAX_QTY] : "");
                dgvColumnMapping.Rows[ROW_INDEX_ITEM_MAX_QTY].Cells[1].Tag = (tokens.Length > ROW_INDEX_ITEM_MAX_QTY ? ROW_INDEX_ITEM_RACK : 0);

                dgvColumnMapping.Rows[ROW_INDEX_ITEM_RACK].Cells[1].Value = (tokens.Length > ROW_INDEX_ITEM_RACK ? tokens[ROW_INDEX_ITEM_RACK] : "");
                dgvColumnMapping.Rows[ROW_INDEX_ITEM_RACK].Cells[1].Tag = (tokens.Length > ROW_INDEX_ITEM_RACK ? ROW_INDEX_SUPPLIER_ACCOUNT_NUMBER : 0);

                dgvColumnMapping.Rows[ROW_INDEX_SUPPLIER_ACCOUNT_NUMBER].Cells[1].Value = (tokens.Length > ROW_INDEX_SUPPLIER_ACCOUNT_NUMBER ? tokens[ROW_INDEX_SUPPLIER_ACCOUNT_NUMBER] : "");
                // The last row has no following constant, so its number is written as
                // ROW_INDEX_SUPPLIER_ACCOUNT_NUMBER + 1, which is 31, column AE. Header cells past
                // the 31st get no default row but still appear in the combo list.
                dgvColumnMapping.Rows[ROW_INDEX_SUPPLIER_ACCOUNT_NUMBER].Cells[1].Tag = (tokens.Length > ROW_INDEX_SUPPLIER_ACCOUNT_NUMBER ? (ROW_INDEX_SUPPLIER_ACCOUNT_NUMBER + 1) : 0);
            }

            // Cleared before refilling so that entry positions stay equal to the Tag numbers if
            // the list is ever rebuilt.
            m_ExternalColumns.Items.Clear();
            // Entry 0 is the blank "not mapped" choice and entry i+1 is token i. This keeps the
            // combo index, the item Value and the cell Tag as the same number.
            m_ExternalColumns.Items.Add(new CListBoxInt32Item() { Text = "", Value = 0 });
            // For a header row of Code, Name and Price, the list becomes blank at 0, Code at 1,
            // Name at 2 and Price at 3. Choosing Name stores Tag 2, which btnImport_Click turns
            // into token index 1.
            for (int i = 0; i < tokens.Length; i++)
            {
                m_ExternalColumns.Items.Add(new CListBoxInt32Item() { Text = tokens[i], Value = i + 1 });
            }
        }

        /// <summary>
        /// Opens the column list over the clicked cell of the second column. Header clicks, which
        /// have row index -1, are ignored.
        /// </summary>
        private void dgvColumnMapping_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 holds the fixed field labels, so clicks there do not open the picker.
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                // The combo is a child of the grid, so the cell's display rectangle, given in grid
                // coordinates, can be used directly as its bounds.
                Rectangle r = dgvColumnMapping.GetCellDisplayRectangle(1, e.RowIndex, true);
                // Sized and placed on every click, so the picker matches the clicked cell at the
                // grid's current scroll position.
                m_ExternalColumns.Size = new Size(r.Width, r.Height);
                m_ExternalColumns.Location = new Point(r.X, r.Y);
                m_ExternalColumns.Visible = true;

                // The Tag can be used as the combo index because the entry for column i was added
                // at position i.
                Int32? selIndex = dgvColumnMapping.Rows[e.RowIndex].Cells[1].Tag.ToInt32(-1);
                // A null Int32? compares false here, so then no entry is preselected and the combo
                // keeps whatever it last showed.
                if (selIndex >= 0)
                {
                    m_ExternalColumns.SelectedIndex = selIndex.Value;
                }
                // The list is shown again here because the SelectedIndex assignment above can
                // raise SelectedIndexChanged, whose handler hides the list.
                m_ExternalColumns.Visible = true;
            }
        }

        /// <summary>
        /// Writes the chosen column back into the current mapping cell. Picking the entry that is
        /// already selected raises no SelectedIndexChanged, so in that case the list stays open
        /// over the cell.
        /// </summary>
        private void ExternalColumns_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and CurrentCell is null when the grid
            // has no current cell; in either case nothing is written and the picker stays as it
            // is.
            if (m_ExternalColumns.SelectedIndex >= 0 && dgvColumnMapping.CurrentCell != null)
            {
                // Clicking the cell made it the current cell, so the choice is written back to it.
                // SelectedIndex is stored rather than the item's Value; the two are equal because
                // items are added in order.
                dgvColumnMapping.CurrentCell.Value = ((CListBoxInt32Item)m_ExternalColumns.SelectedItem).Text;
                // This Tag is what btnImport_Click reads. Choosing the blank entry stores 0, which
                // unmaps the field.
                dgvColumnMapping.CurrentCell.Tag = m_ExternalColumns.SelectedIndex;
                m_ExternalColumns.Visible = false;
            }
        }

        /// <summary>
        /// Builds the field-to-column map from the grid, then reads every row on a background task
        /// and imports it.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The whole map is read from the grid here on the UI thread; the task below only uses
            // this dictionary.
            Dictionary<int, int> colMap = new Dictionary<int, int>();

            // Subtracting 1 turns the Tag back into a zero-based token index. The blank entry (Tag
            // 0) becomes -1, which the check below treats as unmapped.
            colMap[ROW_INDEX_ITEM_CODE] = dgvColumnMapping.Rows[0].Cells[1].Tag.ToInt32(-1).Value - 1;
            // With its default Tag of 2, the international code comes from token 1, which is
            // column B.
            colMap[ROW_INDEX_ITEM_INTERNATIONAL_CODE] = dgvColumnMapping.Rows[1].Cells[1].Tag.ToInt32(-1).Value - 1;
            colMap[ROW_INDEX_ITEM_INTERNAL_CODE] = dgvColumnMapping.Rows[2].Cells[1].Tag.ToInt32(-1).Value - 1;
            colMap[ROW_INDEX_ITEM_FULL_NAME] = dgvColumnMapping.Rows[3].Cells[1].Tag.ToInt32(-1).Value - 1;
            colMap[ROW_INDEX_ITEM_SHORT_NAME] = dgvColumnMapping.Rows[4].Cells[1].Tag.ToInt32(-1).Value - 1;
            colMap[ROW_INDEX_ITEM_UOM] = dgvColumnMapping.Rows[5].Cells[1].Tag.ToInt32(-1).Value - 1;
            colMap[ROW_INDEX_ITEM_PURCHASE_QUANTITY_SIZE] = dgvColumnMapping.Rows[6].Cells[1].Tag.ToInt32(-1).Value - 1;
            colMap[ROW_INDEX_ITEM_DEPARTMENT_CODE] = dgvColumnMapping.Rows[7].Cells[1].Tag.ToInt32(-1).Value - 1;
            colMap[ROW_INDEX_ITEM_DEPARTMENT] = dgvColumnMapping.Rows[8].Cells[1].Tag.ToInt32(-1).Value - 1;
            colMap[ROW_INDEX_ITEM_SECTION_CODE] = dgvColumnMapping.Rows[9].Cells[1].Tag.ToInt32(-1).Value - 1;
            // A Tag of 11, this row's default, gives token 10, which is column K.
            colMap[ROW_INDEX_ITEM_SECTION] = dgvColumnMapping.Rows[ROW_INDEX_ITEM_SECTION].Cells[1].Tag.ToInt32(-1).Value - 1;
            colMap[ROW_INDEX_ITEM_CATEGORY_CODE] = dgvColumnMapping.Rows[ROW_INDEX_ITEM_CATEGORY_CODE].Cells[1].Tag.ToInt32(-1).Value - 1;
            colMap[ROW_INDEX_ITEM_CATEGORY] = dgvColumnMapping.Rows[ROW_INDEX_ITEM_CATEGORY].Cells[1].Tag.ToInt32(-1).Value - 1;
            colMap[ROW_INDEX_ITEM_SUB_CATEGORY_CODE] = dgvColumnMapping.Rows[ROW_INDEX_ITEM_SUB_CATEGORY_CODE].Cells[1].Tag.ToInt32(-1).Value - 1;
            colMap[ROW_INDEX_ITEM_SUB_CATEGORY] = dgvColumnMapping.Rows[ROW_INDEX_ITEM_SUB_CATEGORY].Cells[1].Tag.ToInt32(-1).Value - 1;
            colMap[ROW_INDEX_ITEM_BRAND] = dgvColumnMapping.Rows[ROW_INDEX_ITEM_BRAND].Cells[1].Tag.ToInt32(-1).Value - 1;
            colMap[ROW_INDEX_ITEM_MANUFACTURER] = dgvColumnMapping.Rows[ROW_INDEX_ITEM_MANUFACTURER].Cells[1].Tag.ToInt32(-1).Value - 1;
            colMap[ROW_INDEX_ITEM_PURCHASE_PRICE] = dgvColumnMapping.Rows[ROW_INDEX_ITEM_PURCHASE_PRICE].Cells[1].Tag.ToInt32(-1).Value - 1;
            colMap[ROW_INDEX_ITEM_PURCHASE_DISCOUNT_PERCENT] = dgvColumnMapping.Rows[ROW_INDEX_ITEM_PURCHASE_DISCOUNT_PERCENT].Cells[1].Tag.ToInt32(-1).Value - 1;
            colMap[ROW_INDEX_ITEM_PURCHASE_DISCOUNT_AMOUNT] = dgvColumnMapping.Rows[ROW_INDEX_ITEM_PURCHASE_DISCOUNT_AMOUNT].Cells[1].Tag.ToInt32(-1).Value - 1;
            colMap[ROW_INDEX_ITEM_PURCHASE_PRICE_AFTER_DISC] = dgvColumnMapping.Rows[ROW_INDEX_ITEM_PURCHASE_PRICE_AFTER_DISC].Cells[1].Tag.ToInt32(-1).Value - 1;
            colMap[ROW_INDEX_ITEM_PURCHASE_TAX_PERCENT] = dgvColumnMapping.Rows[ROW_INDEX_ITEM_PURCHASE_TAX_PERCENT].Cells[1].Tag.ToInt32(-1).Value - 1;
            colMap[ROW_INDEX_ITEM_PURCHASE_TAX_AMOUNT] = dgvColumnMapping.Rows[ROW_INDEX_ITEM_PURCHASE_TAX_AMOUNT].Cells[1].Tag.ToInt32(-1).Value - 1;
            colMap[ROW_INDEX_ITEM_PURCHASE_PRICE_AFTER_TAX] = dgvColumnMapping.Rows[ROW_INDEX_ITEM_PURCHASE_PRICE_AFTER_TAX].Cells[1].Tag.ToInt32(-1).Value - 1;
            colMap[ROW_INDEX_ITEM_SELLING_PRICE] = dgvColumnMapping.Rows[ROW_INDEX_ITEM_SELLING_PRICE].Cells[1].Tag.ToInt32(-1).Value - 1;
            colMap[ROW_INDEX_ITEM_MARGIN] = dgvColumnMapping.Rows[ROW_INDEX_ITEM_MARGIN].Cells[1].Tag.ToInt32(-1).Value - 1;
            colMap[ROW_INDEX_ITEM_SELLING_PRICE_TAX_INCL] = dgvColumnMapping.Rows[ROW_INDEX_ITEM_SELLING_PRICE_TAX_INCL].Cells[1].Tag.ToInt32(-1).Value - 1;
            colMap[ROW_INDEX_ITEM_MIN_QTY] = dgvColumnMapping.Rows[ROW_INDEX_ITEM_MIN_QTY].Cells[1].Tag.ToInt32(-1).Value - 1;
            colMap[ROW_INDEX_ITEM_MAX_QTY] = dgvColumnMapping.Rows[ROW_INDEX_ITEM_MAX_QTY].Cells[1].Tag.ToInt32(-1).Value - 1;
            colMap[ROW_INDEX_ITEM_RACK] = dgvColumnMapping.Rows[ROW_INDEX_ITEM_RACK].Cells[1].Tag.ToInt32(-1).Value - 1;
            // After this line colMap holds exactly 31 keys, 0 to 30, one for each grid row.
            colMap[ROW_INDEX_SUPPLIER_ACCOUNT_NUMBER] = dgvColumnMapping.Rows[ROW_INDEX_SUPPLIER_ACCOUNT_NUMBER].Cells[1].Tag.ToInt32(-1).Value - 1;

            // Item full name is the only field that must be mapped; every other field may be left
            // blank.
            if (colMap[ROW_INDEX_ITEM_FULL_NAME] < 0)
            {
                // Returns before any log line is written or the file is read again, leaving the
                // dialog open so the mapping can be changed.
                Msg.Err(CLocale.GetTextByName("ERR_ITEM_NAME_NOT_MAPPED", "Item Name must be mapped for import."));
                return;
            }

            // Captured here because the task below runs on a pool thread, and Windows Forms
            // controls belong to the thread that created them.
            bool skipFirstRow = cbFirstRowContainsColumnHeaders.Checked;

            // There is one log file per day under the Logs folder of the application directory,
            // and repeated imports on the same day append to it. File.AppendAllText creates the
            // file but not the folder, and these calls run before the try block.
            string logFileName = Path.Combine(CUtility.ApplicationDirectory.FullName, "Logs", $"Item_Import_{DateTime.Now.ToString("dd-MM-yyyy")}.log");
            // Three banner lines mark the start of each import run within the day's log.
            File.AppendAllText(logFileName, "*******************************************************************************************" + Environment.NewLine);
            File.AppendAllText(logFileName, "******************STARTING TO IMPORT ITEMS LIST********************************************" + Environment.NewLine);
            File.AppendAllText(logFileName, "*******************************************************************************************" + Environment.NewLine);
            // Declared outside the task and captured by it. Both are overwritten for each row, so
            // they only ever describe the row being processed.
            CImportItemViewModel vmItemImport = null;
            VMItem vmItem = null;

            // Collects one line for each row whose ImportItem call did not return Success.
            StringBuilder sbError = new StringBuilder();
            // Collects one line for each row whose recalculated margin is below zero.
            StringBuilder sbNegativeMargin = new StringBuilder();
            // The task captures colMap, skipFirstRow, the log path and the two builders. The
            // builders are filled on the pool thread and read on the UI thread after
            // ShowWaitDialog returns.
            Task.Run(() =>
            {
                // Any exception while reading the file, converting a row or importing it lands in
                // the catch below.
                try
                {
                    // The file is read again rather than reusing load-time data, so the rows come
                    // from the sheet as it is at import time.
                    FileInfo fileInfo = new FileInfo(SelectedFileName);
                    using (ExcelPackage excelFile = new ExcelPackage(fileInfo))
                    {
                        if (excelFile.Workbook != null && excelFile.Workbook.Worksheets != null)
                        {
                            // This must be the same first worksheet the header was read from at
                            // load, since the positions in colMap refer to its columns.
                            ExcelWorksheet worksheet = excelFile.Workbook.Worksheets.FirstOrDefault();
                            if (worksheet != null)
                            {
                                // An empty sheet has a null Dimension here too, which throws into
                                // the catch.
                                int totalCols = worksheet.Dimension.End.Column;
                                // Rows run up to the last used row, so blank rows inside the used
                                // range still go through conversion and the IsValid check.
                                int totalRows = worksheet.Dimension.End.Row;
                                List<string> arrTokens = null;
                                // Every data row is read up to totalCols, so each row yields the
                                // same number of tokens, with empty strings for blank cells. Token
                                // indices therefore line up with the values in colMap.
                                for (int rowIndex = 1; rowIndex <= totalRows; rowIndex++)
                                {
                                    // Only sheet row 1 is skipped; all rows after it are treated
                                    // as data.
                                    if(rowIndex == 1 && skipFirstRow)
                                    {
                                        continue;
                                    }
                                    // A new list for each row, filled from column A onward, so
                                    // list index i holds column i+1.
                                    arrTokens = new List<string>();
                                    for (int colIndex = 1; colIndex <= totalCols; colIndex++)
                                    {
                                        arrTokens.Add(CTypeHelper.ToStr(worksheet.Cells[rowIndex, colIndex].Value));
                                    }

                                    // colMap values are zero-based indices into arrTokens, and
                                    // unmapped fields carry a negative value; how each field is
                                    // read from its token is decided by ToItemImportViewModelEx.
                                    vmItemImport = new CImportItemViewModel().ToItemImportViewModelEx(arrTokens, colMap);
                                    // Rows that fail IsValid are skipped with no log line and no
                                    // entry in the failure list.
                                    if (vmItemImport.IsValid)
                                    {
                                        // Shows the name of the item in the current row in the
                                        // wait dialog while it is imported.
                                        WaitDialog.UpdateWaitDialogMessage(String.Format(CLocale.GetTextByName("INFO_IMPORTING_ITEM", "Importing Item {0}. Please wait..."), vmItemImport.ItemName));
                                        // The item type chosen by the caller overrides whatever
                                        // the row conversion set.
                                        vmItemImport.ItemType = SelectedItemsType;
                                        // Reset for each row so that an item from a previous row
                                        // is never recalculated or reported for this one.
                                        vmItem = null;
                                        // The imported item comes back through vmItem, and the
                                        // recalculations below work on that object rather than on
                                        // vmItemImport.
                                        enReturnCode rc = CClientContext.Current.LinkedPOS.ImportItem(vmItemImport, out vmItem, false);
                                        if (rc != enReturnCode.Success)
                                        {
                                            // A failure is logged as the return code plus the raw
                                            // row joined by commas. The same line goes to the list
                                            // shown after the import.
                                            File.AppendAllText(logFileName, $"[{rc.ToString()}] [{String.Join(",", arrTokens)}]" + Environment.NewLine);
                                            // AppendLine adds its own line break, so the text here
                                            // matches the log line without the explicit
                                            // Environment.NewLine.
                                            sbError.AppendLine($"[{rc.ToString()}] [{String.Join(",", arrTokens)}]");
                                        }

                                        // This block runs whenever ImportItem handed back an item,
                                        // whether or not it returned Success.
                                        if (vmItem != null)
                                        {
                                            // A zero percent copies the price unchanged instead of
                                            // rounding it. For example, a price of 250 at 4% gives
                                            // a discount of 250 / 100 × 4 = 10 and 240 after
                                            // discount, each rounded to
                                            // CLocale.DigitsAfterDecimalInAmount places.
                                            if (vmItem.PurchasePriceDiscountPercent == 0)
                                            {
                                                vmItem.PurchasePriceDiscountAmount = 0;
                                                vmItem.PurchasePricePerUnitAfterDiscount = vmItem.PurchasePricePerUnit;
                                            }
                                            else
                                            {
                                                vmItem.PurchasePriceDiscountAmount = Math.Round(vmItem.PurchasePricePerUnit / 100m * vmItem.PurchasePriceDiscountPercent, CLocale.DigitsAfterDecimalInAmount);
                                                vmItem.PurchasePricePerUnitAfterDiscount = Math.Round(vmItem.PurchasePricePerUnit - vmItem.PurchasePriceDiscountAmount, CLocale.DigitsAfterDecimalInAmount);
                                            }
                                            // The tax step mirrors the discount step: a zero
                                            // percent clears the tax amount and passes the
                                            // discounted price through unchanged. It must run
                                            // after the discount step because it reads
                                            // PurchasePricePerUnitAfterDiscount.
                                            if (vmItem.PurchasePriceTaxPercent == 0)
                                            {
                                                vmItem.PurchasePriceTaxAmount = 0;
                                                vmItem.PurchasePriceAfterTax = vmItem.PurchasePricePerUnitAfterDiscount;
                                            }
                                            else
                                            {
                                                // Tax is taken from the discounted price: 240 at 5%
                                                // gives 12, rounded the same way.
                                                vmItem.PurchasePriceTaxAmount = Math.Round(vmItem.PurchasePricePerUnitAfterDiscount / 100m * vmItem.PurchasePriceTaxPercent, CLocale.DigitsAfterDecimalInAmount);
                                                vmItem.PurchasePriceAfterTax = vmItem.PurchasePricePerUnitAfterDiscount - vmItem.PurchasePriceTaxAmount;
                                            }

                                            // A selling price of zero or less would divide by zero
                                            // below, so the margin is set to the negative cost
                                            // instead. Any positive cost then lands in the
                                            // negative-margin list, and a zero cost gives 0.
                                            if (vmItem.SellingPricePerUnit <= 0)
                                            {
                                                // For a selling price of 0 and a cost after tax of
                                                // 240, Margin becomes −240. This step reads
                                                // PurchasePriceAfterTax, so it has to follow the tax
                                                // step.
                                                vmItem.Margin = vmItem.PurchasePriceAfterTax * -1m;
                                            }
                                            else
                                            {
                                                // Margin is a percentage of the selling price, not
                                                // of cost, and it is not rounded. Selling at 300
                                                // with a cost after tax of 240 gives (300 − 240) /
                                                // 300 × 100 = 20.
                                                vmItem.Margin = ((vmItem.SellingPricePerUnit - vmItem.PurchasePriceAfterTax) / vmItem.SellingPricePerUnit) * 100m;
                                            }
                                            // Within this method, only Margin is read after these
                                            // recalculations, and it decides whether the row is
                                            // listed. The tag text is a literal, not a localised
                                            // string.
                                            if (vmItem.Margin < 0)
                                            {
                                                // This list is kept only in memory; unlike import
                                                // failures, these rows are not written to the log
                                                // file.
                                                sbNegativeMargin.AppendLine($"[{"ERR_INCORRECT_MARGIN"}] [{String.Join(",", arrTokens)}]");
                                            }
                                        }
                                    }
 
                                }
                            }
                        }
                    }
                    // The cache is refreshed only when the whole loop finishes. An exception skips
                    // the refresh, and items imported before the failing row stay imported.
                    CAppCache.INSTANCE.RefreshItemsAndProductsCache(CClientContext.Current.LinkedPOS.CurrentLanguage.LanguageISO2);
                    // Reached only on the success path, after the loop and the cache refresh; the
                    // finally block below hides the wait dialog on every path.
                    CUtility.InvokeUIMethod(this.FindForm(), () =>
                    {
                        WaitDialog.HideWaitDialog();
                    });
                }
                catch (Exception exp)
                {
                    // An exception ends the import at that row, and the remaining rows are not
                    // attempted.
                    CLoggingHelper.INSTANCE.Write(exp);
                    // Raised through InvokeUIMethod, as are the other UI calls made from inside
                    // the task.
                    CUtility.InvokeUIMethod(this, () =>
                    {
                        Msg.Err(CLocale.GetTextByName("ERR_IMPORTING_ITEM_LIST", "Error occurred during import of Items List."));
                    });
                }
                finally
                {
                    // This runs on both paths, so the wait dialog is hidden even after an error.
                    CUtility.InvokeUIMethod(this.FindForm(), () =>
                    {
                        WaitDialog.HideWaitDialog();
                    });
                }
            });

            // The failure and margin lists below are read right after this call. They hold the
            // full results only if this call returns after the task has hidden the wait dialog.
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_PLEASE_WAIT", "Please wait..."), CLocale.GetTextByName("INFO_PLEASE_WAIT", "Please wait..."));
            // Failed rows are shown first, then negative-margin rows, each in its own modal view.
            if (sbError.Length > 0)
            {
                // Each ViewLogDialog is created, shown modally and disposed by its using block.
                using (ViewLogDialog enterItemUOMD = new ViewLogDialog() { LogText = sbError.ToString() })
                {
                    // ShowDialog blocks, so the negative-margin list opens only after this one has
                    // been closed.
                    enterItemUOMD.ShowDialog();
                }
                sbError.Clear();
                sbError.Length = 0;
                sbError = null;
            }

            // A row can appear in both lists, because a failed import that still handed back an
            // item goes through the margin check as well.
            if (sbNegativeMargin.Length > 0)
            {
                using (ViewLogDialog enterItemUOMD = new ViewLogDialog() { LogText = sbNegativeMargin.ToString() })
                {
                    enterItemUOMD.ShowDialog();
                }
                sbNegativeMargin.Clear();
                sbNegativeMargin.Length = 0;
                sbNegativeMargin = null;
            }
            // Setting DialogResult closes the modal dialog. OK is returned even when some rows
            // failed.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the modal dialog without importing; no file is read and nothing is logged.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Releases the components in the designer container when the form is disposed, then lets
        /// the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a 30-pixel heading row, a client area that fills the rest with the
        /// header checkbox above the mapping grid, and a 40-pixel button bar with Import and Cancel
        /// centred between two equal spacer columns. Users cannot add, delete or resize grid rows,
        /// and both columns are read-only and unsortable, so the 31 rows keep the order and count
        /// Load gives them and mappings change only through the picker. The Load, CellClick and
        /// button Click handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportItemsFromExcelSheetDialog));
            this.tblMain = new ElteRio.Windows.TableLayoutPanelEx(this.components);
            this.lblHeading = new ElteRio.Windows.Heading1();
            this.tableLayoutPanel1 = new ElteRio.Windows.TableLayoutPanelEx(this.components);
            this.btnCancel = new ElteRio.Windows.ButtonEx();
            this.btnImport = new ElteRio.Windows.ButtonEx();
            this.pnlClientArea = new ElteRio.Windows.PanelEx();
            this.pnlGridWrapper = new ElteRio.Windows.PanelEx();
            this.dgvColumnMapping = new System.Windows.Forms.DataGridView();
            this.ItemColumns = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExternlaColumns = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbFirstRowContainsColumnHeaders = new ElteRio.Windows.CheckBoxEx();
            this.tblMain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlClientArea.SuspendLayout();
            this.pnlGridWrapper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvColumnMapping)).BeginInit();
            this.SuspendLayout();
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 1;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.lblHeading, 0, 0);
            this.tblMain.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.tblMain.Controls.Add(this.pnlClientArea, 0, 1);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(1, 24);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 3;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblMain.Size = new System.Drawing.Size(548, 575);
            this.tblMain.TabIndex = 0;
            // 
            // lblHeading
            // 
            this.lblHeading._ThemeEnabled = true;
            this.lblHeading.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(186)))), ((int)(((byte)(240)))));
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.5F);
            this.lblHeading.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(548, 30);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = "IMPORT_ITEMS";
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnImport, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 535);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(548, 40);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.DisplayText = "";
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnCancel.Location = new System.Drawing.Point(277, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(119, 34);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnImport
            // 
            this.btnImport.DisplayText = "";
            this.btnImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnImport.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnImport.Location = new System.Drawing.Point(152, 3);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(119, 34);
            this.btnImport.TabIndex = 1;
            this.btnImport.Text = "IMPORT";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // pnlClientArea
            // 
            this.pnlClientArea.Controls.Add(this.pnlGridWrapper);
            this.pnlClientArea.Controls.Add(this.cbFirstRowContainsColumnHeaders);
            this.pnlClientArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlClientArea.Location = new System.Drawing.Point(5, 35);
            this.pnlClientArea.Margin = new System.Windows.Forms.Padding(5);
            this.pnlClientArea.Name = "pnlClientArea";
            this.pnlClientArea.Padding = new System.Windows.Forms.Padding(10);
            this.pnlClientArea.Size = new System.Drawing.Size(538, 495);
            this.pnlClientArea.TabIndex = 2;
            // 
            // pnlGridWrapper
            // 
            this.pnlGridWrapper.Controls.Add(this.dgvColumnMapping);
            this.pnlGridWrapper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGridWrapper.Location = new System.Drawing.Point(15, 35);
            this.pnlGridWrapper.Name = "pnlGridWrapper";
            this.pnlGridWrapper.Size = new System.Drawing.Size(508, 445);
            this.pnlGridWrapper.TabIndex = 1;
            // 
            // dgvColumnMapping
            // 
            this.dgvColumnMapping.AllowUserToAddRows = false;
            this.dgvColumnMapping.AllowUserToDeleteRows = false;
            this.dgvColumnMapping.AllowUserToResizeRows = false;
            this.dgvColumnMapping.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvColumnMapping.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvColumnMapping.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvColumnMapping.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemColumns,
            this.ExternlaColumns});
            this.dgvColumnMapping.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvColumnMapping.Location = new System.Drawing.Point(6, 6);
            this.dgvColumnMapping.Name = "dgvColumnMapping";
            this.dgvColumnMapping.RowHeadersVisible = false;
            this.dgvColumnMapping.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvColumnMapping.Size = new System.Drawing.Size(496, 433);
            this.dgvColumnMapping.TabIndex = 2;
            this.dgvColumnMapping.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvColumnMapping_CellClick);
            // 
            // ItemColumns
            // 
            this.ItemColumns.Frozen = true;
            this.ItemColumns.HeaderText = "Item Columns";
            this.ItemColumns.Name = "ItemColumns";
            this.ItemColumns.ReadOnly = true;
            this.ItemColumns.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ItemColumns.Width = 225;
            // 
            // ExternlaColumns
            // 
            this.ExternlaColumns.HeaderText = "ExternlaColumns";
            this.ExternlaColumns.Name = "ExternlaColumns";
            this.ExternlaColumns.ReadOnly = true;
            this.ExternlaColumns.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ExternlaColumns.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ExternlaColumns.Width = 267;
            // 
            // cbFirstRowContainsColumnHeaders
            // 
            this.cbFirstRowContainsColumnHeaders.AutoSize = true;
            this.cbFirstRowContainsColumnHeaders.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbFirstRowContainsColumnHeaders.Location = new System.Drawing.Point(15, 15);
            this.cbFirstRowContainsColumnHeaders.Name = "cbFirstRowContainsColumnHeaders";
            this.cbFirstRowContainsColumnHeaders.Size = new System.Drawing.Size(508, 20);
            this.cbFirstRowContainsColumnHeaders.TabIndex = 0;
            this.cbFirstRowContainsColumnHeaders.Text = "FIRST_ROW_CONTAINS_COLUMN_HEADERS";
            this.cbFirstRowContainsColumnHeaders.UseVisualStyleBackColor = true;
            // 
            // ImportItemsFromExcelSheetDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(550, 600);
            this.Controls.Add(this.tblMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ElteRio.WhiteLabel.WLConstants.SystemIcon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 32);
            this.Name = "ImportItemsFromExcelSheetDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IMPORT_ITEMS";
            this.Load += new System.EventHandler(this.ImportItemsFromExcelSheetDialog_Load);
            this.tblMain.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pnlClientArea.ResumeLayout(false);
            this.pnlClientArea.PerformLayout();
            this.pnlGridWrapper.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvColumnMapping)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
