#region

using System;
using System.IO;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The first step of an import: the kind of file (CSV_FILE, TEXT_FILE or EXCEL_SHEET) and the
    /// file, and for items the type of the items. Returns OK with SelectedSourceType,
    /// SelectedFileName (a file that exists) and SelectedItemsType set.
    /// </summary>
    public abstract partial class ImportFileStep1Dialog : ThemedForm
    {
        private readonly bool m_ChooseItemsType;

        protected ImportFileStep1Dialog(bool _ChooseItemsType)
        {
            m_ChooseItemsType = _ChooseItemsType;
            CLocale.SetLayout(this);
            InitializeComponent();
            WL.Apply(this);
        }

        public string SelectedSourceType { get; set; }
        public string SelectedFileName { get; set; }
        public int SelectedItemsType { get; set; }

        /// <summary>
        /// The dialog's heading.
        /// </summary>
        protected abstract string HeadingText { get; }

        private void ImportFileStep1Dialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            Text = HeadingText;
            lblHeading.Text = HeadingText;
            btnOK.Text = CLocale.GetTextByName("OK", "OK");
            btnCancel.Text = CLocale.GetTextByName("CANCEL", "Cancel");

            fldSourceType.AddItem(new CListBoxStringItem { Text = CLocale.GetTextByName("CSV_FILE", "CSV File"), Value = CImportFileReader.CSV_FILE });
            fldSourceType.AddItem(new CListBoxStringItem { Text = CLocale.GetTextByName("TEXT_FILE", "Text File"), Value = CImportFileReader.TEXT_FILE });
            fldSourceType.AddItem(new CListBoxStringItem { Text = CLocale.GetTextByName("EXCEL_SHEET", "Excel Sheet"), Value = CImportFileReader.EXCEL_SHEET });
            fldSourceType._SelectedValue = SelectedSourceType;
            if (fldSourceType._SelectedIndex < 0)
            {
                fldSourceType._SelectedIndex = 0;
            }
            fldFileName._Value = SelectedFileName;

            fldItemsType.Visible = m_ChooseItemsType;
            fldItemsType.AddItem(new CListBoxInt32Item { Text = CLocale.GetTextByName("ITEMS", "Items"), Value = (int)enItemType.Regular });
            fldItemsType.AddItem(new CListBoxInt32Item { Text = CLocale.GetTextByName("ITEMS_NON_STOCK", "Non Stock Items"), Value = (int)enItemType.NonStockItem });
            fldItemsType.AddItem(new CListBoxInt32Item { Text = CLocale.GetTextByName("DEPOSIT_ITEMS", "Deposit Items"), Value = (int)enItemType.Deposit });
            fldItemsType._SelectedValue = SelectedItemsType;
            if (fldItemsType._SelectedIndex < 0)
            {
                fldItemsType._SelectedIndex = 0;
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                switch (fldSourceType._SelectedValue)
                {
                    case CImportFileReader.EXCEL_SHEET:
                        dialog.Filter = "Excel Sheet (*.xlsx)|*.xlsx";
                        break;
                    case CImportFileReader.TEXT_FILE:
                        dialog.Filter = "Text File (*.txt)|*.txt";
                        break;
                    default:
                        dialog.Filter = "CSV File (*.csv)|*.csv";
                        break;
                }
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    fldFileName._Value = dialog.FileName;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string fileName = fldFileName._Value.Trim();
            if ((fileName.Length == 0) || !File.Exists(fileName))
            {
                Msg.Err(CLocale.GetTextByName("ERR_SELECT_FILE_TO_IMPORT", "Please select a file to import."), this);
                return;
            }
            SelectedSourceType = fldSourceType._SelectedValue;
            SelectedFileName = fileName;
            SelectedItemsType = fldItemsType._SelectedValue;
            DialogResult = DialogResult.OK;
        }
    }
}
