#region

using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ElteRio.Common;
using OfficeOpenXml;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The rows of a file to import, each as its values in column order: a CSV file (values
    /// separated by commas, a value in double quotes may hold commas and doubled quotes), a text
    /// file (values separated by tabs) or the first worksheet of an Excel file. Blank lines are
    /// left out.
    /// </summary>
    public static class CImportFileReader
    {
        public const string CSV_FILE = "CSV_FILE";
        public const string TEXT_FILE = "TEXT_FILE";
        public const string EXCEL_SHEET = "EXCEL_SHEET";

        public static List<List<string>> ReadRows(string _SourceType, string _FileName)
        {
            if (_SourceType == EXCEL_SHEET)
            {
                return ReadSheet(_FileName);
            }
            return File.ReadAllLines(_FileName)
                       .Where(line => line.Trim().Length > 0)
                       .Select(line => (_SourceType == CSV_FILE) ? SplitCSVLine(line) : line.Split('\t').ToList())
                       .ToList();
        }

        private static List<string> SplitCSVLine(string _Line)
        {
            List<string> values = new List<string>();
            StringBuilder value = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < _Line.Length; i++)
            {
                char c = _Line[i];
                if (quoted && (c == '"') && (i + 1 < _Line.Length) && (_Line[i + 1] == '"'))
                {
                    value.Append('"');
                    i++;
                }
                else if (c == '"')
                {
                    quoted = !quoted;
                }
                else if ((c == ',') && !quoted)
                {
                    values.Add(value.ToString());
                    value.Clear();
                }
                else
                {
                    value.Append(c);
                }
            }
            values.Add(value.ToString());
            return values;
        }

        /// <summary>
        /// Every row of the first worksheet, as wide as the sheet: empty cells give empty values.
        /// </summary>
        private static List<List<string>> ReadSheet(string _FileName)
        {
            List<List<string>> rows = new List<List<string>>();
            using (ExcelPackage excel = new ExcelPackage(new FileInfo(_FileName)))
            {
                ExcelWorksheet sheet = excel.Workbook.Worksheets.FirstOrDefault();
                if ((sheet == null) || (sheet.Dimension == null))
                {
                    return rows;
                }
                for (int row = 1; row <= sheet.Dimension.End.Row; row++)
                {
                    List<string> values = new List<string>();
                    for (int column = 1; column <= sheet.Dimension.End.Column; column++)
                    {
                        values.Add(CTypeHelper.ToStr(sheet.Cells[row, column].Value, string.Empty));
                    }
                    if (values.Any(v => v.Trim().Length > 0))
                    {
                        rows.Add(values);
                    }
                }
            }
            return rows;
        }
    }
}
