#region

using ElteRio.Common;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The first step of the items' import: the kind of file, the file and the type of the items.
    /// </summary>
    public class ImportItemsStep1Dialog : ImportFileStep1Dialog
    {
        public ImportItemsStep1Dialog() : base(true)
        {
        }

        protected override string HeadingText => CLocale.GetTextByName("IMPORT_ITEMS", "Import Items");
    }
}
