#region

using ElteRio.Common;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The first step of the suppliers' import: the kind of file and the file.
    /// </summary>
    public class ImportSuppliersStep1Dialog : ImportFileStep1Dialog
    {
        public ImportSuppliersStep1Dialog() : base(false)
        {
        }

        protected override string HeadingText => CLocale.GetTextByName("IMPORT_SUPPLIERS", "Import Suppliers");
    }
}
