#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The sales terminal's options: whether an item scanned again is added to its line, whether
    /// more than the stock may be sold, and how a weighing scale's barcode reads (its prefix, the
    /// length of the item's code, whether it carries the price or the weight, and the digits after
    /// the decimal point of each). OK saves each as the setting of its name (CRuntimeSettings) and
    /// puts it in force.
    /// </summary>
    public partial class SalesTerminalSettings : ThemedForm
    {
        public SalesTerminalSettings()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        private void SalesTerminalSettings_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = CLocale.GetTextByName("SALES_TERMINAL_OPTIONS", "Terminal Options");
            lblHeading.Text = Text;
            chkMergeSameItemsInSaleOrder.Text = CLocale.GetTextByName("MERGE_SAME_ITEMS_IN_SALE_ORDER", "Add an item scanned again to its line");
            chkAllowOverSelling.Text = CLocale.GetTextByName("ALLOW_OVER_SELLING", "Sell more than the stock");
            fldWeighingBarcodePrefix._LabelText = CLocale.GetTextByName("WEIGHING_BARCODE_PREFIX", "Weighing scale barcode prefix");
            fldWeighingBarcodeItemCodeLength._LabelText = CLocale.GetTextByName("WEIGHING_BARCODE_ITEM_CODE_LENGTH", "Digits of the item code");
            rbBarcodeContainsPrice.Text = CLocale.GetTextByName("WEIGHING_BARCODE_CONTAINS_PRICE", "Barcode holds the price");
            rbBarcodeContainsWeight.Text = CLocale.GetTextByName("WEIGHING_BARCODE_CONTAINS_WEIGHT", "Barcode holds the weight");
            fldWeighingBarcodeDigitsAfterDecimalInPrice._LabelText = CLocale.GetTextByName("WEIGHING_BARCODE_DIGITS_IN_PRICE", "Decimal digits of the price");
            fldWeighingBarcodeDigitsAfterDecimalInQuantity._LabelText = CLocale.GetTextByName("WEIGHING_BARCODE_DIGITS_IN_QUANTITY", "Decimal digits of the weight");
            btnOK.Text = CLocale.GetTextByName("OK", "OK");
            btnCancel.Text = CLocale.GetTextByName("CANCEL", "Cancel");

            chkMergeSameItemsInSaleOrder.Checked = CRuntimeSettings.MergeSameItemsInSaleOrder;
            chkAllowOverSelling.Checked = CRuntimeSettings.AllowOverSelling;
            fldWeighingBarcodePrefix._Value = CRuntimeSettings.WeighingBarcodePrefix;
            fldWeighingBarcodeItemCodeLength._Value = CRuntimeSettings.WeighingBarcodeItemCodeLength;
            rbBarcodeContainsWeight.Checked = CRuntimeSettings.WeighingBarcodeContains == (int)enWeighingScaleBarcodeContains.Weight;
            rbBarcodeContainsPrice.Checked = !rbBarcodeContainsWeight.Checked;
            fldWeighingBarcodeDigitsAfterDecimalInPrice._Value = CRuntimeSettings.WeighingBarcodeDigitsAfterDecimalInPrice;
            fldWeighingBarcodeDigitsAfterDecimalInQuantity._Value = CRuntimeSettings.WeighingBarcodeDigitsAfterDecimalInQuantity;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (fldWeighingBarcodeItemCodeLength._Value <= decimal.Zero)
            {
                Msg.Err(string.Format(CLocale.GetTextByName("ERR_FIELD_VALUE_EMPTY", "{0} is empty. Please enter {0}."), fldWeighingBarcodeItemCodeLength._LabelDisplayText), this);
                return;
            }

            int contains = (int)(rbBarcodeContainsWeight.Checked ? enWeighingScaleBarcodeContains.Weight : enWeighingScaleBarcodeContains.Price);
            Dictionary<string, string> options = new Dictionary<string, string>
            {
                { nameof(CRuntimeSettings.MergeSameItemsInSaleOrder), chkMergeSameItemsInSaleOrder.Checked.ToString() },
                { nameof(CRuntimeSettings.AllowOverSelling), chkAllowOverSelling.Checked.ToString() },
                { nameof(CRuntimeSettings.WeighingBarcodePrefix), (fldWeighingBarcodePrefix._Value ?? "").Trim() },
                { nameof(CRuntimeSettings.WeighingBarcodeItemCodeLength), ((int)fldWeighingBarcodeItemCodeLength._Value).ToString() },
                { nameof(CRuntimeSettings.WeighingBarcodeContains), contains.ToString() },
                { nameof(CRuntimeSettings.WeighingBarcodeDigitsAfterDecimalInPrice), ((int)fldWeighingBarcodeDigitsAfterDecimalInPrice._Value).ToString() },
                { nameof(CRuntimeSettings.WeighingBarcodeDigitsAfterDecimalInQuantity), ((int)fldWeighingBarcodeDigitsAfterDecimalInQuantity._Value).ToString() }
            };
            foreach (KeyValuePair<string, string> option in options)
            {
                VMSettings setting = new VMSettings { SettingName = option.Key, SettingValue = option.Value };
                if (!setting.SaveChanges())
                {
                    Msg.Err(CLocale.GetTextByName("ERR_SETTINGS_NOT_SAVED", "The settings could not be saved."), this);
                    return;
                }
            }

            CRuntimeSettings.MergeSameItemsInSaleOrder = chkMergeSameItemsInSaleOrder.Checked;
            CRuntimeSettings.AllowOverSelling = chkAllowOverSelling.Checked;
            CRuntimeSettings.WeighingBarcodePrefix = options[nameof(CRuntimeSettings.WeighingBarcodePrefix)];
            CRuntimeSettings.WeighingBarcodeItemCodeLength = (int)fldWeighingBarcodeItemCodeLength._Value;
            CRuntimeSettings.WeighingBarcodeContains = contains;
            CRuntimeSettings.WeighingBarcodeDigitsAfterDecimalInPrice = (int)fldWeighingBarcodeDigitsAfterDecimalInPrice._Value;
            CRuntimeSettings.WeighingBarcodeDigitsAfterDecimalInQuantity = (int)fldWeighingBarcodeDigitsAfterDecimalInQuantity._Value;
            DialogResult = DialogResult.OK;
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
