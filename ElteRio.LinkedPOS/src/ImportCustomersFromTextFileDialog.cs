#region

using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Imports customers' accounts from a text file whose values are separated by tabs.
    /// </summary>
    public class ImportCustomersFromTextFileDialog : ImportAccountsFromFileDialog
    {
        public ImportCustomersFromTextFileDialog() : base(CImportFileReader.TEXT_FILE, POSConstants.SUBHEAD_ACCOUNTS_RECEIVABLE)
        {
        }
    }
}
