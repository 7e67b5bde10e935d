#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Lists the items with a tick and a quantity each. The items the caller passes in
    /// _SelectedItemsList come ticked with their Quantity; any other item starts at
    /// DefaultQuantity. Once the dialog returns OK, _SelectedItemsList holds a copy of each ticked
    /// item with the quantity entered.
    /// </summary>
    public partial class QuickItemListDialog : ThemedForm
    {
        private List<VMItem> m_SelectedItemsList = new List<VMItem>();
        private bool m_Loading = false;

        public QuickItemListDialog()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        public decimal DefaultQuantity { get; set; }

        public List<VMItem> _SelectedItemsList
        {
            get { return m_SelectedItemsList; }
            set { m_SelectedItemsList = value ?? new List<VMItem>(); }
        }

        private void QuickItemListDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = CLocale.GetTextByName("SELECT_ITEMS", "Select Items");
            colSelected.HeaderText = CLocale.GetTextByName("SELECT", "Select");
            colItemCode.HeaderText = CLocale.GetTextByName("COL_CODE", "Code");
            colItemName.HeaderText = CLocale.GetTextByName("COL_NAME", "Name");
            colQuantity.HeaderText = CLocale.GetTextByName("QUANTITY", "Quantity");
            colQuantity.DefaultCellStyle.Format = "0." + "".PadLeft(CLocale.DigitsAfterDecimalInQuantity, '0');

            m_Loading = true;
            try
            {
                LoadItems();
            }
            finally
            {
                m_Loading = false;
            }
        }

        private void LoadItems()
        {
            // The items passed in are shown first, ticked, so they keep their place even when the
            // list of all items lacks them.
            Dictionary<string, VMItem> shown = new Dictionary<string, VMItem>(StringComparer.OrdinalIgnoreCase);
            foreach (VMItem item in m_SelectedItemsList)
            {
                if ((item != null) && !string.IsNullOrEmpty(item.ItemIdPK) && !shown.ContainsKey(item.ItemIdPK))
                {
                    shown[item.ItemIdPK] = item;
                    AddItemRow(item, true, item.Quantity);
                }
            }

            List<VMItem> items = null;
            enReturnCode retCode = CClientContext.Current.LinkedPOS.GetItemsListForExport(ref items);
            if (retCode != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(retCode), this);
                return;
            }

            foreach (VMItem item in items ?? new List<VMItem>())
            {
                if ((item != null) && !string.IsNullOrEmpty(item.ItemIdPK) && !shown.ContainsKey(item.ItemIdPK))
                {
                    shown[item.ItemIdPK] = item;
                    AddItemRow(item, false, DefaultQuantity);
                }
            }
        }

        private void AddItemRow(VMItem _Item, bool _Selected, decimal _Quantity)
        {
            int index = dgvItems.Rows.Add(_Selected, _Item.ItemCode, _Item.ItemName, _Quantity);
            dgvItems.Rows[index].Tag = _Item;
        }

        /// <summary>
        /// A quantity typed into an unticked row ticks it.
        /// </summary>
        private void dgvItems_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!m_Loading && (e.RowIndex >= 0) && (e.ColumnIndex == colQuantity.Index))
            {
                dgvItems.Rows[e.RowIndex].Cells[colSelected.Index].Value = true;
            }
        }

        /// <summary>
        /// A quantity that is not a number is refused; the cell keeps editing.
        /// </summary>
        private void dgvItems_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if ((e.ColumnIndex == colQuantity.Index) && (CTypeHelper.ToDecimal(e.FormattedValue, null) == null))
            {
                e.Cancel = true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            dgvItems.EndEdit();

            List<VMItem> selectedItems = new List<VMItem>();
            foreach (DataGridViewRow row in dgvItems.Rows)
            {
                if ((row.Tag is VMItem item) && CTypeHelper.ToBoolean(row.Cells[colSelected.Index].Value, false).Value)
                {
                    VMItem selectedItem = new VMItem().InjectFrom(item);
                    selectedItem.Quantity = CTypeHelper.ToDecimal(row.Cells[colQuantity.Index].Value, DefaultQuantity).Value;
                    // Callers read the picked item's id as ItemIdFK.
                    if (string.IsNullOrEmpty(selectedItem.ItemIdFK))
                    {
                        selectedItem.ItemIdFK = selectedItem.ItemIdPK;
                    }
                    selectedItems.Add(selectedItem);
                }
            }

            m_SelectedItemsList = selectedItems;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
