#region

using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Imports suppliers' accounts from the first sheet of an Excel file.
    /// </summary>
    public class ImportSuppliersFromExcelSheetDialog : ImportAccountsFromFileDialog
    {
        public ImportSuppliersFromExcelSheetDialog() : base(CImportFileReader.EXCEL_SHEET, POSConstants.SUBHEAD_ACCOUNTS_PAYABLE)
        {
        }
    }
}
