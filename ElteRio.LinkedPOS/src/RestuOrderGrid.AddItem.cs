/*
 * Adds an item to the restaurant order shown in the dgvRestuOrder grid. The order is created on
 * the first add and saved after each accepted add. A scanned weighing-scale barcode gives a line
 * priced from the barcode that is never merged. A plain add either appends a row at the item's
 * default quantity or, when merging is on, raises the quantity on the last row that already holds
 * the item. Unless overselling is allowed, the total quantity the order would hold is checked
 * against stock first, and the return code decides whether a warning lets the add go on or an
 * error ends it. Each order line is stored as a VMRestuOrderItemSold in the Tag of its row's
 * column 2, and the row scan reads it back from there; each new row is also tracked as a
 * RestuSaleOrderItemsGroup in the row Tag and in m_RestuOrderItems.
 */
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.WhiteLabel;
using ElteRio.Windows;

namespace ElteRio.LinkedPOS
{
    public partial class RestuOrderGrid : UserControl
    {
        /// <summary>
        /// Adds _Item to the current order. Pass non-null _WeighingScaleBarcodeDetails for a
        /// scanned weighed item, or null for a plain add at the item's default selling quantity.
        /// Every early return leaves the grid unchanged and skips the save at the end.
        /// </summary>
        public void AddItem(VMItem _Item, CWeighingScaleBarcodeDetails _WeighingScaleBarcodeDetails, decimal _NewQtySold)
        {
            // A null item is ignored silently, before any order header is created.
            if (_Item == null)
            {
                return;
            }
            // Dine-in orders need a floor and a table. A negative id on either means none has been
            // picked, so the user is told and nothing is added. Other source types skip this
            // check.
            if (OrderSourceType == enRestuOrderSourceType.DineIn)
            {
                if (m_FloorId < 0 || m_TableOrRoomId < 0)
                {
                    Msg.Err(CLocale.GetTextByName("TABLE_NOT_SELECTED", "Table not selected. Please select a table."));
                    return;
                }
            }
            // The order header is built on the first item as a pending, active cash sale order
            // with a fresh GUID key, stamped with the current user, office and sale desk. It is
            // created before the stock check below, so an item that is then rejected still leaves
            // RestuOrder set.
            if (RestuOrder == null)
            {
                RestuOrder = new RestuOrderEx(OrderSourceType)
                {
                    Action = enAction.Add,
                    RestuOrderIdPK = Guid.NewGuid().ToString(),
                    OrderSourceTypeIdFK = (int)OrderSourceType,
                    OrderTypeIdFK = (int)enRestuOrderType.SaleOrder,
                    PaymentModeIdFK = (int)enPaymentMode.Cash,
                    FloorId = m_FloorId,
                    FloorName = m_FloorName,
                    TableOrRoomId = m_TableOrRoomId,
                    TableOrRoomName = m_TableOrRoomName,
                    OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                    SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                    RestuOrderStageIdFK = (int)enRestuOrderStage.Pending,
                    RestuOrderStatusIdFK = (int)enRestuOrderStatus.Active,
                    CreatedDate = CUtility.GetCurrentDateTime(),
                    CreatedBy = CClientContext.Current.LinkedPOS.CurrentUser.UserId,
                    ModifiedDate = CUtility.GetCurrentDateTime(),
                    ModifiedBy = CClientContext.Current.LinkedPOS.CurrentUser.UserId
                };
            }
            else if (RestuOrder.Action == enAction.Update)
            {
                // For an order whose Action is Update, ValidateTimeStamp must return true before
                // anything changes; on false the add is dropped. Orders still marked Add skip this
                // check.
                if (!ValidateTimeStamp())
                {
                    return;
                }
            }
            // Used only to prefix the stock error and warning messages with the item's name.
            string _Name = _Item.ItemName;
            // The last grid row that already holds this item as a plain line. It stays null when
            // there is none, and then a plain add creates a new row.
            DataGridViewRow _ItemRow = null;
            // Sum of the quantities already on the grid for this item. It is added to the new
            // quantity so that the stock check covers the whole order and not just this add.
            decimal _DisplayedRequestedQuantity = decimal.Zero;
            // Stays OK when overselling is allowed, because then no stock check runs and the add
            // goes through.
            enReturnCode _ReturnCode = enReturnCode.OK;


            // Scans every row; the result feeds both the stock check and the choice of merge
            // target.
            foreach (DataGridViewRow _DGVRow in dgvRestuOrder.Rows)
            {
                // The Tag of column 2 holds the order line on each item row; rows whose Tag is
                // something else are passed over.
                VMRestuOrderItemSold _CheckRestuOrderItem = _DGVRow.Cells[2].Tag as VMRestuOrderItemSold;
                // Weighing-scale lines are left out of both the quantity sum and the merge target,
                // since each carries its own barcode quantity and price.
                if (_CheckRestuOrderItem != null && _CheckRestuOrderItem.IsWeighingScaleItem == false)
                {
                    // Item ids are compared ignoring case. Example: plain rows of 2 and 3 for the
                    // item give a sum of 5, and _ItemRow ends on the row of 3, the later one in
                    // grid order.
                    if (String.Compare(_CheckRestuOrderItem.ItemIdFK, _Item.ItemIdPK, true) == 0)
                    {
                        _DisplayedRequestedQuantity += _CheckRestuOrderItem.QuantitySold;
                        _ItemRow = _DGVRow;
                    }
                }

            }
            // Weighing-scale branch: the barcode supplies the quantity and the price, and the line
            // always gets a row of its own.
            if (_WeighingScaleBarcodeDetails != null)
            {
                // Example: with plain rows of 2 and 3 already on the grid and a barcode quantity
                // of 0.5, the stock check below asks for 5.5.
                decimal _RequestedQuantity = _WeighingScaleBarcodeDetails.Quantity;
                // CheckItemStock fills this with per-stock detail; when it comes back non-empty, a
                // dialog lists it instead of a single message.
                List<VMItemStockDetail> _ItemStockDetailList = new List<VMItemStockDetail>();
                // With AllowOverSelling true the check is skipped entirely, so none of the
                // messages below can appear.
                if (CRuntimeSettings.AllowOverSelling == false)
                {
                    _ReturnCode = CClientContext.Current.LinkedPOS.CheckItemStock(_Item.ItemIdPK, (enItemType)_Item.ItemType, 0, _RequestedQuantity + _DisplayedRequestedQuantity, _ItemStockDetailList);
                }

                // In this branch, codes reported with Msg.Warn let the add go on, except the
                // quantity-over-stock case; codes reported with Msg.Err all end it.
                if (_ReturnCode != enReturnCode.OK)
                {
                    // Detail rows take precedence over the return code: the dialog is shown
                    // modally over the parent form and the add ends, whatever the code was.
                    if (_ItemStockDetailList?.Count > 0)
                    {
                        ItemStockErrorDialog dlg = new ItemStockErrorDialog();
                        dlg.ItemStockDetailList = _ItemStockDetailList;
                        // The using block disposes the dialog once it has been closed.
                        using (dlg)
                        {
                            dlg.ShowDialog(FindForm());
                        }
                        return;
                    }

                    // Stock below the reorder level is only a warning; the line is still added
                    // after the message.
                    if (_ReturnCode == enReturnCode.WARN_ITEM_STOCK_LESS_THAN_REORDER_LEVEL)
                    {
                        decimal _ItemStock = new decimal(0.0);
                        // The available stock is fetched again so the message can show it next to
                        // the reorder level, both rounded to the locale's quantity digits. If that
                        // fetch fails, the text mapped for the return code is shown instead.
                        if (CClientContext.Current.LinkedPOS.GetItemAvailableStock(_Item.ItemIdPK, (enItemType)_Item.ItemType, ref _ItemStock) == enReturnCode.OK)
                        {
                            Msg.Warn(string.Format(ElteRio.Common.CLocale.GetTextByName("WARN_ITEM_STOCK_LESS_THAN_REORDER_LEVEL", "Item Stock [{0}] is less than Re Order Level [{1}]."),
                                Math.Round(_ItemStock, ElteRio.Common.CLocale.DigitsAfterDecimalInQuantity),
                                Math.Round(_Item.ReOrderLevel, ElteRio.Common.CLocale.DigitsAfterDecimalInQuantity)));
                        }
                        else
                        {
                            // The text MsgMap holds for the return code in the current language is
                            // the default when the locale has no entry under the code's name.
                            Msg.Warn(ElteRio.Common.CLocale.GetTextByName(_ReturnCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, _ReturnCode]));
                        }
                    }
                    else
                    {
                        // Asking for more than is in stock ends the add, even though it is
                        // reported as a warning.
                        if (_ReturnCode == enReturnCode.ERR_ITEM_QUANTITY_MORE_THAN_STOCK)
                        {
                            decimal _ItemStock = new decimal(0.0);
                            if (CClientContext.Current.LinkedPOS.GetItemAvailableStock(_Item.ItemIdPK, (enItemType)_Item.ItemType, ref _ItemStock) == enReturnCode.OK)
                            {
                                // In this branch the first figure is the scanned quantity alone,
                                // not the total that includes rows already on the grid.
                                Msg.Warn(string.Format(CLocale.GetTextByName("ERR_ITEM_QUANTITY_MORE_THAN_STOCK", "Item quantity [{0}] is more than available quantity [{1}]."),
                                    Math.Round(_RequestedQuantity, ElteRio.Common.CLocale.DigitsAfterDecimalInQuantity),
                                    Math.Round(_ItemStock, ElteRio.Common.CLocale.DigitsAfterDecimalInQuantity)));
                            }
                            else
                            {
                                Msg.Warn(ElteRio.Common.CLocale.GetTextByName(_ReturnCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, _ReturnCode]));
                            }
                            // Returning here keeps the weighed line off the grid and skips the
                            // save.
                            return;
                        }

                        // The next two shop stock codes are errors that end the add, each message
                        // prefixed with the item name.
                        if (_ReturnCode == enReturnCode.WARN_ITEM_STOCK_NOT_FOUND)
                        {
                            Msg.Err($"[{_Name}] {CLocale.GetTextByName(_ReturnCode.ToString(), "Item stock not available in shop.")}");
                            return;
                        }

                        if (_ReturnCode == enReturnCode.WARN_ITEM_STOCK_LIMIT_IN_SHOP)
                        {
                            Msg.Err($"[{_Name}] {CLocale.GetTextByName(_ReturnCode.ToString(), "Item stock lower in shop.")}");
                            return;
                        }

                        // Shop stock under its reorder level is only a warning; the add goes on
                        // whichever message is shown.
                        if (_ReturnCode == enReturnCode.WARN_ITEM_STOCK_IN_SHOP_LESS_THAN_REORDER_LEVEL)
                        {
                            decimal _ItemStockInShop = new decimal(0.0);

                            // Shop stock comes from GetItemStockInShop, a separate call from the
                            // available stock used above.
                            if (CClientContext.Current.LinkedPOS.GetItemStockInShop(_Item.ItemIdPK, (enItemType)_Item.ItemType, ref _ItemStockInShop) == enReturnCode.OK)
                            {
                                Msg.Warn(string.Format(ElteRio.Common.CLocale.GetTextByName("WARN_ITEM_STOCK_IN_SHOP_LESS_THAN_REORDER_LEVEL", "Item Stock in shop [{0}] is less than Re Order Level [{1}]."),
                                    Math.Round(_ItemStockInShop, ElteRio.Common.CLocale.DigitsAfterDecimalInQuantity),
                                    Math.Round(_Item.ReOrderLevel, ElteRio.Common.CLocale.DigitsAfterDecimalInQuantity)));
                            }
                            else
                            {
                                // Used when the shop stock cannot be fetched, so no figures can be
                                // shown.
                                Msg.Warn($"[{_Name}] {CLocale.GetTextByName(_ReturnCode.ToString(), "Item Stock in shop is below reorder level.")}");
                            }
                        }
                        else
                        {
                            // In this branch, both below-reorder and less-than-demanded are
                            // warnings only, and the weighed line is still added.
                            if (_ReturnCode == enReturnCode.WARN_ITEM_STOCK_BELOW_REORDER_LEVEL)
                            {
                                Msg.Warn($"[{_Name}] {CLocale.GetTextByName(_ReturnCode.ToString(), "Product Item Stock is below reorder level.")}");
                            }
                            else if (_ReturnCode == enReturnCode.WARN_ITEM_STOCK_LESS_THAN_DEMANDED)
                            {
                                Msg.Warn($"[{_Name}] {CLocale.GetTextByName(_ReturnCode.ToString(), "Product item stock lower than demanded quantity.")}");
                            }
                            else
                            {
                                // The four out-of-stock and low-in-shop codes that follow are
                                // errors, and each ends the add.
                                if (_ReturnCode == enReturnCode.WARN_ITEM_OUT_OF_STOCK)
                                {
                                    Msg.Err($"[{_Name}] {CLocale.GetTextByName(_ReturnCode.ToString(), "Product Item out of stock.")}");
                                    return;
                                }

                                if (_ReturnCode == enReturnCode.WARN_ITEM_OUT_OF_STOCK_IN_SHOP)
                                {
                                    Msg.Err($"[{_Name}] {CLocale.GetTextByName(_ReturnCode.ToString(), "Product Item out of stock in shop.")}");
                                    return;
                                }

                                if (_ReturnCode == enReturnCode.WARN_ITEM_STOCK_BELOW_REORDER_LEVEL_IN_SHOP)
                                {
                                    Msg.Err($"[{_Name}] {CLocale.GetTextByName(_ReturnCode.ToString(), "Product Item Stock in shop is below reorder level.")}");
                                    return;
                                }

                                if (_ReturnCode == enReturnCode.WARN_ITEM_RUNNING_LOW_ON_STOCK_IN_SHOP)
                                {
                                    Msg.Err($"[{_Name}] {CLocale.GetTextByName(_ReturnCode.ToString(), "Product Item stock lower in shop.")}");
                                    return;
                                }

                                // Any other code falls back to the text MsgMap holds for the
                                // current language.
                                string _EnumMessageKey = MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, _ReturnCode];
                                // If MsgMap returns its generic unknown-error text (compared
                                // ignoring case), it has nothing specific, so the locale lookup
                                // uses the code name with no default. Otherwise the mapped text is
                                // the default. Either way the add ends.
                                if (String.Compare(_EnumMessageKey, "Unknown error occurred.", true) == 0)
                                {
                                    Msg.Err(CLocale.GetTextByName(_ReturnCode.ToString()));
                                }
                                else
                                {
                                    Msg.Err(CLocale.GetTextByName(_ReturnCode.ToString(), _EnumMessageKey));
                                }
                                return;
                            }
                        }
                    }
                }
                // The weighed line gets its own GUID key. Its per-unit prices come from the item;
                // its totals come from the barcode.
                VMRestuOrderItemSold _RestuOrderItem = new VMRestuOrderItemSold();
                _RestuOrderItem.RestuOrderItemIdPK = Guid.NewGuid().ToString();
                _RestuOrderItem.Item = _Item;
                _RestuOrderItem.ItemCode = _Item.ItemCode;
                // Copied from the barcode details, which are non-null throughout this branch.
                _RestuOrderItem.WeighingScaleBarCode = _WeighingScaleBarcodeDetails.WeighingScaleBarCode;
                _RestuOrderItem.ItemName = _Item.ItemName;
                _RestuOrderItem.ItemIdFK = _Item.ItemIdPK;
                // The serial number is counted before the row is added, so with 3 rows already on
                // the grid the new line gets 4.
                _RestuOrderItem.SerialNumber = dgvRestuOrder.Rows.Count + 1;
                _RestuOrderItem.ConfiguredPricePerUnit = _Item.SellingPricePerUnit;
                _RestuOrderItem.EditedPricePerUnit = _Item.SellingPricePerUnit;

                // Per-unit figures start from the item's selling price, with zero discount and
                // tax, rounded to the locale's amount digits; the rule calls below start from
                // these.
                _RestuOrderItem.PricePerUnit = Math.Round(_Item.SellingPricePerUnit, ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);
                _RestuOrderItem.PriceDiscountAmount = Math.Round(new decimal(0.0), ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);
                _RestuOrderItem.PriceTaxableAmount = Math.Round(_Item.SellingPricePerUnit, ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);
                _RestuOrderItem.PriceTaxAmount = Math.Round(new decimal(0.0), ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);
                _RestuOrderItem.PriceNetPerUnit = Math.Round(_Item.SellingPricePerUnit, ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);

                // Quantity uses the weighing-barcode digit setting, not the locale digits.
                // Math.Round on decimal rounds half to even, so with 3 digits 0.7505 becomes 0.750
                // and 0.7515 becomes 0.752.
                _RestuOrderItem.QuantitySold = Math.Round(_WeighingScaleBarcodeDetails.Quantity, CRuntimeSettings.WeighingBarcodeDigitsAfterDecimalInQuantity);
                _RestuOrderItem.WeighingScaleBarCodeContains = (int)_WeighingScaleBarcodeDetails.BarcodeContains;
                // The barcode's own price and quantity are also kept on the line, rounded with the
                // weighing-barcode digit settings.
                _RestuOrderItem.WeighingScaleBarCodePrice = Math.Round(_WeighingScaleBarcodeDetails.Price, CRuntimeSettings.WeighingBarcodeDigitsAfterDecimalInPrice);
                _RestuOrderItem.WeighingScaleBarCodeQuantity = Math.Round(_WeighingScaleBarcodeDetails.Quantity, CRuntimeSettings.WeighingBarcodeDigitsAfterDecimalInQuantity);
                // Subtotal, taxable subtotal and total all start as the barcode price, so a
                // barcode price of 3.00 gives totals of 3.00 before the rules run; discount and
                // tax start at zero.
                _RestuOrderItem.ItemSubTotal = Math.Round(_WeighingScaleBarcodeDetails.Price, CRuntimeSettings.WeighingBarcodeDigitsAfterDecimalInPrice);
                _RestuOrderItem.ItemTotalDiscount = Math.Round(new decimal(0.0), ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);
                _RestuOrderItem.ItemTaxableSubTotal = Math.Round(_WeighingScaleBarcodeDetails.Price, CRuntimeSettings.WeighingBarcodeDigitsAfterDecimalInPrice);
                _RestuOrderItem.ItemTotalTax = Math.Round(new decimal(0.0), ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);
                _RestuOrderItem.ItemTotal = Math.Round(_WeighingScaleBarcodeDetails.Price, CRuntimeSettings.WeighingBarcodeDigitsAfterDecimalInPrice);

                // Discount rules already on the line are dropped unless HasCustomizedDiscountRules
                // marks them as customized. The rules are then applied with the order passed in.
                if (_RestuOrderItem.HasCustomizedDiscountRules == null || _RestuOrderItem.HasCustomizedDiscountRules.Value != (int)enDiscountStatus.Customized)
                {
                    _RestuOrderItem.AppliedDiscountRuleList.Clear();
                }
                // The discount step runs before the tax step below; keep that order when changing
                // either call.
                CClientContext.Current.LinkedPOS.ApplyRestuOrderItemDiscountRules(_RestuOrderItem, this.RestuOrder);

                // Same rule for taxes: applied tax rules are cleared unless the line is marked
                // customized.
                if (_RestuOrderItem.HasCustomizedOrderTaxRules == null || _RestuOrderItem.HasCustomizedOrderTaxRules.Value != (int)enTaxStatus.Customized)
                {
                    _RestuOrderItem.AppliedTaxRuleList.Clear();
                }

                // Bit test on PriceInclusiveTaxes. If the OutputTaxes flag is set, whatever other
                // flags are also set, the price-inclusive tax call is used; otherwise the plain
                // tax rule call is used.
                if ((_Item.PriceInclusiveTaxes & (int)enPriceInclusiveTax.OutputTaxes) == (int)enPriceInclusiveTax.OutputTaxes)
                {
                    CClientContext.Current.LinkedPOS.ApplyRestuOrderItemPriceInclusiveTaxRules(_RestuOrderItem, false, true);
                }
                else
                {
                    CClientContext.Current.LinkedPOS.ApplyRestuOrderItemTaxRules(_RestuOrderItem);
                }

                // The row gets four cells in a fixed order: image, item name, quantity, total. The
                // column 2 and column 3 indexes used in this method depend on that order.
                DataGridViewRow _NewItemRow = new DataGridViewRow();
                DataGridViewImageCell _SelectedCell = new DataGridViewImageCell();
                _SelectedCell.Value = Properties.Resources.blank_transparent_16x16;
                _SelectedCell.Tag = false;
                _NewItemRow.Cells.Add(_SelectedCell);

                DataGridViewTextBoxCell _ItemNameCell = new DataGridViewTextBoxCell();
                _ItemNameCell.Value = _Item.ItemName;
                _ItemNameCell.Style.Font = MediumPrimaryCellFont;
                // The name cell's Tag pairs the item with enRestuMenuModifiers.None.
                _ItemNameCell.Tag = new Tuple<enRestuMenuModifiers, VMItem>(enRestuMenuModifiers.None, _Item);
                _NewItemRow.Cells.Add(_ItemNameCell);

                DataGridViewTextBoxCell _QuantitySoldCell = new DataGridViewTextBoxCell();
                // This branch stores the rounded decimal as the cell value, while the plain branch
                // stores a formatted string.
                _QuantitySoldCell.Value = _RestuOrderItem.QuantitySold;
                _QuantitySoldCell.Style.Font = MediumPrimaryCellFont;
                _QuantitySoldCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _NewItemRow.Cells.Add(_QuantitySoldCell);

                DataGridViewTextBoxCell _TotalCell = new DataGridViewTextBoxCell();
                // Shows ItemTotal as the discount and tax calls above left it, formatted with the
                // locale's amount digits.
                _TotalCell.Value = ElteRio.Common.CFormatHelper.FormatNumber(_RestuOrderItem.ItemTotal, ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);
                _TotalCell.Style.Font = MediumPrimaryCellFont;
                _TotalCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _NewItemRow.Cells.Add(_TotalCell);

                // The group links the item to its main row. It is stored both in the row's Tag and
                // in m_RestuOrderItems.
                RestuSaleOrderItemsGroup _Group = new RestuSaleOrderItemsGroup()
                {
                    Item = _Item,
                    MainItemRow = _NewItemRow
                };

                // The row is added to the grid before its height, current cell and Tags are set.
                dgvRestuOrder.Rows.Add(_NewItemRow);
                _NewItemRow.Height = ROW_HEIGHT;
                dgvRestuOrder.CurrentCell = _ItemNameCell;
                _NewItemRow.Tag = _Group;
                // The row scan at the top of this method and the merge path read the order line
                // back from this Tag.
                _NewItemRow.Cells[2].Tag = _RestuOrderItem;
                m_RestuOrderItems.Add(_Group);
                // The new row's group is highlighted as the last step before the save.
                HighlightRestuSaleOrderItemsGroup(_NewItemRow);
            }
            else
            {
                // A zero or negative default selling quantity is changed to 1 on the item object
                // itself, so later uses of this same VMItem instance also see 1.
                if (_Item.DefaultSellingQuantity <= 0)
                {
                    _Item.DefaultSellingQuantity = 1;
                }
                // Example: with plain rows of 2 and 3 for the item and a default of 1, the stock
                // check below asks for 6.
                decimal _RequestedQuantity = _Item.DefaultSellingQuantity;
                List<VMItemStockDetail> _ItemStockDetailList = new List<VMItemStockDetail>();
                if (CRuntimeSettings.AllowOverSelling == false)
                {
                    // Same stock check as in the weighing branch, with the default quantity in
                    // place of the barcode quantity.
                    _ReturnCode = CClientContext.Current.LinkedPOS.CheckItemStock(_Item.ItemIdPK, (enItemType)_Item.ItemType, 0, _RequestedQuantity + _DisplayedRequestedQuantity, _ItemStockDetailList);
                }
                if (_ReturnCode != enReturnCode.OK)
                {
                    // As in the weighing branch, any detail rows open the dialog and end the add,
                    // whatever the return code.
                    if (_ItemStockDetailList?.Count > 0)
                    {
                        ItemStockErrorDialog dlg = new ItemStockErrorDialog();
                        dlg.ItemStockDetailList = _ItemStockDetailList;
                        using (dlg)
                        {
                            dlg.ShowDialog(FindForm());
                        }
                        return;
                    }

                    if (_ReturnCode == enReturnCode.WARN_ITEM_STOCK_LESS_THAN_REORDER_LEVEL)
                    {
                        decimal _ItemStock = new decimal(0.0);
                        if (CClientContext.Current.LinkedPOS.GetItemAvailableStock(_Item.ItemIdPK, (enItemType)_Item.ItemType, ref _ItemStock) == enReturnCode.OK)
                        {
                            Msg.Warn(string.Format(ElteRio.Common.CLocale.GetTextByName("WARN_ITEM_STOCK_LESS_THAN_REORDER_LEVEL", "Item Stock [{0}] is less than Re Order Level [{1}]."),
                                Math.Round(_ItemStock, ElteRio.Common.CLocale.DigitsAfterDecimalInQuantity),
                                Math.Round(_Item.ReOrderLevel, ElteRio.Common.CLocale.DigitsAfterDecimalInQuantity)));
                        }
                        else
                        {
                            Msg.Warn(ElteRio.Common.CLocale.GetTextByName(_ReturnCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, _ReturnCode]));
                        }
                    }
                    else
                    {
                        // Here the message shows the whole requested total; with rows of 2 and 3
                        // and a default of 1, it shows 6.
                        if (_ReturnCode == enReturnCode.ERR_ITEM_QUANTITY_MORE_THAN_STOCK)
                        {
                            decimal _ItemStock = new decimal(0.0);
                            if (CClientContext.Current.LinkedPOS.GetItemAvailableStock(_Item.ItemIdPK, (enItemType)_Item.ItemType, ref _ItemStock) == enReturnCode.OK)
                            {
                                Msg.Warn(string.Format(CLocale.GetTextByName("ERR_ITEM_QUANTITY_MORE_THAN_STOCK", "Item quantity [{0}] is more than available quantity [{1}]."),
                                    Math.Round(_RequestedQuantity + _DisplayedRequestedQuantity, ElteRio.Common.CLocale.DigitsAfterDecimalInQuantity),
                                    Math.Round(_ItemStock, ElteRio.Common.CLocale.DigitsAfterDecimalInQuantity)));
                            }
                            else
                            {
                                Msg.Warn(ElteRio.Common.CLocale.GetTextByName(_ReturnCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, _ReturnCode]));
                            }
                            return;
                        }

                        // These shop stock codes end the add as they do in the weighing branch.
                        if (_ReturnCode == enReturnCode.WARN_ITEM_STOCK_NOT_FOUND)
                        {
                            Msg.Err($"[{_Name}] {CLocale.GetTextByName(_ReturnCode.ToString(), "Item stock not available in shop.")}");
                            return;
                        }

                        if (_ReturnCode == enReturnCode.WARN_ITEM_STOCK_LIMIT_IN_SHOP)
                        {
                            Msg.Err($"[{_Name}] {CLocale.GetTextByName(_ReturnCode.ToString(), "Item stock lower in shop.")}");
                            return;
                        }

                        // A warning only, as in the weighing branch; the add goes on.
                        if (_ReturnCode == enReturnCode.WARN_ITEM_STOCK_IN_SHOP_LESS_THAN_REORDER_LEVEL)
                        {
                            decimal _ItemStockInShop = new decimal(0.0);

                            if (CClientContext.Current.LinkedPOS.GetItemStockInShop(_Item.ItemIdPK, (enItemType)_Item.ItemType, ref _ItemStockInShop) == enReturnCode.OK)
                            {
                                Msg.Warn(string.Format(ElteRio.Common.CLocale.GetTextByName("WARN_ITEM_STOCK_IN_SHOP_LESS_THAN_REORDER_LEVEL", "Item Stock in shop [{0}] is less than Re Order Level [{1}]."),
                                    Math.Round(_ItemStockInShop, ElteRio.Common.CLocale.DigitsAfterDecimalInQuantity),
                                    Math.Round(_Item.ReOrderLevel, ElteRio.Common.CLocale.DigitsAfterDecimalInQuantity)));
                            }
                            else
                            {
                                Msg.Warn($"[{_Name}] {CLocale.GetTextByName(_ReturnCode.ToString(), "Item Stock in shop is below reorder level.")}");
                            }
                        }
                        else
                        {
                            // Below-reorder stock is a warning only, and the add goes on.
                            if (_ReturnCode == enReturnCode.WARN_ITEM_STOCK_BELOW_REORDER_LEVEL)
                            {
                                Msg.Warn($"[{_Name}] {CLocale.GetTextByName(_ReturnCode.ToString(), "Product Item Stock is below reorder level.")}");
                            }
                            else
                            {
                                // Unlike in the weighing branch, stock below the demanded quantity
                                // ends a plain add.
                                if (_ReturnCode == enReturnCode.WARN_ITEM_STOCK_LESS_THAN_DEMANDED)
                                {
                                    Msg.Warn($"[{_Name}] {CLocale.GetTextByName(_ReturnCode.ToString(), "Product item stock lower than demanded quantity.")}");
                                    return;
                                }

                                if (_ReturnCode == enReturnCode.WARN_ITEM_OUT_OF_STOCK)
                                {
                                    Msg.Err($"[{_Name}] {CLocale.GetTextByName(_ReturnCode.ToString(), "Product Item out of stock.")}");
                                    return;
                                }

                                if (_ReturnCode == enReturnCode.WARN_ITEM_OUT_OF_STOCK_IN_SHOP)
                                {
                                    Msg.Err($"[{_Name}] {CLocale.GetTextByName(_ReturnCode.ToString(), "Product Item out of stock in shop.")}");
                                    return;
                                }

                                if (_ReturnCode == enReturnCode.WARN_ITEM_STOCK_BELOW_REORDER_LEVEL_IN_SHOP)
                                {
                                    Msg.Err($"[{_Name}] {CLocale.GetTextByName(_ReturnCode.ToString(), "Product Item Stock in shop is below reorder level.")}");
                                }
                                else
                                {
                                    if (_ReturnCode == enReturnCode.WARN_ITEM_RUNNING_LOW_ON_STOCK_IN_SHOP)
                                    {
                                        Msg.Err($"[{_Name}] {CLocale.GetTextByName(_ReturnCode.ToString(), "Product Item stock lower in shop.")}");
                                        return;
                                    }

                                    // Only this branch gives ERR_ITEM_STOCK_NOT_FOUND its own
                                    // message, looked up under its own name.
                                    if (_ReturnCode == enReturnCode.ERR_ITEM_STOCK_NOT_FOUND)
                                    {
                                        Msg.Err($"[{_Name}] {CLocale.GetTextByName("ERR_ITEM_STOCK_NOT_FOUND", "Item stock not found.")}");
                                        return;
                                    }

                                    // Same fallback as in the weighing branch: the generic mapped
                                    // text means the lookup uses the code name alone, and the add
                                    // ends.
                                    string _EnumMessageKey = MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, _ReturnCode];
                                    if (String.Compare(_EnumMessageKey, "Unknown error occurred.", true) == 0)
                                    {
                                        Msg.Err(CLocale.GetTextByName(_ReturnCode.ToString()));
                                    }
                                    else
                                    {
                                        Msg.Err(CLocale.GetTextByName(_ReturnCode.ToString(), _EnumMessageKey));
                                    }
                                    return;
                                }
                            }
                        }
                    }
                }

                // A new row is made when no plain row for the item is on the grid yet, or when
                // MergeSameItemsInSaleOrder is off; in the latter case each repeated add of one
                // item gets its own row.
                if (_ItemRow == null || CRuntimeSettings.MergeSameItemsInSaleOrder == false)
                {
                    // Built like the weighed line, but without barcode fields and with every total
                    // starting at zero before the rules run.
                    VMRestuOrderItemSold _RestuOrderItem = new VMRestuOrderItemSold();
                    _RestuOrderItem.RestuOrderItemIdPK = Guid.NewGuid().ToString();
                    _RestuOrderItem.Item = _Item;
                    _RestuOrderItem.ItemCode = _Item.ItemCode;
                    _RestuOrderItem.ItemName = _Item.ItemName;
                    _RestuOrderItem.ItemIdFK = _Item.ItemIdPK;
                    // Counted before the row is added, as in the weighing branch.
                    _RestuOrderItem.SerialNumber = dgvRestuOrder.Rows.Count + 1;
                    _RestuOrderItem.ConfiguredPricePerUnit = _Item.SellingPricePerUnit;
                    _RestuOrderItem.EditedPricePerUnit = _Item.SellingPricePerUnit;

                    _RestuOrderItem.PricePerUnit = Math.Round(_Item.SellingPricePerUnit, ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);
                    _RestuOrderItem.PriceDiscountAmount = Math.Round(new decimal(0.0), ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);
                    _RestuOrderItem.PriceTaxableAmount = Math.Round(_Item.SellingPricePerUnit, ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);
                    _RestuOrderItem.PriceTaxAmount = Math.Round(new decimal(0.0), ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);
                    _RestuOrderItem.PriceNetPerUnit = Math.Round(_Item.SellingPricePerUnit, ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);

                    // The quantity is rounded with the weighing-barcode quantity digits even
                    // though this is not a weighed item; the cell below formats it with the
                    // locale's quantity digits instead.
                    _RestuOrderItem.QuantitySold = Math.Round(_RequestedQuantity, ElteRio.Common.CRuntimeSettings.WeighingBarcodeDigitsAfterDecimalInQuantity);
                    _RestuOrderItem.ItemSubTotal = Math.Round(new decimal(0.0), ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);
                    _RestuOrderItem.ItemTotalDiscount = Math.Round(new decimal(0.0), ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);
                    _RestuOrderItem.ItemTaxableSubTotal = Math.Round(new decimal(0.0), ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);
                    _RestuOrderItem.ItemTotalTax = Math.Round(new decimal(0.0), ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);
                    _RestuOrderItem.ItemTotal = Math.Round(new decimal(0.0), ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);

                    // Same discount-then-tax steps as for a weighed line: customized rules are
                    // kept, all others are cleared and applied again.
                    if (_RestuOrderItem.HasCustomizedDiscountRules == null || _RestuOrderItem.HasCustomizedDiscountRules.Value != (int)enDiscountStatus.Customized)
                    {
                        _RestuOrderItem.AppliedDiscountRuleList.Clear();
                    }
                    CClientContext.Current.LinkedPOS.ApplyRestuOrderItemDiscountRules(_RestuOrderItem, this.RestuOrder);

                    if (_RestuOrderItem.HasCustomizedOrderTaxRules == null || _RestuOrderItem.HasCustomizedOrderTaxRules.Value != (int)enTaxStatus.Customized)
                    {
                        _RestuOrderItem.AppliedTaxRuleList.Clear();
                    }

                    if ((_Item.PriceInclusiveTaxes & (int)enPriceInclusiveTax.OutputTaxes) == (int)enPriceInclusiveTax.OutputTaxes)
                    {
                        CClientContext.Current.LinkedPOS.ApplyRestuOrderItemPriceInclusiveTaxRules(_RestuOrderItem, false, true);
                    }
                    else
                    {
                        CClientContext.Current.LinkedPOS.ApplyRestuOrderItemTaxRules(_RestuOrderItem);
                    }

                    DataGridViewRow _NewItemRow = new DataGridViewRow();
                    DataGridViewImageCell _SelectedCell = new DataGridViewImageCell();
                    _SelectedCell.Value = Properties.Resources.blank_transparent_16x16;
                    _SelectedCell.Tag = false;
                    _NewItemRow.Cells.Add(_SelectedCell);

                    DataGridViewTextBoxCell _ItemNameCell = new DataGridViewTextBoxCell();
                    _ItemNameCell.Value = _Item.ItemName;
                    _ItemNameCell.Style.Font = MediumPrimaryCellFont;
                    _ItemNameCell.Tag = new Tuple<enRestuMenuModifiers, VMItem>(enRestuMenuModifiers.None, _Item);
                    _NewItemRow.Cells.Add(_ItemNameCell);

                    DataGridViewTextBoxCell _QuantitySoldCell = new DataGridViewTextBoxCell();
                    // Formatted from _RequestedQuantity, the item's default quantity, not from the
                    // rounded QuantitySold.
                    _QuantitySoldCell.Value = CFormatHelper.FormatNumber(_RequestedQuantity, CLocale.DigitsAfterDecimalInQuantity);
                    _QuantitySoldCell.Style.Font = MediumPrimaryCellFont;
                    _QuantitySoldCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    _NewItemRow.Cells.Add(_QuantitySoldCell);

                    DataGridViewTextBoxCell _TotalCell = new DataGridViewTextBoxCell();
                    // Shows ItemTotal as the rule calls above left it, starting from the zero set
                    // on the line.
                    _TotalCell.Value = ElteRio.Common.CFormatHelper.FormatNumber(_RestuOrderItem.ItemTotal, ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);
                    _TotalCell.Style.Font = MediumPrimaryCellFont;
                    _TotalCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    _NewItemRow.Cells.Add(_TotalCell);

                    RestuSaleOrderItemsGroup _Group = new RestuSaleOrderItemsGroup()
                    {
                        Item = _Item,
                        MainItemRow = _NewItemRow
                    };

                    // Same row setup as in the weighing branch. The order line goes into the
                    // column 2 Tag so that later adds can find this row and merge into it.
                    dgvRestuOrder.Rows.Add(_NewItemRow);
                    _NewItemRow.Height = ROW_HEIGHT;
                    dgvRestuOrder.CurrentCell = _ItemNameCell;
                    _NewItemRow.Tag = _Group;
                    _NewItemRow.Cells[2].Tag = _RestuOrderItem;
                    m_RestuOrderItems.Add(_Group);
                    HighlightRestuSaleOrderItemsGroup(_NewItemRow);
                }
                else
                {
                    // Merge path: the line on the last matching row is updated in place, and no
                    // new row or group is made. If that Tag is not a VMRestuOrderItemSold, nothing
                    // is changed, but the save below still runs.
                    VMRestuOrderItemSold _RestuOrderItem = _ItemRow.Cells[2].Tag as VMRestuOrderItemSold;
                    if (_RestuOrderItem != null)
                    {
                        // Prices are reset from the item's current selling price, so a price
                        // edited on this line earlier is replaced.
                        _RestuOrderItem.ConfiguredPricePerUnit = _Item.SellingPricePerUnit;
                        _RestuOrderItem.EditedPricePerUnit = _Item.SellingPricePerUnit;

                        _RestuOrderItem.PricePerUnit = Math.Round(_Item.SellingPricePerUnit, ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);
                        _RestuOrderItem.PriceDiscountAmount = Math.Round(new decimal(0.0), ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);
                        _RestuOrderItem.PriceTaxableAmount = Math.Round(_Item.SellingPricePerUnit, ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);
                        _RestuOrderItem.PriceTaxAmount = Math.Round(new decimal(0.0), ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);
                        _RestuOrderItem.PriceNetPerUnit = Math.Round(_Item.SellingPricePerUnit, ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);

                        // The new quantity is the default plus this row's own quantity.
                        // Example: rows of 2 and 3 with a default of 1 set the last row to 4, and
                        // the row of 2 stays as it is.
                        _RestuOrderItem.QuantitySold = _RequestedQuantity + _RestuOrderItem.QuantitySold;

                        if (_RestuOrderItem.IsWeighingScaleItem == true)
                        {
                            _RestuOrderItem.ItemSubTotal = _RestuOrderItem.WeighingScaleBarCodePrice;
                            _RestuOrderItem.ItemTotalDiscount = Math.Round(new decimal(0.0), ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);
                            _RestuOrderItem.ItemTaxableSubTotal = _RestuOrderItem.WeighingScaleBarCodePrice;
                            _RestuOrderItem.ItemTotalTax = Math.Round(new decimal(0.0), ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);
                            _RestuOrderItem.ItemTotal = _RestuOrderItem.WeighingScaleBarCodePrice;
                        }
                        else
                        {
                            // Totals are zeroed before the rule calls, as for a new line.
                            _RestuOrderItem.ItemSubTotal = Math.Round(new decimal(0.0), ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);
                            _RestuOrderItem.ItemTotalDiscount = Math.Round(new decimal(0.0), ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);
                            _RestuOrderItem.ItemTaxableSubTotal = Math.Round(new decimal(0.0), ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);
                            _RestuOrderItem.ItemTotalTax = Math.Round(new decimal(0.0), ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);
                            _RestuOrderItem.ItemTotal = Math.Round(new decimal(0.0), ElteRio.Common.CLocale.DigitsAfterDecimalInAmount);
                        }

                        // Customized discount and tax rules on the merged line are kept; all
                        // others are cleared and applied again for the new quantity.
                        if (_RestuOrderItem.HasCustomizedDiscountRules == null || _RestuOrderItem.HasCustomizedDiscountRules.Value != (int)enDiscountStatus.Customized)
                        {
                            _RestuOrderItem.AppliedDiscountRuleList.Clear();
                        }
                        CClientContext.Current.LinkedPOS.ApplyRestuOrderItemDiscountRules(_RestuOrderItem, this.RestuOrder);

                        if (_RestuOrderItem.HasCustomizedOrderTaxRules == null || _RestuOrderItem.HasCustomizedOrderTaxRules.Value != (int)enTaxStatus.Customized)
                        {
                            _RestuOrderItem.AppliedTaxRuleList.Clear();
                        }

                        // Same price-inclusive bit test as for a new line.
                        if ((_Item.PriceInclusiveTaxes & (int)enPriceInclusiveTax.OutputTaxes) == (int)enPriceInclusiveTax.OutputTaxes)
                        {
                            CClientContext.Current.LinkedPOS.ApplyRestuOrderItemPriceInclusiveTaxRules(_RestuOrderItem, false, true);
                        }
                        else
                        {
                            CClientContext.Current.LinkedPOS.ApplyRestuOrderItemTaxRules(_RestuOrderItem);
                        }

                        // Both cells are written back as formatted strings: quantity with the
                        // locale's quantity digits, total with the locale's amount digits. The Tag
                        // on column 2 keeps the order line.
                        _ItemRow.Cells[2].Value = ElteRio.Common.CFormatHelper.FormatNumber(_RestuOrderItem.QuantitySold, CLocale.DigitsAfterDecimalInQuantity);
                        _ItemRow.Cells[3].Value = ElteRio.Common.CFormatHelper.FormatNumber(_RestuOrderItem.ItemTotal, CLocale.DigitsAfterDecimalInAmount);
                        // Focus moves to the quantity cell of the merged row, while a new row gets
                        // focus on its name cell.
                        dgvRestuOrder.CurrentCell = _ItemRow.Cells[2];
                        HighlightRestuSaleOrderItemsGroup(_ItemRow);
                    }
                }
            }
            // Reached only after a row was added or a merge was attempted. The save handler is
            // called directly with a null sender and EventArgs.Empty, so it runs after every
            // accepted item.
            if (dgvRestuOrder.Rows.Count > 0)
            {
                btnSave_Click(null, EventArgs.Empty);
            }
        }
    }
}
