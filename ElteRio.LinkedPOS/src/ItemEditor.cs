#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Adds (ObjectMode ADD, from _Item when it is set) or edits (EDIT) an item: its code, name,
    /// unit, prices, re-order level, what it belongs to and whether it is active. OK saves it
    /// and raises OnOKDialog; the editor is shown modeless.
    /// </summary>
    public partial class ItemEditor : ThemedForm
    {
        /// <summary>
        /// A list of the master data, as ILinkedPOS gives it.
        /// </summary>
        internal delegate enReturnCode ListFetch(ref DataTable _DataSource, List<CDFilter> _Filters);

        public enObjectMode ObjectMode { get; set; }
        /// <summary>
        /// Raised when the editor closes with OK.
        /// </summary>
        public event OKDialog OnOKDialog;
        public VMItem _Item { get; set; }

        /// <summary>
        /// The type the item is saved with.
        /// </summary>
        protected virtual enItemType ItemType => enItemType.Regular;

        public ItemEditor()
        {
            InitializeComponent();
            WhiteLabel.WL.Apply(this);
        }

        protected virtual enReturnCode SaveItem(VMItem _Item)
        {
            return CClientContext.Current.LinkedPOS.SaveUpdateItem(_Item);
        }

        /// <summary>
        /// Fills the drop-down with the list's rows (the id and name columns given), after a
        /// first entry for none.
        /// </summary>
        internal static void FillList(ComboBoxInt32ValueField _Field, ListFetch _Fetch, string _IdColumn, string _NameColumn)
        {
            DataTable table = null;
            _Field.AddItem(new CListBoxInt32Item { Text = "", Value = 0 });
            if ((_Fetch(ref table, null) == enReturnCode.Success) && (table != null))
            {
                foreach (DataRow row in table.Rows)
                {
                    _Field.AddItem(new CListBoxInt32Item { Text = Convert.ToString(row[_NameColumn]), Value = Convert.ToInt32(row[_IdColumn]) });
                }
            }
        }

        /// <summary>
        /// The number typed in the field (0 for none); false when it is not a number.
        /// </summary>
        internal static bool TryReadNumber(string _Text, out decimal _Number)
        {
            _Number = 0;
            return string.IsNullOrWhiteSpace(_Text) || decimal.TryParse(_Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out _Number);
        }

        private void ItemEditor_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }

            this.TranslateControls();
            this.Text = (ObjectMode == enObjectMode.EDIT) ? CLocale.GetTextByName("EDIT_ITEM", "Edit Item") : CLocale.GetTextByName("NEW_ITEM", "New Item");
            ILinkedPOS linkedPOS = CClientContext.Current.LinkedPOS;
            FillList(fldUnitOfMeasure, linkedPOS.GetUnitOfMeasuresList, "UnitOfMeasureIdPK", "UnitOfMeasureName");
            FillList(fldDepartment, linkedPOS.GetItemDepartmentsList, "DepartmentIdPK", "DepartmentName");
            FillList(fldSection, linkedPOS.GetItemSectionsList, "SectionIdPK", "SectionName");
            FillList(fldCategory, linkedPOS.GetItemCategoriesList, "CategoryIdPK", "CategoryName");
            FillList(fldSubCategory, linkedPOS.GetItemSubCategoriesList, "SubCategoryIdPK", "SubCategoryName");
            FillList(fldBrand, linkedPOS.GetItemBrandsList, "BrandIdPK", "BrandName");
            FillList(fldManufacturer, linkedPOS.GetItemManufacturersList, "ManufacturerIdPK", "ManufacturerName");

            if (_Item == null)
            {
                _Item = new VMItem { StatusIdFK = (int)enItemStatus.Active };
            }
            fldItemCode._Value = _Item.ItemCode;
            fldItemName._Value = _Item.ItemName;
            fldItemDescription._Value = _Item.ItemDescription;
            fldUnitOfMeasure._SelectedValue = _Item.UnitOfMeasureIdFK;
            fldPurchasePrice._Value = _Item.PurchasePricePerUnit.ToString("0.####");
            fldSellingPrice._Value = _Item.SellingPricePerUnit.ToString("0.####");
            fldReOrderLevel._Value = _Item.ReOrderLevel.ToString("0.####");
            fldDepartment._SelectedValue = _Item.DepartmentIdFK;
            fldSection._SelectedValue = _Item.SectionIdFK;
            fldCategory._SelectedValue = _Item.CategoryIdFK;
            fldSubCategory._SelectedValue = _Item.SubCategoryIdFK;
            fldBrand._SelectedValue = _Item.BrandIdFK;
            fldManufacturer._SelectedValue = _Item.ManufacturerIdFK;
            chkPriceInclusiveSaleTaxes.Checked = _Item.IsPriceInclusiveSaleTaxes;
            chkActive.Checked = _Item.StatusIdFK == (int)enItemStatus.Active;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(fldItemCode._Value))
            {
                Msg.Err(CLocale.GetTextByName("ITEM_CODE_REQUIRED", "Please enter the item code."), this);
                fldItemCode.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(fldItemName._Value))
            {
                Msg.Err(CLocale.GetTextByName("ITEM_NAME_REQUIRED", "Please enter the item name."), this);
                fldItemName.Focus();
                return;
            }
            if (!TryReadNumber(fldPurchasePrice._Value, out decimal purchasePrice) || !TryReadNumber(fldSellingPrice._Value, out decimal sellingPrice)
                || !TryReadNumber(fldReOrderLevel._Value, out decimal reOrderLevel))
            {
                Msg.Err(CLocale.GetTextByName("INVALID_NUMBER", "Please enter a valid number."), this);
                return;
            }

            _Item.ItemType = (int)ItemType;
            _Item.ItemCode = fldItemCode._Value.Trim();
            _Item.ItemName = fldItemName._Value.Trim();
            _Item.ItemDescription = fldItemDescription._Value;
            _Item.UnitOfMeasureIdFK = Math.Max(fldUnitOfMeasure._SelectedValue, 0);
            _Item.PurchasePricePerUnit = purchasePrice;
            _Item.SellingPricePerUnit = sellingPrice;
            _Item.ReOrderLevel = (double)reOrderLevel;
            _Item.DepartmentIdFK = Math.Max(fldDepartment._SelectedValue, 0);
            _Item.SectionIdFK = Math.Max(fldSection._SelectedValue, 0);
            _Item.CategoryIdFK = Math.Max(fldCategory._SelectedValue, 0);
            _Item.SubCategoryIdFK = Math.Max(fldSubCategory._SelectedValue, 0);
            _Item.BrandIdFK = Math.Max(fldBrand._SelectedValue, 0);
            _Item.ManufacturerIdFK = Math.Max(fldManufacturer._SelectedValue, 0);
            _Item.IsPriceInclusiveSaleTaxes = chkPriceInclusiveSaleTaxes.Checked;
            _Item.PriceInclusiveTaxes = chkPriceInclusiveSaleTaxes.Checked ? (_Item.PriceInclusiveTaxes | (int)enPriceInclusiveTax.OutputTaxes) : (_Item.PriceInclusiveTaxes & ~(int)enPriceInclusiveTax.OutputTaxes);
            _Item.StatusIdFK = chkActive.Checked ? (int)enItemStatus.Active : (int)enItemStatus.Inactive;

            enReturnCode rc = SaveItem(_Item);
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
                return;
            }
            OnOKDialog?.Invoke();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
