#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElteRio.Common;
using ElteRio.DbClient;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    /// <summary>
    /// The sales terminal: the item a barcode names (a weighing scale's barcode too), and the sale
    /// saved with its items, payments, ledger entries and the stock it takes.
    /// </summary>
    public partial class CAppContext
    {
        /// <summary>
        /// The sellable item whose code is the barcode. Failing that, a weighing scale's barcode
        /// (CRuntimeSettings.WeighingBarcode*): the prefix, the item's code, the price or the
        /// weight, a check digit; _WeighingScaleBarcodeDetails then holds the weight and price of
        /// the goods. Null when no item has the barcode.
        /// </summary>
        public VMItem GetSellableItemByBarcode(string _Barcode, out CWeighingScaleBarcodeDetails _WeighingScaleBarcodeDetails)
        {
            _WeighingScaleBarcodeDetails = null;
            string barcode = (_Barcode ?? "").Trim();
            if (barcode.Length == 0)
            {
                return null;
            }

            VMItem item = Cache.GetSellableItemsByCode(barcode);
            if (item != null)
            {
                return item;
            }

            string prefix = CRuntimeSettings.WeighingBarcodePrefix ?? "";
            int codeLength = CRuntimeSettings.WeighingBarcodeItemCodeLength;
            int valueLength = barcode.Length - prefix.Length - codeLength - 1;
            if (!barcode.StartsWith(prefix) || (codeLength <= 0) || (valueLength <= 0) || !barcode.All(char.IsDigit))
            {
                return null;
            }

            item = Cache.GetSellableItemsByCode(barcode.Substring(prefix.Length, codeLength));
            if (item == null)
            {
                return null;
            }

            decimal value = decimal.Parse(barcode.Substring(prefix.Length + codeLength, valueLength));
            CWeighingScaleBarcodeDetails details = new CWeighingScaleBarcodeDetails
            {
                BarcodeContains = CRuntimeSettings.WeighingBarcodeContains,
                WeighingScaleBarCode = barcode
            };
            if (details.BarcodeContains == (int)enWeighingScaleBarcodeContains.Weight)
            {
                details.Quantity = value / (decimal)Math.Pow(10, CRuntimeSettings.WeighingBarcodeDigitsAfterDecimalInQuantity);
                details.Price = Math.Round(details.Quantity * item.SellingPricePerUnit, CRuntimeSettings.WeighingBarcodeDigitsAfterDecimalInPrice);
            }
            else
            {
                details.Price = value / (decimal)Math.Pow(10, CRuntimeSettings.WeighingBarcodeDigitsAfterDecimalInPrice);
                details.Quantity = (item.SellingPricePerUnit > decimal.Zero) ? Math.Round(details.Price / item.SellingPricePerUnit, CRuntimeSettings.WeighingBarcodeDigitsAfterDecimalInQuantity) : decimal.Zero;
            }
            _WeighingScaleBarcodeDetails = details;
            return item;
        }

        /// <summary>
        /// The item discount rules in force that a cashier may choose for a sold item
        /// (SaleOrderItemDiscountSelectionDialog), by name, each with its amount or percent as
        /// text; _Temp holds them as rows.
        /// </summary>
        public void GetItemDiscountDefinitionList(List<int> _Offices, ref List<VMDiscountDefinitions> _List, List<CDFilter> _Filters, ref DataTable _Temp, bool _p4)
        {
            List<DiscountDefinitions> discounts = null;
            if (m_DbContext.Lookup(AndFilters(_Filters, FilterEqualTo("RuleSetIdFK", (int)enRuleSet.ItemDiscount)), ref discounts) != enReturnCode.Success)
            {
                return;
            }
            DateTime now = CDT.GetCurrentDateTime();
            _List = discounts.Where(d => (d.EndedAt ?? DateTime.MaxValue) >= now).OrderBy(d => d.DiscountDefinitionName).Select(d =>
            {
                VMDiscountDefinitions definition = new VMDiscountDefinitions().InjectFrom(d);
                definition.EndedAt = d.EndedAt ?? DateTime.MaxValue;
                definition.DiscountAmountOrPercentText = (d.DiscountTypeIdFK == CConstants.LP_DISCOUNT_DEFINITION_TYPE_PERCENT_AMOUNT)
                    ? string.Format("{0} %", d.DiscountAmountOrPercent.FormatNumber(CLocale.DigitsAfterDecimalInAmount))
                    : d.DiscountAmountOrPercent.FormatNumber(CLocale.DigitsAfterDecimalInAmount);
                return definition;
            }).ToList();
            _Temp = _List.ToDataTable(true);
        }

        /// <summary>
        /// Saves the sale made at the current user's office and desk with the next invoice number:
        /// its items, its payments, the stock its items take from the office's batches (oldest
        /// first) and its ledger entries, in one transaction.
        /// </summary>
        public enReturnCode SaveSaleOrder(VMSaleOrder _SaleOrder)
        {
            if ((_SaleOrder == null) || (_SaleOrder.SoldItems == null) || (_SaleOrder.SoldItems.Count == 0))
            {
                return enReturnCode.InvalidArgument;
            }

            try
            {
                using (CDbClient dbc = new CDbClient(CDbContext.PrimaryDbSettings))
                {
                    _SaleOrder.InvoiceNumber = string.Format("SO-{0:000000}", (long)dbc.ExecuteScalar("SELECT nextval('SaleOrderInvoiceNumbers')"));
                }
            }
            catch (Exception ex)
            {
                return m_DbContext.HandleException(ex);
            }
            _SaleOrder.SaleOrderIdPK = Guid.NewGuid().ToString();
            _SaleOrder.StartEndOfDayId = CRuntimeSettings.StartEndOfDayId;
            _SaleOrder.OfficeIdFK = CurrentUser.CurrentOffice;
            _SaleOrder.SalesDeskIdFK = CurrentUser.CurrentSaleDesk;
            _SaleOrder.CreatedBy = CurrentUser.UserId;
            _SaleOrder.CreatedByName = CurrentUser.FullName;
            _SaleOrder.CreatedDate = CDT.GetCurrentDateTime();

            DbEntityList dbEntities = new DbEntityList();
            List<SaleOrderItems> items = new List<SaleOrderItems>();
            Dictionary<string, List<ItemStock>> batchesByItem = new Dictionary<string, List<ItemStock>>();
            enReturnCode rc = enReturnCode.Success;
            foreach (VMSaleOrderItemSold sold in _SaleOrder.SoldItems)
            {
                SaleOrderItems line = new SaleOrderItems().InjectFrom(sold);
                line.SaleOrderItemIdPK = sold.SaleOrderItemIdPK ?? Guid.NewGuid().ToString();
                line.SaleOrderIdFK = _SaleOrder.SaleOrderIdPK;
                line.ItemIdFK = sold.Item.ItemIdPK;
                line.ItemCode = sold.Item.ItemCode;
                line.ItemName = sold.Item.ItemName;

                if ((rc = TakeSoldItemStock(sold.Item, sold.QuantitySold, CurrentUser.CurrentOffice, batchesByItem, out decimal cost)) != enReturnCode.Success)
                {
                    return rc;
                }
                line.AverageItemTotalNetCost = cost;
                items.Add(line);
            }

            SaleOrders order = new SaleOrders().InjectFrom(_SaleOrder);
            order.PaymentModeIdFK = _SaleOrder.PaymentInfoList.Select(p => p.PaymentMode).FirstOrDefault();
            order.PaidSettled = _SaleOrder.PaymentInfoList.Sum(p => p.SettledAmount);
            _SaleOrder.PaymentModeIdFK = order.PaymentModeIdFK;
            _SaleOrder.PaidSettled = order.PaidSettled;
            dbEntities.Insert(order);
            foreach (SaleOrderItems line in items)
            {
                dbEntities.Insert(line);
            }
            foreach (VMPaymentInfo payment in _SaleOrder.PaymentInfoList)
            {
                SaleOrderPayments row = new SaleOrderPayments().InjectFrom(payment);
                row.SaleOrderPaymentIdPK = Guid.NewGuid().ToString();
                row.SaleOrderIdFK = _SaleOrder.SaleOrderIdPK;
                row.StartEndOfDayId = _SaleOrder.StartEndOfDayId;
                dbEntities.Insert(row);
            }
            foreach (ItemStock batch in batchesByItem.Values.SelectMany(b => b))
            {
                dbEntities.Update(batch);
            }

            CreateSaleOrderLedgerEntries(_SaleOrder, dbEntities);
            order.CostOfGoodsSold = _SaleOrder.CostOfGoodsSold;

            return m_DbContext.SaveUpdateTransaction(dbEntities);
        }

        /// <summary>
        /// The net cost of the quantity of the item sold at the office: a stock item's is taken from
        /// the office's batches (read once into _BatchesByItem, whose batches the caller saves), a
        /// non-stock item's is its purchase price; any other item costs nothing.
        /// </summary>
        private enReturnCode TakeSoldItemStock(VMItem _Item, decimal _Quantity, int _OfficeId, Dictionary<string, List<ItemStock>> _BatchesByItem, out decimal _Cost)
        {
            _Cost = decimal.Zero;
            if (_Item?.ItemType == (int)enItemType.NonStockItem)
            {
                _Cost = Math.Round(_Quantity * _Item.PurchasePricePerUnitAfterDiscount, CLocale.DigitsAfterDecimalInAmount);
            }
            else if (_Item?.ItemType == (int)enItemType.Inventory)
            {
                if (!_BatchesByItem.TryGetValue(_Item.ItemIdPK, out List<ItemStock> batches))
                {
                    batches = null;
                    enReturnCode rc = m_DbContext.GetList(ref batches, new { ItemIdFK = _Item.ItemIdPK, OfficeIdFK = _OfficeId });
                    if (rc != enReturnCode.Success)
                    {
                        return rc;
                    }
                    _BatchesByItem[_Item.ItemIdPK] = batches = batches.OrderBy(b => b.CreatedDate).ToList();
                }
                _Cost = TakeStock(batches, _Quantity, _Item.PurchasePricePerUnitAfterDiscount);
            }
            return enReturnCode.Success;
        }

        /// <summary>
        /// Takes the quantity from the batches, oldest first, out of what is available and in the
        /// shop; what no batch holds is taken from the newest (over-selling), or costs the item's
        /// purchase price when there is no batch. Gives the net cost of what was taken.
        /// </summary>
        private static decimal TakeStock(List<ItemStock> _Batches, decimal _Quantity, decimal _PurchasePrice)
        {
            decimal cost = decimal.Zero;
            decimal left = _Quantity;
            foreach (ItemStock batch in _Batches.Where(b => b.StockAvailable > decimal.Zero))
            {
                if (left <= decimal.Zero)
                {
                    break;
                }
                decimal taken = Math.Min(left, batch.StockAvailable);
                batch.StockAvailable -= taken;
                batch.StockInShop = Math.Max(decimal.Zero, batch.StockInShop - taken);
                cost += taken * batch.CostNetPerUnit;
                left -= taken;
            }
            if (left > decimal.Zero)
            {
                ItemStock newest = _Batches.LastOrDefault();
                if (newest != null)
                {
                    newest.StockAvailable -= left;
                    cost += left * newest.CostNetPerUnit;
                }
                else
                {
                    cost += left * _PurchasePrice;
                }
            }
            return Math.Round(cost, CLocale.DigitsAfterDecimalInAmount);
        }

        /// <summary>
        /// A ledger entry of the sale, under its transaction number.
        /// </summary>
        private static LedgerGeneral SaleOrderLedgerEntry(VMSaleOrder _SaleOrder, long _TransactionNumber, string _AccountIdFK, string _EntryDescription, decimal _Debit, decimal _Credit)
        {
            return new LedgerGeneral
            {
                LedgerIdPK = Guid.NewGuid().ToString(),
                AccountIdFK = _AccountIdFK,
                StartEndOfDayId = _SaleOrder.StartEndOfDayId,
                EntrySequenceNumber = CAccountingManager.NextEntrySequenceNumber,
                TransactionNumber = _TransactionNumber,
                EntryDescription = _EntryDescription,
                PaymentMode = _SaleOrder.PaymentModeIdFK,
                Debit = _Debit,
                Credit = _Credit,
                LedgerGeneralSourceTypeIdFK = LedgerSourceType.SaleOrder,
                LedgerGeneralSourceSourceIdFK = _SaleOrder.SaleOrderIdPK,
                OfficeIdFK = _SaleOrder.OfficeIdFK,
                SalesDeskIdFK = _SaleOrder.SalesDeskIdFK,
                CreatedBy = _SaleOrder.CreatedBy,
                CreatedDate = _SaleOrder.CreatedDate
            };
        }

        /// <summary>
        /// The sale's ledger entries, as a food order's are made: the payments debited to the
        /// accounts of their modes and the discount to sale discounts; the sub-total credited to
        /// sales and the taxes to their accounts (sales tax payable when a rule names none); the
        /// cost of the stock sold debited to the cost of goods sold (to marketing for free items,
        /// to non-stock purchases against cash for non-stock items) and credited to inventories.
        /// </summary>
        private static void CreateSaleOrderLedgerEntries(VMSaleOrder _SaleOrder, DbEntityList _DbEntities)
        {
            long transactionNumber = CAccountingManager.NextTransactionNumber;
            string description = CLocale.GetTextByName("SALE_ORDER", "Sale Order");

            foreach (VMPaymentInfo payment in _SaleOrder.PaymentInfoList.Where(p => p.SettledAmount > decimal.Zero))
            {
                LedgerGeneral entry = SaleOrderLedgerEntry(_SaleOrder, transactionNumber, CAccountingManager.AccountTypeMap[(enPaymentMode)payment.PaymentMode], description, payment.SettledAmount, decimal.Zero);
                entry.PaymentMode = payment.PaymentMode;
                _DbEntities.Insert(entry);
            }

            if (_SaleOrder.GrandDiscountAmount > decimal.Zero)
            {
                _DbEntities.Insert(SaleOrderLedgerEntry(_SaleOrder, transactionNumber, POSConstants.ACCOUNT_Sale_Discounts.AccountIdPK, CLocale.GetTextByName("SOLD_TO_CUSTOMER", "Merchandise sold to customer."), _SaleOrder.GrandDiscountAmount, decimal.Zero));
            }

            _DbEntities.Insert(SaleOrderLedgerEntry(_SaleOrder, transactionNumber, POSConstants.ACCOUNT_Sales.AccountIdPK, description, decimal.Zero, _SaleOrder.OrderSubTotal));

            if (_SaleOrder.GrandTaxAmount > decimal.Zero)
            {
                // The taxes by account: a rule without an account goes to sales tax payable.
                var taxesByAccount = _SaleOrder.SoldItems
                    .SelectMany(i => i.AppliedTaxRuleList ?? new List<VMTaxDefinitionSold>())
                    .Where(t => t.TotalTaxAmountCalculated > decimal.Zero)
                    .GroupBy(t => string.IsNullOrWhiteSpace(t.TaxDefinition?.AccountIdFK) ? POSConstants.ACCOUNT_Sales_Tax_Payable.AccountIdPK : t.TaxDefinition.AccountIdFK)
                    .Select(g => new { Account = g.Key, Amount = g.Sum(t => t.TotalTaxAmountCalculated) });
                foreach (var tax in taxesByAccount)
                {
                    _DbEntities.Insert(SaleOrderLedgerEntry(_SaleOrder, transactionNumber, tax.Account, CLocale.GetTextByName("SALE_TAX_COLLECTED_FROM_CUSTOMERS", "Sale Tax collected from customer."), decimal.Zero, tax.Amount));
                }
            }

            decimal stockCost = decimal.Zero;
            decimal freeCost = decimal.Zero;
            decimal nonStockCost = decimal.Zero;
            foreach (SaleOrderItems line in _DbEntities.Select(e => e.Key).OfType<SaleOrderItems>())
            {
                VMItem item = _SaleOrder.SoldItems.First(i => i.Item.ItemIdPK == line.ItemIdFK).Item;
                if (item.ItemType == (int)enItemType.NonStockItem)
                {
                    nonStockCost += line.AverageItemTotalNetCost;
                }
                else if (line.ItemTotal == decimal.Zero)
                {
                    freeCost += line.AverageItemTotalNetCost;
                }
                else
                {
                    stockCost += line.AverageItemTotalNetCost;
                }
            }

            _SaleOrder.CostOfGoodsSold = freeCost + stockCost;
            if (freeCost > decimal.Zero)
            {
                string free = CLocale.GetTextByName("FREE_ITEMS_FOR_CUSTOMER", "Free Items for customer.");
                _DbEntities.Insert(SaleOrderLedgerEntry(_SaleOrder, transactionNumber, POSConstants.ACCOUNT_Marketing_And_Promotion.AccountIdPK, free, freeCost, decimal.Zero));
                _DbEntities.Insert(SaleOrderLedgerEntry(_SaleOrder, transactionNumber, POSConstants.ACCOUNT_Inventories.AccountIdPK, free, decimal.Zero, freeCost));
            }
            if (stockCost > decimal.Zero)
            {
                _DbEntities.Insert(SaleOrderLedgerEntry(_SaleOrder, transactionNumber, POSConstants.ACCOUNT_Cost_Of_Goods_And_Services_Sold.AccountIdPK, description, stockCost, decimal.Zero));
                _DbEntities.Insert(SaleOrderLedgerEntry(_SaleOrder, transactionNumber, POSConstants.ACCOUNT_Inventories.AccountIdPK, description, decimal.Zero, stockCost));
            }
            if (nonStockCost > decimal.Zero)
            {
                string nonStock = CLocale.GetTextByName("ITEM_NON_STOCK_PURCHASE_EXPENSE", "Item (Non-Stock) Purchase Expense");
                _DbEntities.Insert(SaleOrderLedgerEntry(_SaleOrder, transactionNumber, POSConstants.ACCOUNT_Cash.AccountIdPK, nonStock, decimal.Zero, nonStockCost));
                _DbEntities.Insert(SaleOrderLedgerEntry(_SaleOrder, transactionNumber, POSConstants.ACCOUNT_Items_NonStock_Purchases.AccountIdPK, nonStock, nonStockCost, decimal.Zero));
            }
        }
    }
}
