namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// What the Print button of a ReportDataWindow runs.
    /// </summary>
    public delegate void PrintReportData(object sender, ReportDataWindow.PrintReportDataEventArgs e);
}
