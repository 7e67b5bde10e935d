#region

using System;
using System.Collections.Generic;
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
    /// The sales terminal of this desk: items are added by their barcode (a weighing scale's
    /// barcode too) or chosen from the items, their quantities set and their discounts chosen;
    /// each line takes the discount and tax rules, the totals follow, and Pay takes the payment,
    /// saves the sale with its ledger entries and stock, and prints the receipt.
    /// </summary>
    public partial class SalesTerminalWindow : ThemedForm
    {
        private VMSaleOrder m_SaleOrder = new VMSaleOrder();

        public SalesTerminalWindow()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        private void SalesTerminalWindow_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = CLocale.GetTextByName("SALES_TERMINAL", "Sales Terminal");
            lblHeading.Text = string.Format("{0} - {1}", Text, CClientContext.Current.LinkedPOS.CurrentUser.FullName);
            lblBarcode.Text = CLocale.GetTextByName("BARCODE", "Barcode");
            btnLookup.Text = CLocale.GetTextByName("LOOKUP", "Lookup");
            colItemCode.HeaderText = CLocale.GetTextByName("ITEM_CODE", "Item Code");
            colItemName.HeaderText = CLocale.GetTextByName("ITEM_NAME", "Item Name");
            colQuantity.HeaderText = CLocale.GetTextByName("QUANTITY", "Quantity");
            colPrice.HeaderText = CLocale.GetTextByName("PRICE", "Price");
            colDiscount.HeaderText = CLocale.GetTextByName("DISCOUNT", "Discount");
            colTax.HeaderText = CLocale.GetTextByName("TAX", "Tax");
            colTotal.HeaderText = CLocale.GetTextByName("TOTAL", "Total");
            fldQuantity._LabelText = CLocale.GetTextByName("QUANTITY", "Quantity");
            fldQuantity._DecimalPlaces = CLocale.DigitsAfterDecimalInQuantity;
            fldQuantity._Value = 1;
            fldQuantity._ShowOnScreenNumPad = CRuntimeSettings.EnableOnScreenKeyboard;
            btnQuantity.Text = CLocale.GetTextByName("SET_QUANTITY", "Set Quantity");
            btnDiscount.Text = CLocale.GetTextByName("DISCOUNT", "Discount");
            btnRemove.Text = CLocale.GetTextByName("REMOVE", "Remove");
            btnPay.Text = CLocale.GetTextByName("PAY", "Pay");
            btnClose.Text = CLocale.GetTextByName("CLOSE", "Close");
            lblChange.Text = "";
            RefreshSaleOrder();
            txtBarcode.Select();
        }

        #region Items

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            e.SuppressKeyPress = true;
            string barcode = txtBarcode.Text.Trim();
            txtBarcode.Clear();
            if (barcode.Length == 0)
            {
                return;
            }

            VMItem item = CClientContext.Current.LinkedPOS.GetSellableItemByBarcode(barcode, out CWeighingScaleBarcodeDetails weighingScaleBarcodeDetails);
            if (item == null)
            {
                Msg.Err(string.Format("[{0}] {1}", barcode, CLocale.GetTextByName("ERR_ITEM_NOT_FOUND", "No item has this barcode.")), this);
                return;
            }
            AddItem(item, weighingScaleBarcodeDetails);
        }

        private void btnLookup_Click(object sender, EventArgs e)
        {
            using (ItemLookupDialog dialog = new ItemLookupDialog { _ItemType = enItemType.All })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                foreach (VMItem chosen in dialog._SelectedItemsList)
                {
                    VMItem item = CClientContext.Current.LinkedPOS.Cache.GetSellableItemsById(chosen.ItemIdPK);
                    if (item != null)
                    {
                        AddItem(item, null);
                    }
                }
            }
            txtBarcode.Select();
        }

        /// <summary>
        /// Adds the item: a weighing scale's goods as a line of their own, with the weight and
        /// price of the barcode; any other item, when the sale has it already and the same items
        /// are merged, to its line, or else as a new line of one.
        /// </summary>
        private void AddItem(VMItem _Item, CWeighingScaleBarcodeDetails _WeighingScaleBarcodeDetails)
        {
            VMSaleOrderItemSold line = null;
            if ((_WeighingScaleBarcodeDetails == null) && CRuntimeSettings.MergeSameItemsInSaleOrder)
            {
                line = m_SaleOrder.SoldItems.LastOrDefault(i => !i.IsWeighingScaleItem && (i.Item.ItemIdPK == _Item.ItemIdPK));
            }
            if (line != null)
            {
                SetQuantity(line, line.QuantitySold + 1);
                return;
            }

            decimal quantity = (_WeighingScaleBarcodeDetails != null) ? Math.Round(_WeighingScaleBarcodeDetails.Quantity, CRuntimeSettings.WeighingBarcodeDigitsAfterDecimalInQuantity) : 1;
            if (!HasStock(_Item, null, quantity))
            {
                return;
            }

            line = new VMSaleOrderItemSold
            {
                SaleOrderItemIdPK = Guid.NewGuid().ToString(),
                SerialNumber = m_SaleOrder.SoldItems.Count + 1,
                Item = _Item,
                QuantitySold = quantity,
                PricePerUnit = Math.Round(_Item.SellingPricePerUnit, CLocale.DigitsAfterDecimalInAmount),
                EditedPricePerUnit = Math.Round(_Item.SellingPricePerUnit, CLocale.DigitsAfterDecimalInAmount),
                AppliedDiscountRuleList = new List<VMDiscountDefinitionSold>(),
                AppliedTaxRuleList = new List<VMTaxDefinitionSold>()
            };
            if (_WeighingScaleBarcodeDetails != null)
            {
                line.IsWeighingScaleItem = true;
                line.WeighingScaleBarCode = _WeighingScaleBarcodeDetails.WeighingScaleBarCode;
                line.WeighingScaleBarCodePrice = Math.Round(_WeighingScaleBarcodeDetails.Price, CRuntimeSettings.WeighingBarcodeDigitsAfterDecimalInPrice);
            }
            CalculateItem(line);
            m_SaleOrder.SoldItems.Add(line);
            RefreshSaleOrder();
            dgvItems.CurrentCell = dgvItems.Rows[dgvItems.Rows.Count - 1].Cells[0];
        }

        /// <summary>
        /// Whether the office has the quantity of a stock item, besides what the sale's other
        /// lines take; when it has not, and over-selling is not allowed, says so.
        /// </summary>
        private bool HasStock(VMItem _Item, VMSaleOrderItemSold _Line, decimal _Quantity)
        {
            if ((_Item.ItemType != (int)enItemType.Inventory) || CRuntimeSettings.AllowOverSelling)
            {
                return true;
            }
            decimal wanted = _Quantity + m_SaleOrder.SoldItems.Where(i => (i != _Line) && (i.Item.ItemIdPK == _Item.ItemIdPK)).Sum(i => i.QuantitySold);
            enReturnCode rc = CClientContext.Current.LinkedPOS.CheckItemStock(_Item.ItemIdPK, (enItemType)_Item.ItemType, 0, wanted, null);
            if ((rc == enReturnCode.ERR_ITEM_QUANTITY_MORE_THAN_STOCK) || (rc == enReturnCode.ERR_ITEM_STOCK_NOT_FOUND))
            {
                Msg.Err(string.Format("[{0}] {1}", _Item.ItemName, CLocale.GetErrMsg(rc)), this);
                return false;
            }
            return true;
        }

        private void SetQuantity(VMSaleOrderItemSold _Line, decimal _Quantity)
        {
            if (!HasStock(_Line.Item, _Line, _Quantity))
            {
                return;
            }
            _Line.QuantitySold = _Quantity;
            CalculateItem(_Line);
            RefreshSaleOrder();
        }

        /// <summary>
        /// The line's prices and totals from the item's price: the discount rules first (or the
        /// discounts chosen for it), then the tax rules, taken out of the price when the item's
        /// price includes its sale taxes. A weighing scale's line totals come from the barcode's
        /// price.
        /// </summary>
        private void CalculateItem(VMSaleOrderItemSold _Line)
        {
            _Line.PricePerUnit = _Line.EditedPricePerUnit;
            _Line.PriceDiscountAmount = decimal.Zero;
            _Line.PriceTaxableAmount = _Line.EditedPricePerUnit;
            _Line.PriceTaxAmount = decimal.Zero;
            _Line.PriceNetPerUnit = _Line.EditedPricePerUnit;
            _Line.ItemTotalDiscount = decimal.Zero;
            _Line.ItemTotalTax = decimal.Zero;
            if (_Line.IsWeighingScaleItem)
            {
                _Line.ItemSubTotal = _Line.WeighingScaleBarCodePrice;
                _Line.ItemTaxableSubTotal = _Line.WeighingScaleBarCodePrice;
                _Line.ItemTotal = _Line.WeighingScaleBarCodePrice;
            }

            if ((_Line.HasCustomizedDiscountRules == null) || (_Line.HasCustomizedDiscountRules.Value != (int)enDiscountStatus.Customized))
            {
                _Line.AppliedDiscountRuleList.Clear();
            }
            else
            {
                _Line.PriceDiscountAmount = ChosenUnitDiscount(_Line);
            }
            CClientContext.Current.LinkedPOS.ApplySaleOrderItemCustomerItemDiscountRules(_Line, m_SaleOrder);

            _Line.AppliedTaxRuleList.Clear();
            if ((_Line.Item.PriceInclusiveTaxes & (int)enPriceInclusiveTax.OutputTaxes) == (int)enPriceInclusiveTax.OutputTaxes)
            {
                CClientContext.Current.LinkedPOS.ApplySaleOrderItemPriceInclusiveTaxRules(_Line, _Line.IsWeighingScaleItem);
            }
            else
            {
                CClientContext.Current.LinkedPOS.ApplySaleOrderItemTaxRules(_Line);
            }
        }

        /// <summary>
        /// The discount per unit of the rules chosen for the line: a percent rule's share of the
        /// price, a fixed rule's amount; the special fixed discount is an amount off the whole
        /// line.
        /// </summary>
        private decimal ChosenUnitDiscount(VMSaleOrderItemSold _Line)
        {
            decimal discount = decimal.Zero;
            VMDiscountDefinitions specialFixed = CClientContext.Current.LinkedPOS.Cache.ItemSpecialDiscountFixedDefination;
            foreach (VMDiscountDefinitionSold rule in _Line.AppliedDiscountRuleList)
            {
                VMDiscountDefinitions definition = rule.DiscountDefinition;
                if (definition.DiscountTypeIdFK == CConstants.LP_DISCOUNT_DEFINITION_TYPE_PERCENT_AMOUNT)
                {
                    rule.UnitDiscountAmountCalculated = Math.Round(_Line.EditedPricePerUnit / 100 * definition.DiscountAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                }
                else if ((specialFixed != null) && (definition.DiscountDefinitionIdPK == specialFixed.DiscountDefinitionIdPK) && (_Line.QuantitySold > decimal.Zero))
                {
                    rule.UnitDiscountAmountCalculated = Math.Round(definition.DiscountAmountOrPercent / _Line.QuantitySold, CLocale.DigitsAfterDecimalInAmount);
                }
                else
                {
                    rule.UnitDiscountAmountCalculated = Math.Round(definition.DiscountAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                }
                discount += rule.UnitDiscountAmountCalculated;
            }
            return Math.Min(discount, _Line.EditedPricePerUnit);
        }

        private VMSaleOrderItemSold CurrentLine
        {
            get
            {
                return dgvItems.CurrentRow?.Tag as VMSaleOrderItemSold;
            }
        }

        private void btnQuantity_Click(object sender, EventArgs e)
        {
            VMSaleOrderItemSold line = CurrentLine;
            if ((line == null) || line.IsWeighingScaleItem)
            {
                return;
            }
            if (fldQuantity._Value <= decimal.Zero)
            {
                Msg.Err(CLocale.GetTextByName("ERR_QUANTITY_ZERO", "Enter a quantity greater than zero."), this);
                return;
            }
            SetQuantity(line, fldQuantity._Value);
        }

        private void btnDiscount_Click(object sender, EventArgs e)
        {
            VMSaleOrderItemSold line = CurrentLine;
            if (line == null)
            {
                return;
            }
            using (SaleOrderItemDiscountSelectionDialog dialog = new SaleOrderItemDiscountSelectionDialog(line))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    CalculateItem(line);
                    RefreshSaleOrder();
                }
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            VMSaleOrderItemSold line = CurrentLine;
            if (line == null)
            {
                return;
            }
            m_SaleOrder.SoldItems.Remove(line);
            for (int i = 0; i < m_SaleOrder.SoldItems.Count; i++)
            {
                m_SaleOrder.SoldItems[i].SerialNumber = i + 1;
            }
            RefreshSaleOrder();
        }

        #endregion

        #region Totals and payment

        /// <summary>
        /// The sale's totals from its lines: the sub-total before discounts and taxes, the
        /// discounts, the taxes and what is to be paid; and the lines in the grid.
        /// </summary>
        private void RefreshSaleOrder()
        {
            int digits = CLocale.DigitsAfterDecimalInAmount;
            m_SaleOrder.GrandDiscountAmount = m_SaleOrder.SoldItems.Sum(i => i.ItemTotalDiscount);
            m_SaleOrder.OrderSubTotal = m_SaleOrder.SoldItems.Sum(i => i.ItemTaxableSubTotal) + m_SaleOrder.GrandDiscountAmount;
            m_SaleOrder.GrandTaxAmount = m_SaleOrder.SoldItems.Sum(i => i.ItemTotalTax);
            m_SaleOrder.GrandTotal = m_SaleOrder.OrderSubTotal - m_SaleOrder.GrandDiscountAmount + m_SaleOrder.GrandTaxAmount;

            dgvItems.Rows.Clear();
            foreach (VMSaleOrderItemSold line in m_SaleOrder.SoldItems)
            {
                int row = dgvItems.Rows.Add(line.Item.ItemCode, line.Item.ItemName,
                    line.QuantitySold.FormatNumber(CLocale.DigitsAfterDecimalInQuantity), line.EditedPricePerUnit.FormatNumber(digits),
                    line.ItemTotalDiscount.FormatNumber(digits), line.ItemTotalTax.FormatNumber(digits), line.ItemTotal.FormatNumber(digits));
                dgvItems.Rows[row].Tag = line;
            }
            lblSubTotal.Text = string.Format("{0}: {1}", CLocale.GetTextByName("SUB_TOTAL", "Sub Total"), m_SaleOrder.OrderSubTotal.FormatNumber(digits));
            lblDiscount.Text = string.Format("{0}: {1}", CLocale.GetTextByName("DISCOUNT", "Discount"), m_SaleOrder.GrandDiscountAmount.FormatNumber(digits));
            lblTax.Text = string.Format("{0}: {1}", CLocale.GetTextByName("TAX", "Tax"), m_SaleOrder.GrandTaxAmount.FormatNumber(digits));
            lblTotal.Text = string.Format("{0}: {1}", CLocale.GetTextByName("TOTAL", "Total"), m_SaleOrder.GrandTotal.FormatNumber(digits));
        }

        /// <summary>
        /// Takes the customer's cash, which must cover the total, saves the sale, prints its
        /// receipt, shows the change and starts the next sale.
        /// </summary>
        private void btnPay_Click(object sender, EventArgs e)
        {
            if (m_SaleOrder.SoldItems.Count == 0)
            {
                Msg.Err(CLocale.GetTextByName("ERR_NO_ITEMS_SOLD", "Add an item first."), this);
                return;
            }

            using (PaymentReceiptDialogSmall dialog = new PaymentReceiptDialogSmall())
            {
                dialog.PaymentReceiptMode = enPaymentReceiptMode.SALE_PAYMENT;
                dialog.AllowedPaymentTypes = enAllowedPaymentMode.CASH_ONLY;
                dialog.SelectedPaymentMode = enPaymentMode.Cash;
                dialog.AllowZeroPaidAmount = false;
                dialog.PaymentInfo.PaidToOrReceiptFromName = CLocale.GetTextByName("CUSTOMER", "Customer");
                dialog.PaymentInfo.DueAmount = m_SaleOrder.GrandTotal;
                dialog.PaymentInfo.SettledAmount = m_SaleOrder.GrandTotal;
                dialog.PaymentInfo.StartEndOfDayId = CRuntimeSettings.StartEndOfDayId;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                VMPaymentInfo payment = dialog.PaymentInfo;
                if (payment.SettledAmount < m_SaleOrder.GrandTotal)
                {
                    Msg.Err(CLocale.GetTextByName("ERR_PAID_LESS_THAN_DUE", "The amount paid is less than the total."), this);
                    return;
                }
                payment.BalAmount = payment.SettledAmount - m_SaleOrder.GrandTotal;
                payment.SettledAmount = m_SaleOrder.GrandTotal;
                m_SaleOrder.PaymentInfoList = new List<VMPaymentInfo> { payment };
            }

            enReturnCode rc = CClientContext.Current.LinkedPOS.SaveSaleOrder(m_SaleOrder);
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
                return;
            }
            CReportManagerEx.PrintRetailSaleReceipt(m_SaleOrder, null, true, this);

            lblChange.Text = string.Format("{0}: {1}", CLocale.GetTextByName("CHANGE", "Change"), m_SaleOrder.PaymentInfoList.Sum(p => p.BalAmount).FormatNumber(CLocale.DigitsAfterDecimalInAmount));
            m_SaleOrder = new VMSaleOrder();
            RefreshSaleOrder();
            txtBarcode.Select();
        }

        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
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
