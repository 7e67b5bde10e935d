namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Imports items from a text file whose values are separated by tabs.
    /// </summary>
    public class ImportItemsFromTextFileDialog : ImportItemsFromFileDialog
    {
        public ImportItemsFromTextFileDialog() : base(CImportFileReader.TEXT_FILE)
        {
        }
    }
}
