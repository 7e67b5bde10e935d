#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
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
    /// Asks for one or more of the item categories; SelectedItemCategories holds them once the
    /// dialog returns OK. None chosen is refused.
    /// </summary>
    public partial class ItemCategoryLookupDialog : ThemedForm
    {
        public ItemCategoryLookupDialog()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        public List<VMItemCategories> SelectedItemCategories { get; private set; } = new List<VMItemCategories>();

        private void ItemCategoryLookupDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = lblHeading.Text = CLocale.GetTextByName("SELECT_ITEM_CATEGORIES", "Select Item Categories");
            DataTable categories = null;
            if (CClientContext.Current.LinkedPOS.GetItemCategoriesList(ref categories, null) == enReturnCode.Success)
            {
                foreach (DataRow category in categories.Rows)
                {
                    lstCategories.Items.Add(new CListBoxInt32Item { Text = Convert.ToString(category["CategoryName"]), Value = Convert.ToInt32(category["CategoryIdPK"]), Tag = category.Inject<VMItemCategories>() });
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            List<VMItemCategories> selected = lstCategories.CheckedItems.Cast<CListBoxInt32Item>().Select(i => (VMItemCategories)i.Tag).ToList();
            if (selected.Count == 0)
            {
                Msg.Err(CLocale.GetTextByName("ERR_SELECT_ITEM_CATEGORY", "Select an item category."), this);
                return;
            }
            SelectedItemCategories = selected;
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
