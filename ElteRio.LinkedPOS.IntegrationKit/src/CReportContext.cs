#region

using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ElteRio.Common;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Where the report templates are (the Reports folder beside the program) and the printing of
    /// a table with one of them.
    /// </summary>
    public class CReportContext
    {
        public static readonly CReportContext Instance = new CReportContext();

        public static CReportContext Current => Instance;

        public string ReportsLocation => Path.Combine(CUtility.ApplicationDirectory.FullName, "Reports") + Path.DirectorySeparatorChar;

        public string ReportsExtension => ".frx";

        /// <summary>
        /// Prints the table with the template, under the report's name.
        /// </summary>
        public void GenerateReport(string _ReportPath, string _ReportName, DataTable _Data)
        {
            using (FastReport.Report report = new FastReport.Report())
            {
                report.Load(_ReportPath);
                report.RegisterData(_Data, _ReportName);
                report.SetParameterValue("lblHeading", CLocale.GetTextByName(_ReportName, _ReportName));
                report.Print();
            }
        }
    }
}
