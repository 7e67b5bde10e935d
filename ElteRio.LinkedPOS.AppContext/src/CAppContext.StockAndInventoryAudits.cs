#region

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using ElteRio.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using OfficeOpenXml;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    /// <summary>
    /// The stock of the items by office and batch, and the inventory audits: an audit lists the
    /// batches it counts, the counts are entered, imported or exported, and approving the audit
    /// sets each batch's stock to what was counted.
    /// </summary>
    public partial class CAppContext
    {
        #region Stock

        public enReturnCode GetItemsStockList(List<int> _Offices, ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return m_DbContext.GetItemsStockList(_Offices, _Filters, ref _DataSource);
        }

        /// <summary>
        /// The batches of the item in the current office, oldest first.
        /// </summary>
        public void GetItemStockBatchesList(string _ItemIdPK, List<CDFilter> _Filters, ref List<VMItemStock> _Stocks)
        {
            List<ItemStock> batches = null;
            if (m_DbContext.Lookup(AndEqualTo(AndEqualTo(_Filters, "ItemIdFK", _ItemIdPK ?? ""), "OfficeIdFK", CurrentUser.CurrentOffice), ref batches) == enReturnCode.Success)
            {
                _Stocks = batches.OrderBy(b => b.CreatedDate).Select(b => new VMItemStock().InjectFrom(b)).ToList();
            }
        }

        private enReturnCode GetItemStockInOffice(string _ItemIdPK, ref DataRow _Stock)
        {
            enReturnCode rc = m_DbContext.GetItemStockInOffice(CurrentUser.CurrentOffice, _ItemIdPK, ref _Stock);
            return ((rc == enReturnCode.Success) && (_Stock == null)) ? enReturnCode.ERR_ITEM_STOCK_NOT_FOUND : rc;
        }

        public enReturnCode GetItemAvailableStock(string _ItemIdPK, enItemType _ItemType, ref decimal _ItemStock)
        {
            DataRow stock = null;
            enReturnCode rc = GetItemStockInOffice(_ItemIdPK, ref stock);
            if (rc == enReturnCode.Success)
            {
                _ItemStock = (decimal)stock["StockAvailable"];
            }
            return rc;
        }

        public enReturnCode GetItemStockInShop(string _ItemIdPK, enItemType _ItemType, ref decimal _ItemStockInShop)
        {
            DataRow stock = null;
            enReturnCode rc = GetItemStockInOffice(_ItemIdPK, ref stock);
            if (rc == enReturnCode.Success)
            {
                _ItemStockInShop = (decimal)stock["StockInShop"];
            }
            return rc;
        }

        /// <summary>
        /// Whether the current office has the quantity of the item: when it has less, the item is
        /// added to the list with what is needed and what there is; when what would be left is
        /// under the item's reorder level, a warning.
        /// </summary>
        public enReturnCode CheckItemStock(string _ItemIdPK, enItemType _ItemType, int _p2, decimal _p3, List<VMItemStockDetail> _ItemStockDetailList)
        {
            DataRow stock = null;
            enReturnCode rc = GetItemStockInOffice(_ItemIdPK, ref stock);
            if (rc != enReturnCode.Success)
            {
                return rc;
            }
            decimal available = (decimal)stock["StockAvailable"];
            if (_p3 > available)
            {
                _ItemStockDetailList?.Add(new VMItemStockDetail
                {
                    ItemIdPK = _ItemIdPK,
                    ItemCode = stock["ItemCode"].ToStr(""),
                    ItemName = stock["ItemName"].ToStr(""),
                    RequiredQuantity = _p3,
                    AvailableQuantity = available
                });
                return enReturnCode.ERR_ITEM_QUANTITY_MORE_THAN_STOCK;
            }
            return (available - _p3 < stock["ReOrderLevel"].ToDecimal(0).Value) ? enReturnCode.WARN_ITEM_STOCK_LESS_THAN_REORDER_LEVEL : enReturnCode.Success;
        }

        #endregion

        #region Inventory audit

        private static string[] StockAuditStatusNames
        {
            get
            {
                return new[]
                {
                    CLocale.GetTextByName("IN_PROGRESS", "In progress"),
                    CLocale.GetTextByName(enItemStockAuditStatus.WaitingForVerification.ToString(), "Waiting for verification"),
                    CLocale.GetTextByName(enItemStockAuditStatus.WaitingForApproval.ToString(), "Waiting for approval"),
                    CLocale.GetTextByName(enItemStockAuditStatus.Completed.ToString(), "Completed"),
                    CLocale.GetTextByName(enItemStockAuditStatus.Cancelled.ToString(), "Cancelled")
                };
            }
        }

        private static ItemsStockAudit ToStockAudit(VMItemsStockAudit _ItemsStockAudit)
        {
            ItemsStockAudit audit = new ItemsStockAudit().InjectFrom(_ItemsStockAudit);
            audit.ItemStockAuditIdPK = _ItemsStockAudit.ItemStockAuditPK;
            return audit;
        }

        public void GetItemsStockAuditList(ref List<VMItemsStockAudit> _ItemsStockAuidList, List<CDFilter> _Filters, int _NeededPageNumber, int _RecordsPerPage, ref int _TotalPages)
        {
            DataTable audits = null;
            if (m_DbContext.GetItemsStockAuditList(_Filters, StockAuditStatusNames, _NeededPageNumber, _RecordsPerPage, ref audits, ref _TotalPages) == enReturnCode.Success)
            {
                _ItemsStockAuidList = audits.Rows.Cast<DataRow>().Select(r => r.Inject<VMItemsStockAudit>()).ToList();
            }
        }

        /// <summary>
        /// Fills the audit with what is stored of it.
        /// </summary>
        public void GetItemsStockAuditEntry(string _ItemStockAuditPK, ref VMItemsStockAudit _ItemsStockAudit)
        {
            DataTable audits = null;
            int pages = 0;
            if ((m_DbContext.GetItemsStockAuditList(AndEqualTo(null, "ItemStockAuditPK", _ItemStockAuditPK ?? ""), StockAuditStatusNames, 1, 1, ref audits, ref pages) == enReturnCode.Success) &&
                (audits.Rows.Count > 0))
            {
                _ItemsStockAudit = (_ItemsStockAudit ?? new VMItemsStockAudit()).InjectFrom(audits.Rows[0]);
            }
        }

        /// <summary>
        /// Adds to the lines a line for each batch of the item in the audit's office (one without
        /// a batch when it has none there), or with no item for each batch of the office that has
        /// stock, numbered on from the serial; nothing is counted yet, so all is short.
        /// </summary>
        private enReturnCode AddStockAuditLines(ItemsStockAudit _Audit, string _ItemIdPK, List<ItemsStockAuditDetails> _Lines)
        {
            DataTable batches = null;
            enReturnCode rc = m_DbContext.GetItemStockBatchesToAudit(_Audit.OfficeIdFK, _ItemIdPK, ref batches);
            if (rc == enReturnCode.Success)
            {
                int serial = _Lines.Select(l => l.ItemStockAuditSerialNumber).DefaultIfEmpty(0).Max();
                foreach (DataRow batch in batches.Rows)
                {
                    ItemsStockAuditDetails line = batch.Inject<ItemsStockAuditDetails>();
                    line.ItemStockAuditIdFK = _Audit.ItemStockAuditIdPK;
                    line.ItemStockAuditSerialNumber = ++serial;
                    line.StockShort = line.StockAvailable;
                    line.CashDifference = -line.StockShort * line.SellingPricePerUnit;
                    _Lines.Add(line);
                }
            }
            return rc;
        }

        /// <summary>
        /// Saves the new audit with the next sequence number, which it is given, and a line for
        /// each batch it counts: every batch of its office that has stock for a full stock audit,
        /// and those of the items chosen.
        /// </summary>
        public enReturnCode CreateItemsStockAudit(VMItemsStockAudit _ItemsStockAudit, List<VMItem> _SelectedItems)
        {
            int sequence = 0;
            enReturnCode rc = m_DbContext.GetMaxId("ItemsStockAudit", "AuditSequenceNumber", ref sequence);
            if (rc != enReturnCode.Success)
            {
                return rc;
            }
            _ItemsStockAudit.AuditSequenceNumber = sequence + 1;
            ItemsStockAudit audit = ToStockAudit(_ItemsStockAudit);

            List<ItemsStockAuditDetails> lines = new List<ItemsStockAuditDetails>();
            if (audit.ItemStockAuditType == (int)enItemStockAuditType.FullStock)
            {
                rc = AddStockAuditLines(audit, null, lines);
            }
            foreach (string itemId in (_SelectedItems ?? new List<VMItem>()).Select(i => i.ItemIdFK).Distinct())
            {
                if ((rc == enReturnCode.Success) && !lines.Any(l => l.ItemIdFK == itemId))
                {
                    rc = AddStockAuditLines(audit, itemId, lines);
                }
            }
            if (rc != enReturnCode.Success)
            {
                return rc;
            }

            DbEntityList entities = new DbEntityList();
            entities.Insert(audit);
            lines.ForEach(entities.Insert);
            return m_DbContext.SaveUpdateTransaction(entities);
        }

        /// <summary>
        /// Adds the item's batches to the audit, unless it counts them already, and gives its
        /// lines.
        /// </summary>
        public void AddItemToItemsStockAudit(string _ItemStockAuditPK, string _ItemIdPK, ref List<VMItemsStockAuditDetails> _ItemBatches)
        {
            ItemsStockAudit audit = null;
            List<ItemsStockAuditDetails> lines = null;
            if ((m_DbContext.GetFirstOrDefault(ref audit, new { ItemStockAuditIdPK = _ItemStockAuditPK }) != enReturnCode.Success) || (audit == null) ||
                (m_DbContext.GetList(ref lines, new { ItemStockAuditIdFK = _ItemStockAuditPK }) != enReturnCode.Success))
            {
                return;
            }
            if (!lines.Any(l => l.ItemIdFK == _ItemIdPK))
            {
                int count = lines.Count;
                DbEntityList entities = new DbEntityList();
                if (AddStockAuditLines(audit, _ItemIdPK, lines) != enReturnCode.Success)
                {
                    return;
                }
                lines.Skip(count).ToList().ForEach(entities.Insert);
                if (m_DbContext.SaveUpdateTransaction(entities) != enReturnCode.Success)
                {
                    return;
                }
            }
            m_DbContext.GetItemsStockAuditDetails(new { ItemStockAuditIdFK = _ItemStockAuditPK, ItemIdFK = _ItemIdPK }, null, ref _ItemBatches);
        }

        public enReturnCode GetItemsStockAuditDetails(string _ItemStockAuditPK, out List<VMItemsStockAuditDetails> _ItemDetails)
        {
            _ItemDetails = null;
            return m_DbContext.GetItemsStockAuditDetails(new { ItemStockAuditIdFK = _ItemStockAuditPK }, null, ref _ItemDetails);
        }

        public enReturnCode GetItemsStockAuditDetails(string _ItemStockAuditPK, ref List<VMItemsStockAuditDetails> _ItemDetails, List<CDFilter> _Filters)
        {
            return m_DbContext.GetItemsStockAuditDetails(new { ItemStockAuditIdFK = _ItemStockAuditPK }, _Filters, ref _ItemDetails);
        }

        public void GetItemStockAuditDetails(string _ItemStockAuditPK, int _ItemStockAuditSerialNumber, out VMItemsStockAuditDetails _ItemStockDetails)
        {
            List<VMItemsStockAuditDetails> details = null;
            m_DbContext.GetItemsStockAuditDetails(new { ItemStockAuditIdFK = _ItemStockAuditPK, ItemStockAuditSerialNumber = _ItemStockAuditSerialNumber }, null, ref details);
            _ItemStockDetails = details?.FirstOrDefault();
        }

        public void GetItemStockAuditDetails(string _ItemStockAuditPK, string _ItemsStockAuditDetailPK, out VMItemsStockAuditDetails _ItemStockDetails)
        {
            List<VMItemsStockAuditDetails> details = null;
            m_DbContext.GetItemsStockAuditDetails(new { ItemStockAuditIdFK = _ItemStockAuditPK, ItemsStockAuditDetailPK = _ItemsStockAuditDetailPK }, null, ref details);
            _ItemStockDetails = details?.FirstOrDefault();
        }

        /// <summary>
        /// Saves the count of an audit line with its shortage or surplus and their value, or
        /// deletes the line.
        /// </summary>
        public void SaveUpdateItemStockAuditDetails(VMItemsStockAuditDetails _ItemStockDetails)
        {
            ItemsStockAuditDetails line = null;
            if ((m_DbContext.GetFirstOrDefault(ref line, new { ItemsStockAuditDetailIdPK = _ItemStockDetails.ItemsStockAuditDetailPK }) != enReturnCode.Success) || (line == null))
            {
                return;
            }
            DbEntityList entities = new DbEntityList();
            if (_ItemStockDetails.Action == enAction.DELETE)
            {
                entities.Delete(line);
            }
            else
            {
                line.SellingPricePerUnit = _ItemStockDetails.SellingPricePerUnit;
                line.StockCounted = _ItemStockDetails.StockCounted;
                line.StockShort = _ItemStockDetails.StockShort;
                line.StockOver = _ItemStockDetails.StockOver;
                line.CashDifference = _ItemStockDetails.CashDifference;
                line.StockAuditComments = _ItemStockDetails.StockAuditComments;
                entities.Update(line);
            }
            m_DbContext.SaveUpdateTransaction(entities);
        }

        public enReturnCode SaveUpdateItemStockAudit(VMItemsStockAudit _ItemsStockAudit)
        {
            return m_DbContext.SaveUpdate(ToStockAudit(_ItemsStockAudit));
        }

        /// <summary>
        /// Saves the approved audit and sets the stock of each batch it counts to what was
        /// counted, the storeroom keeping what it had up to that; a count of an item that had no
        /// batch becomes a new batch under the audit's reference.
        /// </summary>
        public enReturnCode ApproveItemStockAudit(VMItemsStockAudit _ItemsStockAudit)
        {
            ItemsStockAudit audit = ToStockAudit(_ItemsStockAudit);
            List<ItemsStockAuditDetails> lines = null;
            enReturnCode rc = m_DbContext.GetList(ref lines, new { ItemStockAuditIdFK = audit.ItemStockAuditIdPK });
            if (rc != enReturnCode.Success)
            {
                return rc;
            }

            DbEntityList entities = new DbEntityList();
            entities.Update(audit);
            foreach (ItemsStockAuditDetails line in lines)
            {
                ItemStock batch = null;
                if ((rc = m_DbContext.GetFirstOrDefault(ref batch, new { ItemStockIdPK = line.ItemStockIdFK ?? "" })) != enReturnCode.Success)
                {
                    return rc;
                }
                if (batch == null)
                {
                    if (line.StockCounted == 0)
                    {
                        continue;
                    }
                    batch = new ItemStock
                    {
                        ItemIdFK = line.ItemIdFK,
                        OfficeIdFK = audit.OfficeIdFK,
                        PurchaseReferenceNumber = audit.AuditReferenceNumber,
                        StockReceived = line.StockCounted,
                        CreatedDate = CUtility.GetCurrentDateTime()
                    };
                }
                batch.StockAvailable = line.StockCounted;
                batch.StockInStoreroom = Math.Min(batch.StockInStoreroom, line.StockCounted);
                batch.StockInShop = line.StockCounted - batch.StockInStoreroom;
                entities.Update(batch);
            }
            return m_DbContext.SaveUpdateTransaction(entities);
        }

        /// <summary>
        /// Writes the rows to the first worksheet of a new workbook at the path as the audit
        /// import reads it: a title in row 1, headers in row 2, and from row 3 serial, item code,
        /// item name, stock available, stock counted, purchase reference number and the id the
        /// last header names.
        /// </summary>
        private static void WriteStockAuditSheet(string _FilePath, string _AuditReferenceNumber, List<VMItemsStockAuditDetails> _Rows, string _IdHeader, Func<VMItemsStockAuditDetails, string> _Id)
        {
            using (ExcelPackage package = new ExcelPackage())
            {
                string title = string.Format("{0}-{1}", CLocale.GetTextByName("INVENTORY_AUDIT", "Inventory Audit"), _AuditReferenceNumber);
                ExcelWorksheet ws = package.Workbook.Worksheets.Add(title);
                ws.DefaultColWidth = 25;
                ws.Cells[1, 1, 1, 7].Merge = true;
                ws.Cells[1, 1].Value = title;
                ws.Cells[1, 1].Style.Font.Bold = true;
                string[] headers =
                {
                    CLocale.GetTextByName("SERIAL", "Serial"), CLocale.GetTextByName("COL_CODE", "Item Code"), CLocale.GetTextByName("COL_NAME", "Item Name"),
                    CLocale.GetTextByName("COL_STOCK_AVAILABLE", "Stock Available"), CLocale.GetTextByName("STOCK_COUNTED", "Stock Counted"),
                    CLocale.GetTextByName("PURCHASE_REFERENCE_NUMBER", "Purchase Reference Number"), _IdHeader
                };
                for (int col = 0; col < headers.Length; col++)
                {
                    ws.Cells[2, col + 1].Value = headers[col];
                    ws.Cells[2, col + 1].Style.Font.Bold = true;
                }
                int row = 2;
                foreach (VMItemsStockAuditDetails detail in _Rows)
                {
                    row++;
                    ws.Cells[row, 1].Value = detail.ItemStockAuditSerialNumber;
                    ws.Cells[row, 2].Value = detail.ItemCode;
                    ws.Cells[row, 3].Value = detail.ItemName;
                    ws.Cells[row, 4].Value = detail.StockAvailable;
                    ws.Cells[row, 5].Value = detail.StockCounted;
                    ws.Cells[row, 6].Value = detail.PurchaseReferenceNumber;
                    ws.Cells[row, 7].Value = _Id(detail);
                }
                package.SaveAs(new FileInfo(_FilePath));
            }
        }

        /// <summary>
        /// Writes the audit's lines to an Excel sheet, one row per batch with the line's id. The
        /// wait dialog the caller shows meanwhile is closed when it is done.
        /// </summary>
        public enReturnCode ExportInventoryAuditDetailsToExcel(string _ItemStockAuditPK, int _LocationIdFK, string _FilePath, out bool _ImportExportCompletedSunccessfully)
        {
            _ImportExportCompletedSunccessfully = false;
            try
            {
                VMItemsStockAudit audit = null;
                GetItemsStockAuditEntry(_ItemStockAuditPK, ref audit);
                enReturnCode rc = GetItemsStockAuditDetails(_ItemStockAuditPK, out List<VMItemsStockAuditDetails> details);
                if ((rc != enReturnCode.Success) || (audit == null))
                {
                    return (rc != enReturnCode.Success) ? rc : enReturnCode.InvalidArgument;
                }
                WriteStockAuditSheet(_FilePath, audit.AuditReferenceNumber, details, CLocale.GetTextByName("AUDIT_ITEM_ID", "Audit Item ID"), d => d.ItemsStockAuditDetailPK);
                _ImportExportCompletedSunccessfully = true;
                return enReturnCode.Success;
            }
            catch (Exception ex)
            {
                CLoggingHelper.INSTANCE.Write(ex);
                return enReturnCode.ERR_DATA_OPERATION_FAILED;
            }
            finally
            {
                WaitDialog.HideWaitDialog();
            }
        }

        /// <summary>
        /// Reads the counts of an Excel sheet as the export writes it into the audit's lines,
        /// each row found by the line's id in column 7 or else by its serial; a row whose item
        /// code is not the line's is listed by how it was looked up, a row that finds no line in
        /// _ItemsNotFound, and a row without a count is passed over. The wait dialog the caller
        /// shows meanwhile is closed when it is done.
        /// </summary>
        public enReturnCode ImportInventoryAuditDetailsFromExcel(string _ItemStockAuditPK, int _LocationIdFK, string _FilePath, out List<Tuple<string, string>> _ItemsNotFound, out List<Tuple<string, string>> _ItemsNotFoundBySerNo, out List<Tuple<string, string>> _ItemsNotFoundByAuditPk, out bool _ImportExportCompletedSunccessfully)
        {
            _ItemsNotFound = new List<Tuple<string, string>>();
            _ItemsNotFoundBySerNo = new List<Tuple<string, string>>();
            _ItemsNotFoundByAuditPk = new List<Tuple<string, string>>();
            _ImportExportCompletedSunccessfully = false;
            try
            {
                using (ExcelPackage package = new ExcelPackage(new FileInfo(_FilePath)))
                {
                    ExcelWorksheet ws = package.Workbook.Worksheets.FirstOrDefault();
                    for (int row = 3; (ws?.Dimension != null) && (row <= ws.Dimension.End.Row); row++)
                    {
                        string itemCode = ws.Cells[row, 2].Value.ToStr("");
                        Tuple<string, string> item = new Tuple<string, string>(itemCode, ws.Cells[row, 3].Value.ToStr(""));
                        string detailId = ws.Cells[row, 7].Value.ToStr("");
                        decimal? counted = ws.Cells[row, 5].Value.ToDecimal();
                        if (counted == null)
                        {
                            continue;
                        }

                        VMItemsStockAuditDetails detail = null;
                        List<Tuple<string, string>> otherItem = _ItemsNotFound;
                        if (!string.IsNullOrWhiteSpace(detailId))
                        {
                            GetItemStockAuditDetails(_ItemStockAuditPK, detailId, out detail);
                            otherItem = _ItemsNotFoundByAuditPk;
                        }
                        else if (ws.Cells[row, 1].Value.ToInt32(-1) > 0)
                        {
                            GetItemStockAuditDetails(_ItemStockAuditPK, ws.Cells[row, 1].Value.ToInt32(-1).Value, out detail);
                            otherItem = _ItemsNotFoundBySerNo;
                        }

                        if (detail == null)
                        {
                            _ItemsNotFound.Add(item);
                        }
                        else if (!string.IsNullOrWhiteSpace(itemCode) && (string.Compare(itemCode, detail.ItemCode, true) != 0))
                        {
                            otherItem.Add(item);
                        }
                        else
                        {
                            detail.StockCounted = counted.Value;
                            enReturnCode rc = m_DbContext.SaveUpdateItemStockAuditDetail(detail);
                            if (rc != enReturnCode.Success)
                            {
                                return rc;
                            }
                        }
                    }
                }
                _ImportExportCompletedSunccessfully = true;
                return enReturnCode.Success;
            }
            catch (Exception ex)
            {
                CLoggingHelper.INSTANCE.Write(ex);
                return enReturnCode.ERR_DATA_OPERATION_FAILED;
            }
            finally
            {
                WaitDialog.HideWaitDialog();
            }
        }

        /// <summary>
        /// Writes the summary of the newest audit of the current office that is still being
        /// counted to an Excel sheet, one row per item with its id, as the summary import reads
        /// it.
        /// </summary>
        public enReturnCode ExportStockAuditSummaryDetails(string _FilePath)
        {
            try
            {
                DataTable audits = null;
                int pages = 0;
                enReturnCode rc = m_DbContext.GetItemsStockAuditList(AndEqualTo(null, "OfficeIdFK", CurrentUser.CurrentOffice), StockAuditStatusNames, 1, int.MaxValue, ref audits, ref pages);
                if (rc != enReturnCode.Success)
                {
                    return rc;
                }
                VMItemsStockAudit audit = audits.Rows.Cast<DataRow>().Select(r => r.Inject<VMItemsStockAudit>())
                    .FirstOrDefault(a => a.ItemsStockAuditStatusIdFK < (int)enItemStockAuditStatus.WaitingForApproval);
                if (audit == null)
                {
                    return enReturnCode.InvalidArgument;
                }
                if ((rc = GetItemsStockAuditDetails(audit.ItemStockAuditPK, out List<VMItemsStockAuditDetails> details)) != enReturnCode.Success)
                {
                    return rc;
                }

                List<VMItemsStockAuditDetails> summary = new List<VMItemsStockAuditDetails>();
                foreach (IGrouping<string, VMItemsStockAuditDetails> item in details.GroupBy(d => d.ItemIdFK))
                {
                    VMItemsStockAuditDetails row = new VMItemsStockAuditDetails().InjectFrom(item.First());
                    row.ItemStockAuditSerialNumber = summary.Count + 1;
                    row.StockAvailable = item.Sum(d => d.StockAvailable);
                    row.StockCounted = item.Sum(d => d.StockCounted);
                    summary.Add(row);
                }
                WriteStockAuditSheet(_FilePath, audit.AuditReferenceNumber, summary, CLocale.GetTextByName("ITEM_ID", "Item ID"), d => d.ItemIdFK);
                return enReturnCode.Success;
            }
            catch (Exception ex)
            {
                CLoggingHelper.INSTANCE.Write(ex);
                return enReturnCode.ERR_DATA_OPERATION_FAILED;
            }
        }

        #endregion
    }
}
