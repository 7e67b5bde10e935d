#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Imports the rows of SelectedFileName, read as the dialog's source type: the user maps
    /// each field to a column of the file (the columns are named by the file's first row, and
    /// field k starts on column k + 1) and presses Import. Each row goes to ImportRow; the rows
    /// refused are listed with their return codes once all are done.
    /// </summary>
    public abstract partial class ImportFromFileDialog : ThemedForm
    {
        private readonly string m_SourceType;
        private List<List<string>> m_Rows;

        protected ImportFromFileDialog(string _SourceType)
        {
            m_SourceType = _SourceType;
            CLocale.SetLayout(this);
            InitializeComponent();
            WL.Apply(this);
        }

        public string SelectedSourceType { get; set; }
        public string SelectedFileName { get; set; }

        /// <summary>
        /// The dialog's heading.
        /// </summary>
        protected abstract string HeadingText { get; }

        /// <summary>
        /// The names of the fields, in the order of their keys in the column map.
        /// </summary>
        protected abstract string[] FieldNames { get; }

        /// <summary>
        /// The field that must be mapped, and the message that says so.
        /// </summary>
        protected abstract int RequiredField { get; }
        protected abstract string RequiredFieldNotMappedText { get; }

        /// <summary>
        /// Imports a row: its values and, by field, the index of the value mapped to it (-1 for
        /// none). False for a row with nothing to import.
        /// </summary>
        protected abstract bool ImportRow(List<string> _Row, Dictionary<int, int> _ColMap, out enReturnCode _ReturnCode);

        private void ImportFromFileDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            Text = HeadingText;
            lblHeading.Text = HeadingText;
            cbFirstRowContainsColumnHeaders.Text = CLocale.GetTextByName("FIRST_ROW_CONTAINS_COLUMN_HEADERS", "First row contains column headers");
            colField.HeaderText = CLocale.GetTextByName("FIELD", "Field");
            colFileColumn.HeaderText = CLocale.GetTextByName("FILE_COLUMN", "File Column");
            btnImport.Text = CLocale.GetTextByName("IMPORT", "Import");
            btnCancel.Text = CLocale.GetTextByName("CANCEL", "Cancel");

            try
            {
                m_Rows = CImportFileReader.ReadRows(m_SourceType, SelectedFileName);
            }
            catch (Exception ex)
            {
                CLoggingHelper.INSTANCE.Write(ex);
                m_Rows = new List<List<string>>();
            }
            if (m_Rows.Count == 0)
            {
                Msg.Err(CLocale.GetTextByName("ERR_READING_FILE", "Error reading file."), this);
                btnImport.Enabled = false;
            }

            List<string> headers = m_Rows.FirstOrDefault() ?? new List<string>();
            List<CListBoxInt32Item> columns = new List<CListBoxInt32Item> { new CListBoxInt32Item { Text = "", Value = 0 } };
            columns.AddRange(headers.Select((h, i) => new CListBoxInt32Item { Text = h, Value = i + 1 }));
            colFileColumn.DataSource = columns;
            for (int field = 0; field < FieldNames.Length; field++)
            {
                dgvColumnMapping.Rows.Add(FieldNames[field], (field < headers.Count) ? field + 1 : 0);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            Dictionary<int, int> colMap = new Dictionary<int, int>();
            for (int field = 0; field < FieldNames.Length; field++)
            {
                colMap[field] = CTypeHelper.ToInt32(dgvColumnMapping.Rows[field].Cells[colFileColumn.Index].Value, 0).Value - 1;
            }
            if (colMap[RequiredField] < 0)
            {
                Msg.Err(RequiredFieldNotMappedText, this);
                return;
            }

            StringBuilder refused = new StringBuilder();
            Cursor = Cursors.WaitCursor;
            try
            {
                foreach (List<string> row in m_Rows.Skip(cbFirstRowContainsColumnHeaders.Checked ? 1 : 0))
                {
                    if (ImportRow(row, colMap, out enReturnCode rc) && (rc != enReturnCode.Success))
                    {
                        refused.AppendLine(string.Format("[{0}] [{1}]", rc, string.Join(",", row)));
                    }
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            if (refused.Length > 0)
            {
                using (ViewLogDialog dlg = new ViewLogDialog() { LogText = refused.ToString() })
                {
                    dlg.ShowDialog(this);
                }
            }
            DialogResult = DialogResult.OK;
        }
    }
}
