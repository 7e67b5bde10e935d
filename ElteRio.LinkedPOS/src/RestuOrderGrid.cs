/*
 * Handles a click on a menu-item button in the order grid by working out which product was picked,
 * either directly or through a variant picker, and making sure an order exists and is still open.
 * When no menu modifier is armed, the item is added as a normal line through AddItem. Otherwise it
 * is attached as a modifier row under the order-item group of the current grid row. A modifier row
 * is priced by running inclusive-tax, discount and tax rule application on a
 * VMRestuOrderItemModifierSold, then shown as a four-cell row inserted below the current row and
 * listed in the group's ModifierItemRows. If merging of same items is enabled and the group
 * already has a row for that item, that row is updated instead. The shared m_MenuModifier is reset
 * to None once a modifier row is added or updated, so an armed modifier applies to one click.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit.ViewModels;
using ElteRio.Windows;

namespace ElteRio.LinkedPOS
{
    public partial class RestuOrderGrid : UserControl
{
        /// <summary>
        /// The clicked ButtonFlat's Tag must hold a List&lt;VMItem&gt;. One entry is used directly
        /// and several open a variant picker. A missing tag, a non-ButtonFlat sender or an empty
        /// list ends the click silently.
        /// </summary>
        public void btnMenuItem_Click(object sender, EventArgs e)
        {
            // A dine-in order needs both a floor and a table, and a negative id means none is
            // selected. The click is rejected with a localized error before any order object is
            // created.
            if (OrderSourceType == LinkedPOS.IntegrationKit.enRestuOrderSourceType.DineInTable && (m_FloorId < 0 || m_TableOrRoomId < 0))
            {
                ElteRio.Windows.Msg.Err(CLocale.GetTextByName("TABLE_NOT_SELECTED", "Table not selected. Please select a table."), null);
                return;
            }
            ButtonFlat btn = sender as ButtonFlat;
            if (btn == null) { return; }
            VMItem item = null;
            List<VMItem> items = btn.Tag as List<VMItem>;
            if (items == null) { return; }
            else if (items.Count == 1)
            {
                item = items[0];
            }
            else if (items.Count > 1)
            {
                // The picker gets the grid's current view size and a window size derived from it,
                // so it matches the grid's scale.
                var cd = new SelectProductVariant();
                cd.ProductVariants = items;
                cd._ViewSize = _ViewSize;
                cd.Size = SelectProductVariant.GetWindowSize(_ViewSize);
                using (cd)
                {
                    // Any result other than OK ends the click without touching the order, and an
                    // armed modifier stays armed.
                    if (cd.ShowDialog(this.FindForm()) != DialogResult.OK)
                    {
                        return;
                    }
                    item = cd.SelectedProductVariant;
                }
            }
            else { return; }

            // The order is created on the first item picked. It gets a new GUID key, the grid's
            // order source type, the selected floor and table, and the office, sales desk and user
            // from the client context. Stage, status and order type start at zero, and the created
            // and modified stamps both come from the current time.
            if (RestuOrder == null)
            {
                RestuOrder = new RestuOrderEx(OrderSourceType)
                {
                    Action = enAction.Add,
                    RestuOrderIdPK = Guid.NewGuid().ToString(),
                    OrderSourceTypeIdFK = (int)OrderSourceType,
                    OrderTypeIdFK = 0,
                    PaymentModeIdFK = 1,
                    FloorId = m_FloorId,
                    FloorName = m_FloorName,
                    TableOrRoomId = m_TableOrRoomId,
                    TableOrRoomName = m_TableOrRoomName,
                    OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                    SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                    RestuOrderStageIdFK = 0,
                    RestuOrderStatusIdFK = 0,
                    CreatedDate = CUtility.GetCurrentDateTime(),
                    CreatedBy = CClientContext.Current.LinkedPOS.CurrentUser.UserId,
                    ModifiedDate = CUtility.GetCurrentDateTime(),
                    ModifiedBy = CClientContext.Current.LinkedPOS.CurrentUser.UserId,
                };
            }
            // If the order is no longer open, the grid is reset, OnRestuOrderReset subscribers are
            // notified and change listeners fire, and the picked item is not added.
            if (!IsRestuOrderOpen(RestuOrder))
            {
                ResetOrder();
                if (OnRestuOrderReset != null) { OnRestuOrderReset(); }
                FireOnRestuOrderChanged();
                return;
            }
            // ValidateTimeStamp must succeed before any change is made to the order; a false
            // result ends the click.
            if (!ValidateTimeStamp()) { return; }


            // With no modifier armed, the item goes in as a regular line through AddItem with a
            // null second argument and zero third argument, and the modifier logic below is
            // skipped.
            if (m_MenuModifier == enRestuMenuModifiers.None)
            {
                AddItem(item, null, 0.0M);
                return;
            }

            // A modifier belongs to the group of the current row, so the click is ignored when
            // there is no current row or its Tag is not a RestuSaleOrderItemsGroup.
            if (dgvRestuOrder.CurrentRow == null) { return; }
            var ssg = dgvRestuOrder.CurrentRow.Tag as RestuSaleOrderItemsGroup;
            if (ssg == null) { return; }




            // The quantity starts at the item's default selling quantity. It is replaced by the
            // main item's quantity in cell 2 when that value parses to a positive number, and a
            // value that does not parse falls back to 0 and is ignored. For example, with a
            // default of 1 and a main line showing 3, the quantity is 3.
            decimal quantity = item.DefaultSellingQuantity;
            {
                decimal itemQuantity = item.DefaultSellingQuantity;
                if (ssg != null && ssg.MainItemRow != null)
                {
                    decimal qty = CTypeHelper.ToDecimal(ssg.MainItemRow.Cells[2].Value, 0M).Value;
                    if (qty > 0)
                    {
                        quantity = qty;
                    }
                }


                // The num-pad only appears when the setting is on and the main line's quantity is
                // above the item's default. For example, main 3 and default 1 opens the pad
                // prefilled with 3, while main 1 and default 1 does not. Cancelling the pad ends
                // the click.
                if (CRuntimeSettings.OnAddingModifierAskForQuantity && quantity > itemQuantity)
                {
                    var qndialog = new QuantityNumPadDialog();
                    qndialog._Quantity = quantity;
                    qndialog._DecimalPlaces = CLocale.DigitsAfterDecimalInQuantity;
                    using (qndialog)
                    {
                        if (qndialog.ShowDialog(this.FindForm()) != System.Windows.Forms.DialogResult.OK)
                        {
                            return;
                        }

                        quantity = qndialog._Quantity;
                    }
                }
            }

            {
                DataGridViewRow existingRow = null;
                // A cancel modifier always carries zero quantity, whether or not the num-pad
                // changed it.
                if (m_MenuModifier == enRestuMenuModifiers.CancelItem)
                {
                    quantity = 0.0M;
                }
                // With merging on, this looks only through the modifier rows of the current group
                // for a record whose ItemIdFK matches the picked ItemIdPK, ignoring case, and the
                // first match wins. The same modifier under a different main item therefore stays
                // a separate row.
                if (CRuntimeSettings.MergeSameItemsInSaleOrder)
                {

                    if (ssg.ModifierItemRows?.Count > 0)
                    {
                        foreach (DataGridViewRow mr in ssg.ModifierItemRows)
                        {
                            if (string.Compare(((VMRestuOrderItemModifier)(mr.Cells[2].Tag as VMRestuOrderItemModifierSold)).ItemIdFK, item.ItemIdPK, true) == 0)
                            {
                                existingRow = mr;
                                break;
                            }
                        }
                    }
                }


                decimal modifierQuantity = quantity;
                {
                    // A new row is built when merging is off or the group has no row for this
                    // item.
                    if (existingRow == null || !CRuntimeSettings.MergeSameItemsInSaleOrder)
                    {
                        // The new record starts at the item's selling price with zero discount,
                        // tax and totals, which the rule application below fills in.
                        // SequenceNumber counts every grid row, not just this group, so with 5
                        // rows it becomes 6. The quantity is rounded to the weighing-barcode
                        // quantity digits setting.
                        VMRestuOrderItemModifierSold ro = new VMRestuOrderItemModifierSold();
                        ro.RestuOrderItemModifierIdPK = Guid.NewGuid().ToString();
                        ro.Item = item;
                        ro.ItemCode = item.ItemCode;
                        ro.ItemName = item.ItemName;
                        ro.ItemIdFK = item.ItemIdPK;
                        ro.SequenceNumber = dgvRestuOrder.Rows.Count + 1;
                        ro.ModifierType = (int)m_MenuModifier;
                        ro.ConfiguredPricePerUnit = item.SellingPricePerUnit;
                        ro.EditedPricePerUnit = item.SellingPricePerUnit;
                        ro.PricePerUnit = Math.Round(item.SellingPricePerUnit, CLocale.DigitsAfterDecimalInAmount);
                        ro.PriceDiscountAmount = Math.Round(decimal.Zero, CLocale.DigitsAfterDecimalInAmount);
                        ro.PriceTaxableAmount = Math.Round(item.SellingPricePerUnit, CLocale.DigitsAfterDecimalInAmount);
                        ro.PriceTaxAmount = Math.Round(decimal.Zero, CLocale.DigitsAfterDecimalInAmount);
                        ro.PriceNetPerUnit = Math.Round(item.SellingPricePerUnit, CLocale.DigitsAfterDecimalInAmount);
                        ro.QuantitySold = Math.Round(modifierQuantity, CRuntimeSettings.WeighingBarcodeDigitsAfterDecimalInQuantity);
                        ro.ItemSubTotal = Math.Round(decimal.Zero, CLocale.DigitsAfterDecimalInAmount);
                        ro.ItemTotalDiscount = Math.Round(decimal.Zero, CLocale.DigitsAfterDecimalInAmount);
                        ro.ItemTaxableSubTotal = Math.Round(decimal.Zero, CLocale.DigitsAfterDecimalInAmount);
                        ro.ItemTotalTax = Math.Round(decimal.Zero, CLocale.DigitsAfterDecimalInAmount);
                        ro.ItemTotal = Math.Round(decimal.Zero, CLocale.DigitsAfterDecimalInAmount);
                        // For a discount modifier, the cached special-discount definition is
                        // copied and set to 100, valid from today's midnight to 23:59:59 the same
                        // day, for the current office. It becomes the only discount rule, and
                        // HasCustomizedDiscountRules is set to 1 so the clears below keep it.
                        if (m_MenuModifier == enRestuMenuModifiers.Discount)
                        {
                            var discnt = CValueIjector.InjectFrom<VMDiscountDefinitions>(new VMDiscountDefinitions(), CClientContext.Current.LinkedPOS.Cache.ItemSpecialDiscountPercentDefination);
                            discnt.DiscountAmountOrPercent = 100;
                            discnt.StartedAt = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 0, 0, 0);
                            discnt.EndedAt = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 0, 0, 0).AddDays(1).AddSeconds(-1);
                            discnt.OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice;
                            var ds = new VMDiscountDefinitionSold(discnt);
                            ro.AppliedDiscountRuleList.Clear();
                            ro.AppliedDiscountRuleList.Add(ds);
                            ro.HasCustomizedDiscountRules = 1;
                        }
                        // A rule list survives only when its customized flag is exactly 1; null or
                        // any other value empties it. For a new record, only the discount path
                        // above sets such a flag.
                        if (ro.HasCustomizedDiscountRules == null || ro.HasCustomizedDiscountRules != 1)
                        {
                            ro.AppliedDiscountRuleList.Clear();
                        }
                        if (ro.HasCustomizedOrderTaxRules == null || ro.HasCustomizedOrderTaxRules != 1)
                        {
                            ro.AppliedTaxRuleList.Clear();
                        }
                        // Bit 0 of PriceInclusiveTaxes marks a tax-inclusive price. The lists are
                        // cleared again after that call under the same flags, so only customized
                        // rule lists reach the discount and tax steps.
                        if ((item.PriceInclusiveTaxes & 1) == 1)
                        {
                            CClientContext.Current.LinkedPOS.ApplyRestuOrderItemModifierPriceInclusiveTaxRules(ro, false, true);
                        }
                        if (ro.HasCustomizedDiscountRules == null || ro.HasCustomizedDiscountRules != 1)
                        {
                            ro.AppliedDiscountRuleList.Clear();
                        }
                        if (ro.HasCustomizedOrderTaxRules == null || ro.HasCustomizedOrderTaxRules != 1)
                        {
                            ro.AppliedTaxRuleList.Clear();
                        }

                        // Per-unit tax and discount are zeroed before the discount rules run and
                        // then the tax rules. The discount step also receives the order, and the
                        // tax step runs on the discounted record.
                        ro.PriceTaxAmount = 0;
                        ro.PriceDiscountAmount = 0;

                        CClientContext.Current.LinkedPOS.ApplyRestuOrderItemModifierDiscountRules(ro, RestuOrder);

                        CClientContext.Current.LinkedPOS.ApplyRestuOrderItemModifierTaxRules(ro);

                        // Lets create a row
                        DataGridViewRow row = new DataGridViewRow();
                        {
                            // The row always has four cells: an image placeholder, the name, the
                            // quantity and the total. Other code reads the record from
                            // Cells[2].Tag and the main quantity from Cells[2].Value, so the cell
                            // order must stay fixed.
                            DataGridViewImageCell cell = new DataGridViewImageCell();
                            cell.Value = Properties.Resources.blank_transparent_16x16;
                            cell.Tag = false;
                            row.Cells.Add(cell);
                        }
                        {
                            DataGridViewTextBoxCell cell = new DataGridViewTextBoxCell();
                            // The name is indented five spaces and prefixed with the modifier's
                            // enum name, which sets it apart from main lines. A discount row shows
                            // only the item name.
                            cell.Value = $"     {m_MenuModifier} {item.ItemName}";
                            if (m_MenuModifier == enRestuMenuModifiers.Discount)
                            {
                                cell.Value = $"     {item.ItemName}";
                            }
                            // The name font follows the view size: the smallest font for the large
                            // view, the small font for the small view, and the medium font
                            // otherwise.
                            if (m_ViewSize == enSize.Size70xSystemLarge)
                            {
                                cell.Style.Font = SmallestSecondaryCellFont;
                            }
                            else if(m_ViewSize == enSize.Size50xSystemSmall)
                            {
                                cell.Style.Font = SmallSecondaryCellFont;
                            }
                            else
                            {
                                cell.Style.Font = MediumSecondaryCellFont;
                            }
                            // The name cell's Tag keeps the modifier kind and the item together
                            // for later use.
                            cell.Tag = new Tuple<enRestuMenuModifiers, VMItem>(m_MenuModifier, item);
                            row.Cells.Add(cell);
                        }
                        // The quantity text is blank when the quantity is zero or the modifier is
                        // a cancel, so a cancel row shows neither a quantity nor a total.
                        string qtyText = quantity > 0 ? CFormatHelper.FormatNumber(quantity, CLocale.DigitsAfterDecimalInQuantity) : "";
                        if (m_MenuModifier == enRestuMenuModifiers.CancelItem)
                        {
                            qtyText = "";
                        }
                        {
                            DataGridViewTextBoxCell cell = new DataGridViewTextBoxCell();
                            cell.Value = qtyText;
                            cell.Style.Font = MediumSecondaryCellFont;
                            cell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;


                            row.Cells.Add(cell);
                        }
                        {
                            DataGridViewTextBoxCell cell = new DataGridViewTextBoxCell();
                            if (m_MenuModifier == enRestuMenuModifiers.CancelItem)
                            {
                                cell.Value = "";
                            }
                            else
                            {
                                // The total shown is ItemTotal after the discount and tax rules
                                // have run.
                                cell.Value = CFormatHelper.FormatNumber(ro.ItemTotal, CLocale.DigitsAfterDecimalInAmount);
                            }
                            cell.Style.Font = MediumSecondaryCellFont;
                            cell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                            row.Cells.Add(cell);
                        }
                        // The row is inserted right below the current row, so with the current row
                        // at index 2 it lands at 3. The current cell then moves to the new row,
                        // and the next modifier is inserted beneath it.
                        int index = dgvRestuOrder.CurrentRow.Index + 1;
                        dgvRestuOrder.Rows.Insert(index, row);
                        ssg.ModifierItemRows.Add(row);
                        row.Height = ROW_HEIGHT;
                        // Set the current cell
                        dgvRestuOrder.CurrentCell = row.Cells[1];
                        // The modifier is disarmed, and the row is linked to its group through Tag
                        // and to its record through cell 2's Tag, as the merge search above
                        // expects. The whole group is then highlighted.
                        m_MenuModifier = enRestuMenuModifiers.None;
                        row.Tag = ssg;
                        row.Cells[2].Tag = ro;

                        HighlightRestuSaleOrderItemsGroup(row, -1);
                    }
                    else
                    {
                        // Merge branch: the existing row's record is updated in place instead of
                        // adding a row. If the row has no record, nothing changes but the modifier
                        // is still disarmed.
                        decimal totalQuantity = 0;
                        VMRestuOrderItemModifierSold ro = existingRow.Cells[2].Tag as VMRestuOrderItemModifierSold;
                        if (ro != null)
                        {
                            // A cancel on an existing row zeroes every price, quantity and total
                            // field of its record. It relabels the name and blanks the quantity
                            // and total cells.
                            if (m_MenuModifier == enRestuMenuModifiers.CancelItem)
                            {
                                ro.ConfiguredPricePerUnit = 0;
                                ro.EditedPricePerUnit = 0;
                                ro.PricePerUnit = 0;
                                ro.PriceDiscountAmount = 0;
                                ro.PriceTaxableAmount = 0;
                                ro.PriceTaxAmount = 0;
                                ro.PriceNetPerUnit = 0;
                                ro.QuantitySold = 0;
                                ro.ItemSubTotal = 0;
                                ro.ItemTotalDiscount = 0;
                                ro.ItemTaxableSubTotal = 0;
                                ro.ItemTotalTax = 0;
                                ro.ItemTotal = 0;
                                existingRow.Cells[1].Value = $"     {m_MenuModifier} {item.ItemName}";
                                if (m_MenuModifier == enRestuMenuModifiers.Discount)
                                {
                                    existingRow.Cells[1].Value = $"     {item.ItemName}";
                                }
                                if (m_MenuModifier == enRestuMenuModifiers.Discount)
                                {
                                    totalQuantity = ro.QuantitySold + modifierQuantity;
                                    ro.QuantitySold = totalQuantity;
                                    existingRow.Cells[2].Value = CFormatHelper.FormatNumber(ro.QuantitySold, CLocale.DigitsAfterDecimalInQuantity);
                                    existingRow.Cells[3].Value = CFormatHelper.FormatNumber(ro.ItemTotal, CLocale.DigitsAfterDecimalInAmount);
                                }
                                else
                                {
                                    existingRow.Cells[2].Value = ("");
                                    existingRow.Cells[3].Value = ("");
                                }
                                // Focus moves to the quantity cell of the updated row and its
                                // group is highlighted.
                                dgvRestuOrder.CurrentCell = existingRow.Cells[2];
                                HighlightRestuSaleOrderItemsGroup(existingRow, -1);

                            }
                            else
                            {
                                // Quantities add up without rounding here; for example, an
                                // existing 2 plus a new 3 gives 5. The record is then re-priced
                                // from the item's current selling price with zero totals.
                                totalQuantity = ro.QuantitySold + modifierQuantity;

                                ro.ConfiguredPricePerUnit = item.SellingPricePerUnit;
                                ro.EditedPricePerUnit = item.SellingPricePerUnit;
                                ro.PricePerUnit = Math.Round(item.SellingPricePerUnit, CLocale.DigitsAfterDecimalInAmount);
                                ro.PriceDiscountAmount = Math.Round(decimal.Zero, CLocale.DigitsAfterDecimalInAmount);
                                ro.PriceTaxableAmount = Math.Round(item.SellingPricePerUnit, CLocale.DigitsAfterDecimalInAmount);
                                ro.PriceTaxAmount = Math.Round(decimal.Zero, CLocale.DigitsAfterDecimalInAmount);
                                ro.PriceNetPerUnit = Math.Round(item.SellingPricePerUnit, CLocale.DigitsAfterDecimalInAmount);
                                ro.QuantitySold = totalQuantity;
                                ro.ItemSubTotal = Math.Round(decimal.Zero, CLocale.DigitsAfterDecimalInAmount);
                                ro.ItemTotalDiscount = Math.Round(decimal.Zero, CLocale.DigitsAfterDecimalInAmount);
                                ro.ItemTaxableSubTotal = Math.Round(decimal.Zero, CLocale.DigitsAfterDecimalInAmount);
                                ro.ItemTotalTax = Math.Round(decimal.Zero, CLocale.DigitsAfterDecimalInAmount);
                                ro.ItemTotal = Math.Round(decimal.Zero, CLocale.DigitsAfterDecimalInAmount);

                                // This repeats the new-row sequence: clear non-customized rule
                                // lists, apply inclusive taxes when bit 0 is set, clear again,
                                // zero per-unit tax and discount, then run the discount and tax
                                // rules. Existing customized rules survive re-pricing.
                                if (ro.HasCustomizedDiscountRules == null || ro.HasCustomizedDiscountRules != 1)
                                {
                                    ro.AppliedDiscountRuleList.Clear();
                                }
                                if (ro.HasCustomizedOrderTaxRules == null || ro.HasCustomizedOrderTaxRules != 1)
                                {
                                    ro.AppliedTaxRuleList.Clear();
                                }
                                if ((item.PriceInclusiveTaxes & 1) == 1)
                                {
                                    CClientContext.Current.LinkedPOS.ApplyRestuOrderItemModifierPriceInclusiveTaxRules(ro, false, true);
                                }
                                if (ro.HasCustomizedDiscountRules == null || ro.HasCustomizedDiscountRules != 1)
                                {
                                    ro.AppliedDiscountRuleList.Clear();
                                }
                                if (ro.HasCustomizedOrderTaxRules == null || ro.HasCustomizedOrderTaxRules != 1)
                                {
                                    ro.AppliedTaxRuleList.Clear();
                                }

                                ro.PriceTaxAmount = 0;
                                ro.PriceDiscountAmount = 0;

                                CClientContext.Current.LinkedPOS.ApplyRestuOrderItemModifierDiscountRules(ro, RestuOrder);

                                CClientContext.Current.LinkedPOS.ApplyRestuOrderItemModifierTaxRules(ro);

                                // The name, quantity and total cells are refreshed from the
                                // re-priced record, focus moves to its quantity cell, and the
                                // group is highlighted.
                                existingRow.Cells[1].Value = $"     {m_MenuModifier} {item.ItemName}";
                                if (m_MenuModifier == enRestuMenuModifiers.Discount)
                                {
                                    existingRow.Cells[1].Value = $"     {item.ItemName}";
                                }
                                existingRow.Cells[2].Value = CFormatHelper.FormatNumber(ro.QuantitySold, CLocale.DigitsAfterDecimalInQuantity);
                                existingRow.Cells[3].Value = CFormatHelper.FormatNumber(ro.ItemTotal, CLocale.DigitsAfterDecimalInAmount);
                                dgvRestuOrder.CurrentCell = existingRow.Cells[2];
                                HighlightRestuSaleOrderItemsGroup(existingRow, -1);
                            }

                        }
                        // The modifier is disarmed even when the existing row had no record, so
                        // the next click adds a normal line again.
                        m_MenuModifier = enRestuMenuModifiers.None;
                    }
                }
            }
        }
    }
}
