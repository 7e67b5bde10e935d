#region

using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Imports suppliers' accounts from a CSV file.
    /// </summary>
    public class ImportSuppliersFromCSVFileDialog : ImportAccountsFromFileDialog
    {
        public ImportSuppliersFromCSVFileDialog() : base(CImportFileReader.CSV_FILE, POSConstants.SUBHEAD_ACCOUNTS_PAYABLE)
        {
        }
    }
}
