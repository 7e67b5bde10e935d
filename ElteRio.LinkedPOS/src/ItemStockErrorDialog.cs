#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Lists the items whose stock is short for a sale: the quantity needed and the quantity in
    /// stock of each.
    /// </summary>
    public partial class ItemStockErrorDialog : ThemedForm
    {
        public List<VMItemStockDetail> ItemStockDetailList { get; set; }

        public ItemStockErrorDialog()
        {
            InitializeComponent();
            WhiteLabel.WL.Apply(this);
        }

        private void ItemStockErrorDialog_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }

            this.TranslateControls();
            dgvItemStockDetails.Rows.Clear();
            foreach (VMItemStockDetail detail in ItemStockDetailList ?? new List<VMItemStockDetail>())
            {
                dgvItemStockDetails.Rows.Add(detail.ItemCode, detail.ItemName,
                    detail.RequiredQuantity.FormatNumber(CLocale.DigitsAfterDecimalInQuantity),
                    detail.AvailableQuantity.FormatNumber(CLocale.DigitsAfterDecimalInQuantity));
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
