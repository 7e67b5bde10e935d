#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Adds (ObjectMode ADD) or edits (EDIT, the product of _Item's CommonSKU) a product: its
    /// code, name, unit, department, category and brand, which all its variants share, and a row
    /// for each variant with its item code, colour, size and prices. A new variant gets
    /// ItemType. OK saves the variants and raises OnOKDialog; the editor is shown modeless.
    /// </summary>
    public partial class ItemEditorWithVariants : ThemedForm
    {
        private List<VMItem> m_Variants = new List<VMItem>();

        public enItemType ItemType { get; set; } = enItemType.Regular;
        public enObjectMode ObjectMode { get; set; }
        /// <summary>
        /// Raised when the editor closes with OK.
        /// </summary>
        public event OKDialog OnOKDialog;
        public VMItem _Item { get; set; }

        public ItemEditorWithVariants()
        {
            InitializeComponent();
            WhiteLabel.WL.Apply(this);
        }

        private void ItemEditorWithVariants_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }

            this.TranslateControls();
            foreach (DataGridViewColumn column in gvVariants.Columns)
            {
                column.HeaderText = CLocale.GetTextByName(column.HeaderText);
            }
            this.Text = (ObjectMode == enObjectMode.EDIT) ? CLocale.GetTextByName("EDIT_PRODUCT", "Edit Product") : CLocale.GetTextByName("NEW_PRODUCT", "New Product");
            ILinkedPOS linkedPOS = CClientContext.Current.LinkedPOS;
            ItemEditor.FillList(fldUnitOfMeasure, linkedPOS.GetUnitOfMeasuresList, "UnitOfMeasureIdPK", "UnitOfMeasureName");
            ItemEditor.FillList(fldDepartment, linkedPOS.GetItemDepartmentsList, "DepartmentIdPK", "DepartmentName");
            ItemEditor.FillList(fldCategory, linkedPOS.GetItemCategoriesList, "CategoryIdPK", "CategoryName");
            ItemEditor.FillList(fldBrand, linkedPOS.GetItemBrandsList, "BrandIdPK", "BrandName");

            if ((ObjectMode == enObjectMode.EDIT) && !string.IsNullOrEmpty(_Item?.CommonSKU))
            {
                linkedPOS.GetProductVariants(_Item.CommonSKU, ref m_Variants);
            }
            VMItem product = m_Variants.FirstOrDefault() ?? new VMItem { StatusIdFK = (int)enItemStatus.Active };
            fldCommonSKU._Value = product.CommonSKU;
            fldItemName._Value = product.ItemName;
            fldUnitOfMeasure._SelectedValue = product.UnitOfMeasureIdFK;
            fldDepartment._SelectedValue = product.DepartmentIdFK;
            fldCategory._SelectedValue = product.CategoryIdFK;
            fldBrand._SelectedValue = product.BrandIdFK;
            chkActive.Checked = product.StatusIdFK == (int)enItemStatus.Active;
            foreach (VMItem variant in m_Variants)
            {
                int index = gvVariants.Rows.Add(variant.ItemCode, variant.ItemColor, variant.ItemSize, variant.PurchasePricePerUnit.ToString("0.####"), variant.SellingPricePerUnit.ToString("0.####"));
                gvVariants.Rows[index].Tag = variant;
            }
        }

        private static string CellText(DataGridViewRow _Row, DataGridViewColumn _Column)
        {
            return Convert.ToString(_Row.Cells[_Column.Index].Value)?.Trim() ?? "";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            gvVariants.EndEdit();
            if (string.IsNullOrWhiteSpace(fldCommonSKU._Value))
            {
                Msg.Err(CLocale.GetTextByName("PRODUCT_CODE_REQUIRED", "Please enter the product code."), this);
                fldCommonSKU.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(fldItemName._Value))
            {
                Msg.Err(CLocale.GetTextByName("ITEM_NAME_REQUIRED", "Please enter the item name."), this);
                fldItemName.Focus();
                return;
            }

            List<VMItem> variants = new List<VMItem>();
            foreach (DataGridViewRow row in gvVariants.Rows)
            {
                if (row.IsNewRow || gvVariants.Columns.Cast<DataGridViewColumn>().All(c => CellText(row, c) == ""))
                {
                    continue;
                }
                if (CellText(row, colItemCode) == "")
                {
                    Msg.Err(CLocale.GetTextByName("ITEM_CODE_REQUIRED", "Please enter the item code."), this);
                    return;
                }
                if (!ItemEditor.TryReadNumber(CellText(row, colPurchasePrice), out decimal purchasePrice) || !ItemEditor.TryReadNumber(CellText(row, colSellingPrice), out decimal sellingPrice))
                {
                    Msg.Err(CLocale.GetTextByName("INVALID_NUMBER", "Please enter a valid number."), this);
                    return;
                }
                VMItem variant = (row.Tag as VMItem) ?? new VMItem { ItemType = (int)ItemType };
                variant.ItemCode = CellText(row, colItemCode);
                variant.ItemColor = CellText(row, colItemColor);
                variant.ItemSize = CellText(row, colItemSize);
                variant.PurchasePricePerUnit = purchasePrice;
                variant.SellingPricePerUnit = sellingPrice;
                variants.Add(variant);
            }
            if (variants.Count == 0)
            {
                Msg.Err(CLocale.GetTextByName("VARIANTS_REQUIRED", "Please enter the product's variants."), this);
                return;
            }

            foreach (VMItem variant in variants)
            {
                variant.CommonSKU = fldCommonSKU._Value.Trim();
                variant.ItemName = fldItemName._Value.Trim();
                variant.UnitOfMeasureIdFK = Math.Max(fldUnitOfMeasure._SelectedValue, 0);
                variant.DepartmentIdFK = Math.Max(fldDepartment._SelectedValue, 0);
                variant.CategoryIdFK = Math.Max(fldCategory._SelectedValue, 0);
                variant.BrandIdFK = Math.Max(fldBrand._SelectedValue, 0);
                variant.StatusIdFK = chkActive.Checked ? (int)enItemStatus.Active : (int)enItemStatus.Inactive;
            }
            enReturnCode rc = CClientContext.Current.LinkedPOS.SaveUpdateProduct(variants);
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
