/*
 * Handles the item side of a stock audit dialog: adding items by picker dialog or by typed or
 * scanned codes, keeping a per-batch grid and a per-item summary grid in step, and moving audit
 * details to and from Excel files. Items are registered with the audit through
 * AddItemToItemsStockAudit, which returns batch records. Each batch gets a row in the batch grid
 * through AddUpdateStockAuditDetailItem, and an item's batches are totalled into one summary
 * record. Rows are found again through m_ItemStockAuditDetailRowMap and
 * m_ItemStockAuditSummaryRowMap, keyed by the records, and each row's Tag holds its record. Count
 * changes are pushed through the grids' cell-changed handlers, so editing a batch row rebuilds the
 * item's summary totals, and scanned codes wait in ItemsQueue until the timer resolves them.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.Windows;
using ElteRio.Windows.Theme;
using TenTec.Windows.iGridLib;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.LinkedPOS.IntegrationKit;
using OfficeOpenXml;
using System.Threading.Tasks;
using ElteRio.LinkedPOS.AppContext;

namespace ElteRio.LinkedPOS
{
    public partial class ItemStockAuditDialog : ThemedForm
    {
        /// <summary>
        /// Adds inventory items to the audit through a picker dialog and reconciles the choice with
        /// what the summary grid already holds. Items already in the grid are preloaded into the
        /// picker with their counted stock as quantity, and for them only a changed quantity is
        /// written back. New items are registered with the audit, their batches go into the batch
        /// grid, and a summary record totalled over the batches takes the chosen quantity as its
        /// count.
        /// </summary>
        private void btnAddItemsInventory_Click(object sender, EventArgs e)
        {
            var _Items = new List<VMItem>();
            VMItem _Item = null;
            var _Queue = new List<VMItem>();
            VMItemsStockAuditDetails _ItemStockAudit = null;
            // Keyed by item id, ignoring case, this records which items the summary grid already
            // shows; batches of new items are merged in as they arrive.
            Dictionary<string, VMItemsStockAuditDetails> _ItemDetailsQueued = new Dictionary<string, VMItemsStockAuditDetails>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, List<VMItemsStockAuditDetails>> _AddedItemDetails = new Dictionary<string, List<VMItemsStockAuditDetails>>(StringComparer.OrdinalIgnoreCase);

            // Each summary row whose Tag is an audit record and whose item is still in the
            // sellable-item cache becomes a prefilled entry, so the picker opens with the current
            // counts.
            for (var _Row = 0; _Row < GridStockItemSummary.Rows.Count; _Row++)
            {
                _ItemStockAudit = GridStockItemSummary.Rows[_Row].Tag as VMItemsStockAuditDetails;
                if (_ItemStockAudit != null)
                {
                    _Item = CClientContext.Current.LinkedPOS.Cache.GetSellableItemsById(_ItemStockAudit.ItemIdFK);
                    if (_Item != null)
                    {
                        // Quantity is set on a new VMItem instance rather than on the object
                        // returned by the cache.
                        _Item = new VMItem().InjectFrom<VMItem>(_Item);
                        _Item.Quantity = _ItemStockAudit.StockCounted;
                        _Queue.Add(_Item);
                        // Stores the record taken from the row's Tag; the update branch below uses
                        // it to look the row up in m_ItemStockAuditSummaryRowMap.
                        _ItemDetailsQueued[_ItemStockAudit.ItemIdFK] = _ItemStockAudit;
                    }
                }
            }

            // The Pro edition uses the quick list dialog, fed with the prefilled queue and a
            // default quantity of zero; other editions use a multi-select lookup limited to
            // inventory items. A cancel or empty selection in the Pro dialog leaves the method,
            // while in the lookup it just leaves _Items empty so nothing below runs.
            if (CLicenseInfo.INSTANCE.Edition == enEdition.Pro)
            {
                using (var _Dialog = new QuickItemListDialog() { _SelectedItemsList = _Queue, DefaultQuantity = 0.0M })
                {
                    if (_Dialog.ShowDialog(this) != DialogResult.OK)
                        return;
                    if (_Dialog._SelectedItemsList == null || _Dialog._SelectedItemsList.Count == 0)
                        return;
                    _Items = _Dialog._SelectedItemsList;
                }
            }
            else
            {
                using (var _Dialog = new ItemLookupDialog() { _AllowMultipleRowSection = true, _ItemType = enItemType.Inventory })
                {
                    if (_Dialog.ShowDialog(FindForm()) == DialogResult.OK)
                    {
                        if (_Dialog._SelectedItemsList?.Count() > 0)
                        {
                            _Items = _Dialog._SelectedItemsList;
                        }
                    }
                }
            }

            if (_Items.Count > 0)
            {
                // The counted column is found by header key, ignoring case, so its cells can be
                // written by index below.
                int _CountedColIdx = -1;
                foreach (var _Col in GridStockItemSummary.Header.Cells)
                {
                    if (string.Compare(_Col.Col.Key, "StockCounted", true) == 0)
                    {
                        _CountedColIdx = _Col.Col.Index;
                    }
                }

                iGRow _GridRow = null;
                List<VMItemsStockAuditDetails> _ItemBatches = null;
                foreach (var _SelectedItem in _Items)
                {
                    // An id not yet known means the item is new to the audit and must be
                    // registered before any row exists for it.
                    if (!_ItemDetailsQueued.ContainsKey(_SelectedItem.ItemIdFK))
                    {
                        // Reset so a batch list from an earlier selection is never reused when the
                        // call leaves the argument unfilled.
                        _ItemBatches = null;
                        // Registers the item with the audit and returns its batch records through
                        // the ref list; a null or empty list means nothing is added for this item.
                        CClientContext.Current.LinkedPOS.AddItemToItemsStockAudit(m_ItemsStockAudit.ItemStockAuditPK, _SelectedItem.ItemIdFK, ref _ItemBatches);
                        if (_ItemBatches?.Count > 0)
                        {
                            VMItemsStockAuditDetails _MasterItemAudit = null;
                            foreach (var _Batch in _ItemBatches)
                            {
                                m_ItemStockAuditDetailsList.Add(_Batch);
                                // The first batch of an id stores a separate record built from it;
                                // later batches add their counted stock to it, so the dictionary
                                // keeps one running total per item.
                                if (!_ItemDetailsQueued.ContainsKey(_Batch.ItemIdFK))
                                {
                                    _ItemDetailsQueued[_Batch.ItemIdFK] = new VMItemsStockAuditDetails().InjectFrom<VMItemsStockAuditDetails>(_Batch);
                                }
                                else
                                {
                                    _ItemDetailsQueued[_Batch.ItemIdFK].StockCounted += _Batch.StockCounted;
                                }

                                _AddedItemDetails[_SelectedItem.ItemIdFK] = _ItemBatches;

                                // The summary record starts as a new instance built from the first
                                // batch, with StockShort set to that batch's available stock; each
                                // further batch adds its available stock to StockAvailable and
                                // StockShort.
                                if (_MasterItemAudit == null)
                                {
                                    _MasterItemAudit = new VMItemsStockAuditDetails().InjectFrom<VMItemsStockAuditDetails>(_Batch);
                                    _MasterItemAudit.StockShort = _MasterItemAudit.StockAvailable;
                                }
                                else
                                {
                                    _MasterItemAudit.StockAvailable += _Batch.StockAvailable;
                                    _MasterItemAudit.StockShort += _Batch.StockAvailable; //We assume stock available to be the same as stock short
                                }

                                // Every batch gets its own row in the batch grid, added or
                                // refreshed through the detail row map.
                                AddUpdateStockAuditDetailItem(_Batch);
                            }

                            // Once all batches are totalled, the count is the quantity chosen in
                            // the dialog and shortfall and surplus are recomputed from scratch.
                            // Example: batches with 10 and 5 available and a chosen quantity of 12
                            // give a difference of 3, so StockShort is 3 and StockOver 0; a
                            // quantity of 18 gives -3 and StockOver 3. CashDifference stays zero
                            // here.
                            _MasterItemAudit.StockCounted = _SelectedItem.Quantity;
                            _MasterItemAudit.StockShort = 0;
                            _MasterItemAudit.StockOver = 0;
                            _MasterItemAudit.StockDifference = _MasterItemAudit.StockAvailable - _MasterItemAudit.StockCounted;
                            _MasterItemAudit.CashDifference = 0;
                            if (_MasterItemAudit.StockDifference < 0)
                            {
                                _MasterItemAudit.StockOver = Math.Abs(_MasterItemAudit.StockDifference);
                            }
                            else if (_MasterItemAudit.StockDifference > 0)
                            {
                                _MasterItemAudit.StockShort = _MasterItemAudit.StockDifference;
                            }
                            
                            // Adds or updates the summary row for this record; the row map is then
                            // checked for it before the counted cell is written.
                            AddUpdateStockAuditSummaryItem(_MasterItemAudit);

                            if (m_ItemStockAuditSummaryRowMap.ContainsKey(_MasterItemAudit))
                            {
                                _GridRow = m_ItemStockAuditSummaryRowMap[_MasterItemAudit];
                                // Writing the counted cell and then calling the summary grid's
                                // change handler directly makes the grid run the same follow-up as
                                // a user edit of that cell.
                                m_ItemStockAuditSummaryRowMap[_MasterItemAudit].Cells[_CountedColIdx].Value = _SelectedItem.Quantity;
                                GridStockItemSummary_OnCellValueChanged(GridStockItemSummary, new iGAfterCommitEditEventArgs(_GridRow.Index, _CountedColIdx));
                            }
                        }
                    }
                    else
                    {
                        // For an item already shown, only a quantity that differs from its
                        // recorded count triggers a cell write, so unchanged picks cause no
                        // recomputation.
                        if (_SelectedItem.Quantity != _ItemDetailsQueued[_SelectedItem.ItemIdFK].StockCounted)
                        {
                            // The record stored earlier from the row's Tag is the key for finding
                            // the existing summary row; when no row is mapped to it nothing is
                            // changed.
                            if (m_ItemStockAuditSummaryRowMap.ContainsKey(_ItemDetailsQueued[_SelectedItem.ItemIdFK]))
                            {
                                _GridRow = m_ItemStockAuditSummaryRowMap[_ItemDetailsQueued[_SelectedItem.ItemIdFK]];
                                m_ItemStockAuditSummaryRowMap[_ItemDetailsQueued[_SelectedItem.ItemIdFK]].Cells[_CountedColIdx].Value = _SelectedItem.Quantity;
                                GridStockItemSummary_OnCellValueChanged(GridStockItemSummary, new iGAfterCommitEditEventArgs(_GridRow.Index, _CountedColIdx));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On Return the text typed or scanned into the toolbar box is queued rather than looked up
        /// at once, and the box is cleared and refocused for the next entry; timerAddItems_Tick
        /// resolves the queue later. Other keys are left alone.
        /// </summary>
        private void txtItemLookup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                var _ToolSearchTextBox = sender as ToolStripTextBox;
                if (_ToolSearchTextBox != null)
                {
                    ItemsQueue.Enqueue(_ToolSearchTextBox.Text);
                    _ToolSearchTextBox.Text = "";
                    _ToolSearchTextBox.Focus();
                }
            }
        }

        /// <summary>
        /// Drains every queued entry on each tick, in the order they are dequeued. Each entry is
        /// trimmed and blanks are skipped; an unmatched text shows an error message and the loop
        /// goes on with the next entry.
        /// </summary>
        private void timerAddItems_Tick(object sender, EventArgs e)
        {
            VMItem _Item = null;
            string _ItemCodeScanned = string.Empty;
            while (ItemsQueue.Count > 0)
            {
                _Item = null;
                _ItemCodeScanned = ItemsQueue.Dequeue();
                _ItemCodeScanned = _ItemCodeScanned.Trim();
                if (!string.IsNullOrWhiteSpace(_ItemCodeScanned))
                {
                    // A match by code takes precedence; the lookup by name is only tried when no
                    // item has that code.
                    if (CClientContext.Current.LinkedPOS.Cache.GetSellableItemsByCode(_ItemCodeScanned) != null)
                    {
                        _Item = CClientContext.Current.LinkedPOS.Cache.GetSellableItemsByCode(_ItemCodeScanned);
                    }
                    else if (CClientContext.Current.LinkedPOS.Cache.GetSellableItemsByName(_ItemCodeScanned) != null)
                    {
                        _Item = CClientContext.Current.LinkedPOS.Cache.GetSellableItemsByName(_ItemCodeScanned);
                    }

                    if (_Item != null)
                    {
                        var _Qty = 0.0M;
                        iGRow _Row = null;
                        VMItemsStockAuditDetails _ItemDetailsQueued = null;
                        VMItemsStockAuditDetails _ItemDetailsAlreadyInQueue = null;
                        // Searches the summary grid for a row of the same item id, ignoring case;
                        // the first match wins and its new count is the current count plus the
                        // item's default selling quantity. Example: a counted stock of 4 and a
                        // default quantity of 1 give 5, so each scan of the same code adds one
                        // default quantity.
                        int _rowsCount = GridStockItemSummary.Rows.Count;
                        for (var _Row1 = 0; _Row1 < _rowsCount; _Row1++)
                        {
                            _ItemDetailsQueued = GridStockItemSummary.Rows[_Row1].Tag as VMItemsStockAuditDetails;
                            if (string.Compare(_Item.ItemIdPK, _ItemDetailsQueued.ItemIdFK, true) == 0)
                            {
                                _ItemDetailsAlreadyInQueue = _ItemDetailsQueued;
                                _Row = GridStockItemSummary.Rows[_Row1];
                                _Qty = _ItemDetailsQueued.StockCounted + _Item.DefaultSellingQuantity;
                                break;
                            }
                        }

                        // For an item already in the summary, the new count is written into the
                        // StockCounted cell and the summary grid's change handler is called as if
                        // the user had edited it.
                        if (_ItemDetailsAlreadyInQueue != null)
                        {
                            foreach (var _Col in GridStockItemSummary.Header.Cells)
                            {
                                if (string.Compare(_Col.Col.Key, "StockCounted", true) == 0)
                                {
                                    _Row.Cells[_Col.Col.Key].Value = _Qty;
                                    GridStockItemSummary_OnCellValueChanged(GridStockItemSummary, new iGAfterCommitEditEventArgs(_Row.Index, _Col.Col.Index));
                                }
                            }
                        }
                        else
                        {
                            // An item not yet in the summary is registered with the audit, and
                            // each returned batch is stored in the detail list, shown in the batch
                            // grid and totalled into one summary record.
                            var _Batches = new List<VMItemsStockAuditDetails>();
                            CClientContext.Current.LinkedPOS.AddItemToItemsStockAudit(m_ItemsStockAudit.ItemStockAuditPK, _Item.ItemIdPK, ref _Batches);
                            VMItemsStockAuditDetails _MasterItemAudit = null;
                            foreach (var _Batch in _Batches)
                            {
                                m_ItemStockAuditDetailsList.Add(_Batch);
                                AddUpdateStockAuditDetailItem(_Batch);

                                // The summary record is a new instance built from the first batch;
                                // each further batch adds its available stock to StockAvailable
                                // and StockShort.
                                if (_MasterItemAudit == null)
                                {
                                    _MasterItemAudit = new VMItemsStockAuditDetails().InjectFrom<VMItemsStockAuditDetails>(_Batch);
                                }
                                else
                                {
                                    _MasterItemAudit.StockAvailable += _Batch.StockAvailable;
                                    _MasterItemAudit.StockShort += _Batch.StockAvailable; //We assume stock available to be the same as stock short
                                }
                                // Called inside the loop, so it runs once per batch with the
                                // totals accumulated so far.
                                AddUpdateStockAuditSummaryItem(_MasterItemAudit);

                            }

                            // When no batches come back, _MasterItemAudit stays null and no count
                            // is written. Otherwise the first scan sets the count to the item's
                            // default selling quantity and triggers the summary grid's change
                            // handler.
                            if (_MasterItemAudit != null && m_ItemStockAuditSummaryRowMap.ContainsKey(_MasterItemAudit))
                            {
                                _Row = m_ItemStockAuditSummaryRowMap[_MasterItemAudit];
                                foreach (var _Col in GridStockItemSummary.Header.Cells)
                                {
                                    if (string.Compare(_Col.Col.Key, "StockCounted", true) == 0)
                                    {
                                        _Row.Cells[_Col.Col.Key].Value = _Item.DefaultSellingQuantity;
                                        GridStockItemSummary_OnCellValueChanged(GridStockItemSummary, new iGAfterCommitEditEventArgs(_Row.Index, _Col.Col.Index));
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        Msg.Err($"{_ItemCodeScanned} not found.", null);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds an item's audit figures after a cell in the batch grid is committed.
        /// Out-of-range indices, rows without an audit record and items missing from the cache are
        /// ignored. The item's summary record is zeroed, every batch row of that item is recomputed
        /// from its counted and available cells and summed into it, and the summary row is
        /// refreshed at the end.
        /// </summary>
        private void GridStockItemBatches_OnCellValueChanged(object sender, iGAfterCommitEditEventArgs e)
        {
            int _RowIdx = e.RowIndex;
            int _ColIdx = e.ColIndex;
            if (_RowIdx < 0 || _RowIdx >= GridStockItemBatches.Rows.Count)
                return;
            if (_ColIdx < 0 || _ColIdx >= GridStockItemBatches.Cols.Count)
                return;

            VMItem _Item = null;
            VMItemsStockAuditDetails _ItemDetail = GridStockItemBatches.Rows[_RowIdx].Tag as VMItemsStockAuditDetails;
            if (_ItemDetail == null)
                return;
            _Item = CClientContext.Current.LinkedPOS.Cache.GetSellableItemsById(_ItemDetail.ItemIdFK);
            if (_Item == null)
                return;

            iGRow _GridRow = null;
            VMItemsStockAuditDetails _ItemDetailQueued = null;
            VMItemsStockAuditDetails _ItemDetailsAlreadyInQueue = null;
            // Finds the summary row for the edited batch's item by case-insensitive id match; the
            // loop stops at the first match.
            int _rowsCount = GridStockItemSummary.Rows.Count;
            for (var _Row = 0; _Row < _rowsCount; _Row++)
            {
                _ItemDetailQueued = GridStockItemSummary.Rows[_Row].Tag as VMItemsStockAuditDetails;
                if (string.Compare(_Item.ItemIdPK, _ItemDetailQueued.ItemIdFK, true) == 0)
                {
                    _ItemDetailsAlreadyInQueue = _ItemDetailQueued;
                    _GridRow = GridStockItemSummary.Rows[_Row];
                    break;
                }
            }

            // Totals are cleared before the batch loop adds to them, so repeated edits never pile
            // up on old values.
            _ItemDetailsAlreadyInQueue.StockAvailable = 0M;
            _ItemDetailsAlreadyInQueue.StockCounted = 0M;
            _ItemDetailsAlreadyInQueue.StockOver = 0M;
            _ItemDetailsAlreadyInQueue.StockShort = 0M;
            _ItemDetailsAlreadyInQueue.StockDifference = 0M;
            _ItemDetailsAlreadyInQueue.CashDifference = 0M;
            int _CountedColIdx = -1;
            int _AvailableColIdx = -1;
            // Column positions are looked up by header key, ignoring case, so the loop below reads
            // cells by index whatever the column order.
            foreach (var _Col in GridStockItemBatches.Header.Cells)
            {
                if (string.Compare(_Col.Col.Key, "StockCounted", true) == 0)
                {
                    _CountedColIdx = _Col.Col.Index;
                }

                if (string.Compare(_Col.Col.Key, "StockAvailable", true) == 0)
                {
                    _AvailableColIdx = _Col.Col.Index;
                }
            }

        iGRow _GridRow1 = null;
            int _rowsCount1 = GridStockItemBatches.Rows.Count;
            // Every batch row of the same item is recomputed, not only the edited one, because the
            // summary is rebuilt from all of them.
            for (var _Row = 0; _Row < _rowsCount1; _Row++)
            {
                _GridRow1 = GridStockItemBatches.Rows[_Row];
                _ItemDetailQueued = _GridRow1.Tag as VMItemsStockAuditDetails;
                if (string.Compare(_Item.ItemIdPK, _ItemDetailQueued.ItemIdFK, true) == 0)
                {
                    var _IDQ = _ItemDetailQueued;
                    var _C = _GridRow1.Cells[_CountedColIdx].Value;
                    _IDQ.StockCounted = _C.ToDecimal(0M).Value;
                    var _IDQ1 = _ItemDetailQueued;
                    var _A = _GridRow1.Cells[_AvailableColIdx].Value;
                    _IDQ1.StockAvailable = _A.ToDecimal(0M).Value;
                    _ItemDetailQueued.StockOver = 0.0M;
                    _ItemDetailQueued.StockShort = 0.0M;
                    // The difference is available minus counted. A negative value becomes
                    // StockOver with a positive CashDifference of price times surplus, and a
                    // positive value becomes StockShort with a negative CashDifference. Example:
                    // price 2, available 10 and counted 7 give difference 3, StockShort 3 and
                    // CashDifference -6; available 5 and counted 6 give difference -1, StockOver 1
                    // and CashDifference 2.
                    _ItemDetailQueued.StockDifference = _ItemDetailQueued.StockAvailable - _ItemDetailQueued.StockCounted;
                    _ItemDetailQueued.CashDifference = 0.0M;

                    if (_ItemDetailQueued.StockDifference < 0)
                    {
                        _ItemDetailQueued.StockOver = Math.Abs(_ItemDetailQueued.StockDifference);
                        _ItemDetailQueued.CashDifference = _ItemDetailQueued.SellingPricePerUnit * _ItemDetailQueued.StockOver;
                    }
                    else if (_ItemDetailQueued.StockDifference > 0)
                    {
                        _ItemDetailQueued.StockShort = _ItemDetailQueued.StockDifference;
                        _ItemDetailQueued.CashDifference = (-1M) * (_ItemDetailQueued.SellingPricePerUnit * _ItemDetailQueued.StockShort);
                    }

                    // Every figure of each batch is added to the summary, so the summary can carry
                    // shortfall and surplus together. Continuing the example, the two batches sum
                    // to available 15, counted 13, StockShort 3, StockOver 1, difference 2 and
                    // CashDifference -4.
                    _ItemDetailsAlreadyInQueue.StockCounted += _ItemDetailQueued.StockCounted;
                    _ItemDetailsAlreadyInQueue.StockAvailable += _ItemDetailQueued.StockAvailable;
                    _ItemDetailsAlreadyInQueue.StockOver += _ItemDetailQueued.StockOver;
                    _ItemDetailsAlreadyInQueue.StockShort += _ItemDetailQueued.StockShort;
                    _ItemDetailsAlreadyInQueue.StockDifference += _ItemDetailQueued.StockDifference;
                    _ItemDetailsAlreadyInQueue.CashDifference += _ItemDetailQueued.CashDifference;
                    // Rewrites this batch's row with the recomputed figures; the detail row map
                    // finds the existing row for the record.
                    AddUpdateStockAuditDetailItem(_ItemDetailQueued);
                }
            }

            // The summary row found above is passed in, so its cells are rewritten with the new
            // totals.
            AddUpdateStockAuditSummaryItem(_ItemDetailsAlreadyInQueue, _GridRow);
        }

        /// <summary>
        /// Imports audit details for this audit and location from a chosen .xlsx file, then reloads
        /// both grids and reports items the import could not match. Cancelling the file dialog
        /// leaves everything unchanged.
        /// </summary>
        private void btnImportItemsInventory_Click(object sender, EventArgs e)
        {
            var _ReturnCode = enReturnCode.Success;
            string _FilePath = "";
            bool _ImportExportCompletedSunccessfully = false;
            using (var _FileDialog = new OpenFileDialog() { RestoreDirectory = false, Filter = "Excel files (*.xlsx)|*.xlsx" })
            {
                if (_FileDialog.ShowDialog(this) != DialogResult.OK)
                    return;
                _FilePath = _FileDialog.FileName;
            }

            // These lists take the entries the import could not match by item code, by serial
            // number and by item audit id; the out arguments inside the task assign them.
            var _ItemsNotFound = new List<Tuple<string, string>>();
            var _ItemsNotFoundBySerNo = new List<Tuple<string, string>>();
            var _ItemsNotFoundByAuditPk = new List<Tuple<string, string>>();

            // The import runs on a thread-pool task while the wait dialog is shown on the UI
            // thread; the lambda writes its results into the captured locals read below.
            Task.Run(() => {
                _ReturnCode = CClientContext.Current.LinkedPOS.ImportInventoryAuditDetailsFromExcel(
                                                m_ItemsStockAudit.ItemStockAuditPK, 
                                                m_ItemsStockAudit.LocationIdFK, 
                                                _FilePath, 
                                                out _ItemsNotFound,
                                                out _ItemsNotFoundBySerNo,
                                                out _ItemsNotFoundByAuditPk,
                                                out _ImportExportCompletedSunccessfully);
                }
            );

            WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_IMPORTING_AUDIT", "Importing Inventory Audit. Please wait..."), 
                CLocale.GetTextByName("INFO_IMPORTING_AUDIT", "Importing Audit. Please wait...")
            );

            // Reloads the summary and batch grids before the report is built, so they show the
            // imported figures.
            RefreshSummaryAndInventoryGrids();

            // Each unmatched entry becomes one line of its two strings joined by a comma, with
            // null parts shown as empty. Each list with entries gets its own heading, and the
            // second and third headings are preceded by a blank line.
            var _ItemNotFoundMsg = new StringBuilder();
            if (_ItemsNotFound.Count > 0)
            {
                _ItemNotFoundMsg.Append("Following items not found by ItemCode: ");
                foreach (var _I in _ItemsNotFound)
                {
                    _ItemNotFoundMsg.AppendFormat("{0}, {1}", _I.Item1 ?? "", _I.Item2 ?? "");
                    _ItemNotFoundMsg.AppendLine();
                }
            }

            if (_ItemsNotFoundBySerNo.Count > 0)
            {
                _ItemNotFoundMsg.AppendLine();
                _ItemNotFoundMsg.Append("Following items not found by Serial Number: ");
                foreach (var _I in _ItemsNotFoundBySerNo)
                {
                    _ItemNotFoundMsg.AppendFormat("{0}, {1}", _I.Item1 ?? "", _I.Item2 ?? "");
                    _ItemNotFoundMsg.AppendLine();
                }
            }

            if (_ItemsNotFoundByAuditPk.Count > 0)
            {
                _ItemNotFoundMsg.AppendLine();
                _ItemNotFoundMsg.Append("Following items not found by Item Audit Id: ");
                foreach (var _I in _ItemsNotFoundByAuditPk)
                {
                    _ItemNotFoundMsg.AppendFormat("{0}, {1}", _I.Item1 ?? "", _I.Item2 ?? "");
                    _ItemNotFoundMsg.AppendLine();
                }
            }

            // Every heading is longer than four characters, so the log dialog appears whenever at
            // least one list had entries.
            if (_ItemNotFoundMsg.Length > 4)
            {
                using (var _Dialog = new ViewLogDialog() { LogText = _ItemNotFoundMsg.ToString() })
                {
                    _Dialog.ShowDialog();
                }

                _ItemNotFoundMsg.Clear();
                _ItemNotFoundMsg.Length = 0;
                _ItemNotFoundMsg = null;
            }

            // The success message depends only on the flag the import reports, so it can follow
            // the not-found report.
            if (_ImportExportCompletedSunccessfully)
            {
                Msg.Info(CLocale.GetTextByName("INFO_SUCCESS_IMPORTING_AUDIT", "Inventory Audit imported successfully!"), null);
            }
        }

        /// <summary>
        /// Exports this audit's details for its location to a chosen .xlsx file on a thread-pool
        /// task while a wait dialog is shown, and confirms when the export reports success.
        /// Cancelling the save dialog exports nothing.
        /// </summary>
        private void btnExportItemsInventory_Click(object sender, EventArgs e)
        {
            var _ReturnCode = enReturnCode.Success;
            string _FilePath = "";
            bool _ImportExportCompletedSunccessfully = false;
            using (var _FileDialog = new SaveFileDialog() { RestoreDirectory = false, Filter = "Excel files (*.xlsx)|*.xlsx" })
            {
                if (_FileDialog.ShowDialog(this) != DialogResult.OK)
                    return;
                _FilePath = _FileDialog.FileName;
            }

            // The task writes the completion flag through the out argument into the captured
            // local, which is read after the wait dialog call.
            Task.Run(() => {_ReturnCode = 
                CClientContext.Current.LinkedPOS.ExportInventoryAuditDetailsToExcel(
                    m_ItemsStockAudit.ItemStockAuditPK, 
                    m_ItemsStockAudit.LocationIdFK, 
                    _FilePath, 
                    out _ImportExportCompletedSunccessfully); 
                }
            );

            WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_EXPORTING_AUDIT", "Exporting Inventory Audit. Please wait..."), 
                CLocale.GetTextByName("INFO_EXPORTING_AUDIT", "Exporting Audit. Please wait...")
                );

            if (_ImportExportCompletedSunccessfully)
            {
                Msg.Info(CLocale.GetTextByName("INFO_SUCCESS_EXPORTING_AUDIT", "Inventory Audit exported successfully!"), null);
            }
        }

        /// <summary>
        /// Import hook of the batch grid: asks for an .xlsx file and imports it into the current
        /// audit and location, then refreshes both grids and lists the unmatched items. Cancelling
        /// the file dialog returns with nothing imported.
        /// </summary>
        private void GridStockItemBatches__OnImport(ref DataTable dataSource)
        {
            var _ReturnCode = enReturnCode.Success;
            string _FilePath = "";
            bool _ImportExportCompletedSunccessfully = false;
            using (var _FileDialog = new OpenFileDialog() { RestoreDirectory = false, Filter = "Excel files (*.xlsx)|*.xlsx" })
            {
                if (_FileDialog.ShowDialog(this) != DialogResult.OK)
                    return;
                _FilePath = _FileDialog.FileName;
            }

            var _ItemsNotFound = new List<Tuple<string, string>>();
            var _ItemsNotFoundBySerNo = new List<Tuple<string, string>>();
            var _ItemsNotFoundByAuditPk = new List<Tuple<string, string>>();

            // This mirrors the toolbar import.
            Task.Run(() =>
            {
                _ReturnCode = CClientContext.Current.LinkedPOS.ImportInventoryAuditDetailsFromExcel(
                                                m_ItemsStockAudit.ItemStockAuditPK,
                                                m_ItemsStockAudit.LocationIdFK,
                                                _FilePath,
                                                out _ItemsNotFound,
                                                out _ItemsNotFoundBySerNo,
                                                out _ItemsNotFoundByAuditPk,
                                                out _ImportExportCompletedSunccessfully);
            }
            );

            // The wait dialog is shown on the UI thread while the import task runs.
            WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_IMPORTING_AUDIT", "Importing Inventory Audit. Please wait..."),
                CLocale.GetTextByName("INFO_IMPORTING_AUDIT", "Importing Audit. Please wait...")
            );

            RefreshSummaryAndInventoryGrids();

            var _ItemNotFoundMsg = new StringBuilder();
            if (_ItemsNotFound.Count > 0)
            {
                _ItemNotFoundMsg.Append("Following items not found by ItemCode: ");
                foreach (var _I in _ItemsNotFound)
                {
                    _ItemNotFoundMsg.AppendFormat("{0}, {1}", _I.Item1 ?? "", _I.Item2 ?? "");
                    _ItemNotFoundMsg.AppendLine();
                }
            }

            if (_ItemsNotFoundBySerNo.Count > 0)
            {
                _ItemNotFoundMsg.AppendLine();
                _ItemNotFoundMsg.Append("Following items not found by Serial Number: ");
                foreach (var _I in _ItemsNotFoundBySerNo)
                {
                    _ItemNotFoundMsg.AppendFormat("{0}, {1}", _I.Item1 ?? "", _I.Item2 ?? "");
                    _ItemNotFoundMsg.AppendLine();
                }
            }

            if (_ItemsNotFoundByAuditPk.Count > 0)
            {
                _ItemNotFoundMsg.AppendLine();
                _ItemNotFoundMsg.Append("Following items not found by Item Audit Id: ");
                foreach (var _I in _ItemsNotFoundByAuditPk)
                {
                    _ItemNotFoundMsg.AppendFormat("{0}, {1}", _I.Item1 ?? "", _I.Item2 ?? "");
                    _ItemNotFoundMsg.AppendLine();
                }
            }

            // Every heading is longer than four characters, so the log dialog appears whenever any
            // unmatched entries were reported.
            if (_ItemNotFoundMsg.Length > 4)
            {
                using (var _Dialog = new ViewLogDialog() { LogText = _ItemNotFoundMsg.ToString() })
                {
                    _Dialog.ShowDialog();
                }

                _ItemNotFoundMsg.Clear();
                _ItemNotFoundMsg.Length = 0;
                _ItemNotFoundMsg = null;
            }

            if (_ImportExportCompletedSunccessfully)
            {
                Msg.Info(CLocale.GetTextByName("INFO_SUCCESS_IMPORTING_AUDIT", "Inventory Audit imported successfully!"), null);
            }
        }

        /// <summary>
        /// Export hook of the batch grid: writes the audit's details for its location to a chosen
        /// .xlsx file through the same service call as btnExportItemsInventory_Click. Cancelling
        /// the save dialog exports nothing.
        /// </summary>
        private void GridStockItemBatches__OnExport(DataTable dataSource)
        {
            var _ReturnCode = enReturnCode.Success;
            string _FilePath = "";
            bool _ImportExportCompletedSunccessfully = false;
            using (var _FileDialog = new SaveFileDialog() { RestoreDirectory = false, Filter = "Excel files (*.xlsx)|*.xlsx" })
            {
                if (_FileDialog.ShowDialog(this) != DialogResult.OK)
                    return;
                _FilePath = _FileDialog.FileName;
            }

            Task.Run(() => {
                _ReturnCode =
                    CClientContext.Current.LinkedPOS.ExportInventoryAuditDetailsToExcel(
                        m_ItemsStockAudit.ItemStockAuditPK,
                        m_ItemsStockAudit.LocationIdFK,
                        _FilePath,
                        out _ImportExportCompletedSunccessfully);
            }
            );

            // The wait dialog is shown on the UI thread while the export task runs; the success
            // flag is read only after this call.
            WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_EXPORTING_AUDIT", "Exporting Inventory Audit. Please wait..."),
                CLocale.GetTextByName("INFO_EXPORTING_AUDIT", "Exporting Audit. Please wait...")
                );

            if (_ImportExportCompletedSunccessfully)
            {
                Msg.Info(CLocale.GetTextByName("INFO_SUCCESS_EXPORTING_AUDIT", "Inventory Audit exported successfully!"), null);
            }
        }

        /// <summary>
        /// Shows one audit batch record in the batch grid. A null record is ignored. Without a
        /// given row, the row already mapped to the record is reused, or a new row is added, so
        /// repeated calls for the same record refresh one row. All display columns are written, the
        /// row's Tag is set to the record and the map is updated, which is how the cell-changed
        /// handler and later calls find the row again.
        /// </summary>
        private void AddUpdateStockAuditDetailItem(VMItemsStockAuditDetails _ItemStockAuditDetail, iGRow _GridRow = null)
        {
            if (_ItemStockAuditDetail == null)
            {
                return;
            }

            if (_GridRow == null)
            {
                if (m_ItemStockAuditDetailRowMap.ContainsKey(_ItemStockAuditDetail))
                {
                    _GridRow = m_ItemStockAuditDetailRowMap[_ItemStockAuditDetail];
                }
                else
                {
                    _GridRow = GridStockItemBatches.AddRow();
                }
            }

            GridStockItemBatches.SetCellValue(_GridRow, "ItemCode", _ItemStockAuditDetail.ItemCode);
            GridStockItemBatches.SetCellValue(_GridRow, "InternationalItemCode", _ItemStockAuditDetail.InternationalItemCode);
            GridStockItemBatches.SetCellValue(_GridRow, "InternalItemCode", _ItemStockAuditDetail.InternalItemCode);
            GridStockItemBatches.SetCellValue(_GridRow, "ItemName", _ItemStockAuditDetail.ItemName);
            GridStockItemBatches.SetCellValue(_GridRow, "ItemDescription", _ItemStockAuditDetail.ItemDescription);
            GridStockItemBatches.SetCellValue(_GridRow, "PurchaseReferenceNumber", _ItemStockAuditDetail.PurchaseReferenceNumber);
            GridStockItemBatches.SetCellValue(_GridRow, "PurchaseDate", _ItemStockAuditDetail.PurchaseDate);
            GridStockItemBatches.SetCellValue(_GridRow, "UnitOfMeasureName", _ItemStockAuditDetail.UnitOfMeasureName);
            GridStockItemBatches.SetCellValue(_GridRow, "StockAvailable", _ItemStockAuditDetail.StockAvailable);
            GridStockItemBatches.SetCellValue(_GridRow, "StockInShop", _ItemStockAuditDetail.StockInShop);
            GridStockItemBatches.SetCellValue(_GridRow, "StockInStoreroom", _ItemStockAuditDetail.StockInStoreroom);
            GridStockItemBatches.SetCellValue(_GridRow, "StockCounted", _ItemStockAuditDetail.StockCounted);
            GridStockItemBatches.SetCellValue(_GridRow, "StockShort", _ItemStockAuditDetail.StockShort);
            GridStockItemBatches.SetCellValue(_GridRow, "StockOver", _ItemStockAuditDetail.StockOver);
            GridStockItemBatches.SetCellValue(_GridRow, "CashDifference", _ItemStockAuditDetail.CashDifference);
            GridStockItemBatches.SetCellValue(_GridRow, "StockAuditComments", _ItemStockAuditDetail.StockAuditComments);

            // The Tag links the row back to its record; GridStockItemBatches_OnCellValueChanged
            // reads it to know which item and batch an edit belongs to.
            _GridRow.Tag = _ItemStockAuditDetail;

            m_ItemStockAuditDetailRowMap[_ItemStockAuditDetail] = _GridRow;
        }

        /// <summary>
        /// Opens a print preview of the batch grid as it is currently shown.
        /// </summary>
        private void btnPrintGridStockItemBatches_Click(object sender, EventArgs e)
        {
            GridStockItemBatches.PrintPreview();
        }
    }
}
