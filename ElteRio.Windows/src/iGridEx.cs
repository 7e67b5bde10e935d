#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using ElteRio.Common;
using TenTec.Windows.iGridLib;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// The maker's grid: columns are added from a definition (key, header, width, format,
    /// summary), cells are set by column key, rows alternate two colours, and the columns that
    /// have a summary show their count or sum under the grid. A committed edit raises
    /// OnCellValueChanged.
    /// </summary>
    public class iGridEx : iGrid
    {
        /// <summary>
        /// How a column is added by AddColumn.
        /// </summary>
        public class iGridColDef
        {
            public string HeaderText { get; set; } = "";
            public string Key { get; set; } = "";
            public string DataPropertyName { get; set; } = "";
            public int Width { get; set; } = 100;
            public iGContentAlignment TextAlignment { get; set; } = iGContentAlignment.MiddleLeft;
            public bool ReadOnly { get; set; }
            public iGAggregateFunction Summary { get; set; } = iGAggregateFunction.None;
            public enGridColumnContentType ContentType { get; set; } = enGridColumnContentType.Text;

            /// <summary>
            /// The .NET format string of the values; empty for the content type's own.
            /// </summary>
            public string DataFormat { get; set; } = "";
        }

        public delegate void CellValueChanged(object sender, iGAfterCommitEditEventArgs e);

        private readonly Panel m_Footer = new Panel();
        private readonly Dictionary<string, Cursor> m_ColumnCursors = new Dictionary<string, Cursor>(StringComparer.OrdinalIgnoreCase);

        public iGridEx()
        {
            m_Footer.Dock = DockStyle.Bottom;
            m_Footer.Height = 22;
            m_Footer.Visible = false;
            m_Footer.Paint += Footer_Paint;
            Controls.Add(m_Footer);
            AfterCommitEdit += (s, e) => OnCellValueChanged?.Invoke(this, e);
            View.RowsAdded += (s, e) => m_Footer.Invalidate();
            View.RowsRemoved += (s, e) => m_Footer.Invalidate();
            View.CellValueChanged += (s, e) => m_Footer.Invalidate();
            View.CellMouseEnter += View_CellMouseEnter;
            View.CellMouseLeave += (s, e) => View.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Raised after the user commits an edit of a cell.
        /// </summary>
        public event CellValueChanged OnCellValueChanged;

        public Color BackColorEvenRows
        {
            get => View.RowsDefaultCellStyle.BackColor;
            set => View.RowsDefaultCellStyle.BackColor = value;
        }

        public Color BackColorOddRows
        {
            get => View.AlternatingRowsDefaultCellStyle.BackColor;
            set => View.AlternatingRowsDefaultCellStyle.BackColor = value;
        }

        /// <summary>
        /// The heading of the printed grid.
        /// </summary>
        public string Title { get; set; } = "";

        /// <summary>
        /// Adds a column as the definition says; the definition stays in the column's Tag. A
        /// width of 0 hides the column.
        /// </summary>
        public iGCol AddColumn(iGridColDef _ColumnDef)
        {
            iGCol col = Cols.Add(_ColumnDef.Key, _ColumnDef.HeaderText);
            col.Tag = _ColumnDef;
            col.Visible = _ColumnDef.Width > 0;
            if (_ColumnDef.Width > 0)
            {
                col.Width = _ColumnDef.Width;
            }
            col.TextAlign = _ColumnDef.TextAlignment;
            col.ReadOnly = _ColumnDef.ReadOnly;
            col.FormatString = string.IsNullOrEmpty(_ColumnDef.DataFormat) ? GetFormat(_ColumnDef.ContentType) : _ColumnDef.DataFormat;
            col.ValueType = GetValueType(_ColumnDef.ContentType);
            m_Footer.Visible |= _ColumnDef.Summary != iGAggregateFunction.None;
            return col;
        }

        /// <summary>
        /// Adds a column without header text whose cells show the image of the ImageList their
        /// ImageIndex names; the pointer takes the cursor over it.
        /// </summary>
        public iGCol AddImageColumn(string _Key, Cursor _Cursor, bool _AllowSorting)
        {
            iGCol col = Cols.AddImageCol(_Key, "");
            col.ReadOnly = true;
            col.AllowSorting = _AllowSorting;
            col.Width = (ImageList != null) ? ImageList.ImageSize.Width + 8 : 32;
            if (_Cursor != null)
            {
                m_ColumnCursors[_Key] = _Cursor;
            }
            return col;
        }

        /// <summary>
        /// Makes the column take the width the other columns leave, or keep its own.
        /// </summary>
        public void SetColumnFill(iGCol _Col, bool _Fill)
        {
            View.Columns[_Col.Index].AutoSizeMode = _Fill ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet;
        }

        public iGRow AddRow()
        {
            return Rows.Add();
        }

        /// <summary>
        /// Sets the row's cell of the column of that key; a key the grid lacks is ignored.
        /// </summary>
        public void SetCellValue(iGRow _GridRow, string _ColKey, object _Value)
        {
            if (_GridRow == null || Cols[_ColKey] == null)
            {
                return;
            }
            _GridRow.Cells[_ColKey].Value = _Value;
        }

        /// <summary>
        /// Shows the grid as it would print: the title, the headers and the visible rows of the
        /// visible columns.
        /// </summary>
        public void PrintPreview()
        {
            int nextRow = 0;
            using (PrintDocument document = new PrintDocument())
            using (PrintPreviewDialog dialog = new PrintPreviewDialog())
            {
                document.DocumentName = string.IsNullOrEmpty(Title) ? Name : Title;
                document.BeginPrint += (s, e) => nextRow = 0;
                document.PrintPage += (s, e) => nextRow = PrintPage(e, nextRow);
                dialog.Document = document;
                dialog.ShowDialog(FindForm());
            }
        }

        private int PrintPage(PrintPageEventArgs e, int _FirstRow)
        {
            Rectangle bounds = e.MarginBounds;
            float y = bounds.Top;
            List<iGCol> cols = new List<iGCol>();
            foreach (iGCol col in Cols)
            {
                if (col.Visible && !string.IsNullOrWhiteSpace(col.Text))
                {
                    cols.Add(col);
                }
            }
            float colWidth = (cols.Count > 0) ? (float)bounds.Width / cols.Count : bounds.Width;
            using (Font bold = new Font(Font, FontStyle.Bold))
            {
                float lineHeight = bold.GetHeight(e.Graphics) + 4;
                if (_FirstRow == 0 && !string.IsNullOrEmpty(Title))
                {
                    e.Graphics.DrawString(Title, bold, Brushes.Black, bounds.Left, y);
                    y += lineHeight * 2;
                }
                for (int i = 0; i < cols.Count; i++)
                {
                    e.Graphics.DrawString(cols[i].Text, bold, Brushes.Black, new RectangleF(bounds.Left + i * colWidth, y, colWidth, lineHeight));
                }
                y += lineHeight;
                int row = _FirstRow;
                for (; row < Rows.Count && y + lineHeight <= bounds.Bottom; row++)
                {
                    iGRow gridRow = Rows[row];
                    if (!gridRow.Visible)
                    {
                        continue;
                    }
                    for (int i = 0; i < cols.Count; i++)
                    {
                        e.Graphics.DrawString(FormatValue(gridRow.Cells[cols[i].Index].Value, cols[i].FormatString), Font, Brushes.Black, new RectangleF(bounds.Left + i * colWidth, y, colWidth, lineHeight));
                    }
                    y += lineHeight;
                }
                e.HasMorePages = row < Rows.Count;
                return row;
            }
        }

        private void Footer_Paint(object sender, PaintEventArgs e)
        {
            List<string> parts = new List<string>();
            foreach (iGCol col in Cols)
            {
                iGridColDef def = col.Tag as iGridColDef;
                if (def == null || def.Summary == iGAggregateFunction.None)
                {
                    continue;
                }
                if (def.Summary == iGAggregateFunction.Count)
                {
                    int count = 0;
                    foreach (iGRow row in Rows)
                    {
                        count += row.Visible ? 1 : 0;
                    }
                    parts.Add(col.Text + ": " + count);
                }
                else
                {
                    decimal sum = 0;
                    foreach (iGRow row in Rows)
                    {
                        object value = row.Cells[col.Index].Value;
                        if (row.Visible && value != null && decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal number))
                        {
                            sum += number;
                        }
                    }
                    parts.Add(col.Text + ": " + FormatValue(sum, col.FormatString));
                }
            }
            TextRenderer.DrawText(e.Graphics, string.Join("    ", parts), Font, m_Footer.ClientRectangle, ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }

        private void View_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && m_ColumnCursors.TryGetValue(View.Columns[e.ColumnIndex].Name, out Cursor cursor))
            {
                View.Cursor = cursor;
            }
        }

        private static string FormatValue(object _Value, string _Format)
        {
            if (_Value is IFormattable formattable && !string.IsNullOrEmpty(_Format))
            {
                return formattable.ToString(_Format, null);
            }
            return Convert.ToString(_Value) ?? "";
        }

        /// <summary>
        /// The .NET format string that values of the content type are shown with.
        /// </summary>
        public static string GetFormat(enGridColumnContentType _ContentType)
        {
            switch (_ContentType)
            {
                case enGridColumnContentType.Integer:
                    return "0";
                case enGridColumnContentType.Number:
                    return DecimalFormat(CLocale.DigitsAfterDecimalInQuantity);
                case enGridColumnContentType.Amount:
                    return DecimalFormat(CLocale.DigitsAfterDecimalInAmount);
                case enGridColumnContentType.Date:
                    return CLocale.DateFormat;
                case enGridColumnContentType.DateTime:
                case enGridColumnContentType.IS_BETWEEN_DATE:
                    return CLocale.DateTimeFormat;
                default:
                    return "";
            }
        }

        /// <summary>
        /// The .NET type that values of the content type have; null for any.
        /// </summary>
        public static Type GetValueType(enGridColumnContentType _ContentType)
        {
            switch (_ContentType)
            {
                case enGridColumnContentType.Integer:
                    return typeof(int);
                case enGridColumnContentType.Number:
                case enGridColumnContentType.Amount:
                    return typeof(decimal);
                case enGridColumnContentType.Date:
                case enGridColumnContentType.DateTime:
                case enGridColumnContentType.IS_BETWEEN_DATE:
                    return typeof(DateTime);
                default:
                    return null;
            }
        }

        private static string DecimalFormat(int _Digits)
        {
            return (_Digits > 0) ? "0." + new string('0', _Digits) : "0";
        }
    }
}
