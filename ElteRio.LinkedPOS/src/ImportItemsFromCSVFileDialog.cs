namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Imports items from a CSV file.
    /// </summary>
    public class ImportItemsFromCSVFileDialog : ImportItemsFromFileDialog
    {
        public ImportItemsFromCSVFileDialog() : base(CImportFileReader.CSV_FILE)
        {
        }
    }
}
