#region

using ElteRio.Common;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The first step of the customers' import: the kind of file and the file.
    /// </summary>
    public class ImportCustomersStep1Dialog : ImportFileStep1Dialog
    {
        public ImportCustomersStep1Dialog() : base(false)
        {
        }

        protected override string HeadingText => CLocale.GetTextByName("IMPORT_CUSTOMERS", "Import Customers");
    }
}
