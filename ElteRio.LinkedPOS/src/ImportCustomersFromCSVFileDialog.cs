#region

using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Imports customers' accounts from a CSV file.
    /// </summary>
    public class ImportCustomersFromCSVFileDialog : ImportAccountsFromFileDialog
    {
        public ImportCustomersFromCSVFileDialog() : base(CImportFileReader.CSV_FILE, POSConstants.SUBHEAD_ACCOUNTS_RECEIVABLE)
        {
        }
    }
}
