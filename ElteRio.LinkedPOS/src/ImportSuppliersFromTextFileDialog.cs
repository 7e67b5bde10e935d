#region

using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Imports suppliers' accounts from a text file whose values are separated by tabs.
    /// </summary>
    public class ImportSuppliersFromTextFileDialog : ImportAccountsFromFileDialog
    {
        public ImportSuppliersFromTextFileDialog() : base(CImportFileReader.TEXT_FILE, POSConstants.SUBHEAD_ACCOUNTS_PAYABLE)
        {
        }
    }
}
