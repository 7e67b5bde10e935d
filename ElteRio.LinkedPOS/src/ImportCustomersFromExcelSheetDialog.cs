#region

using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Imports customers' accounts from the first sheet of an Excel file.
    /// </summary>
    public class ImportCustomersFromExcelSheetDialog : ImportAccountsFromFileDialog
    {
        public ImportCustomersFromExcelSheetDialog() : base(CImportFileReader.EXCEL_SHEET, POSConstants.SUBHEAD_ACCOUNTS_RECEIVABLE)
        {
        }
    }
}
