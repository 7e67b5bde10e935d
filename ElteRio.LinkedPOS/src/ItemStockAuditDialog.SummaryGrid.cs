/*
 * Manages the summary grid of the stock audit dialog: it removes items, recomputes counts, splits
 * them across batches, and imports and exports audit data. Removing a summary row also deletes the
 * item's batch rows and their audit records. Editing a count recomputes short, over and
 * difference, calls SplitStockCountedAmongBatches and rebuilds the item's batch rows in place.
 * Import parses the first worksheet on the calling thread, then a Task saves each row's count
 * through the data store while a wait dialog is shown; the task's finally block hides that dialog.
 * Export either passes a path to ExportStockAuditSummaryDetails or writes the grid's titled
 * columns into a new workbook. The record-to-row maps m_ItemStockAuditSummaryRowMap and
 * m_ItemStockAuditDetailRowMap are updated whenever rows are added or removed, so records and rows
 * stay in step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

using OfficeOpenXml;
using TenTec.Windows.iGridLib;

using ElteRio.Common;
using ElteRio.LinkedPOS.DbContext.EntitySqlModel.SQLServer;
using ElteRio.LinkedPOS.DbContext.EntityViewModel;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

namespace ElteRio.LinkedPOS
{
    public partial class ItemStockAuditDialog : ThemedForm
    {
        #region Methods
        /// <summary>
        /// Handles a click on column 0 of a summary row, which is the remove cell set up by
        /// AddUpdateStockAuditSummaryItem. The summary row and its map entry are removed. Then
        /// every batch row with the same ItemIdFK is removed from the grid and from
        /// m_ItemStockAuditDetailsList, marked DELETE and saved. Finally the detail row map is
        /// rebuilt.
        /// </summary>
        private void GridStockItemSummary_CellMouseUp(object sender, iGCellMouseUpEventArgs e)
        {
            // Read-only rows never get the remove image, because AddUpdateStockAuditSummaryItem
            // only sets it when the dialog is editable, so a click here is ignored.
            if (this.m_IsReadOnly)
                return;

            // Clicks in any other column are left to the grid's normal editing.
            if (e.ColIndex != 0) //Remove
                return;

            int l_RowIndex = e.RowIndex;
            // A mouse-up on the header or below the last row can carry an index outside the rows;
            // such clicks do nothing.
            if (l_RowIndex < 0 || l_RowIndex >= this.GridStockItemSummary.Rows.Count)
                return;

            VMItemsStockAuditDetails l_ItemStockAuditDetails = null;
            VMItemsStockAuditDetails l_ItemStockAuditSummary = this.GridStockItemSummary.Rows[l_RowIndex].Tag as VMItemsStockAuditDetails;
            if (l_ItemStockAuditSummary != null)
            {
                // The map entry is dropped before the row goes, so the record no longer points at
                // a removed row.
                if (this.m_ItemStockAuditSummaryRowMap.ContainsKey(l_ItemStockAuditSummary))
                {
                    this.m_ItemStockAuditSummaryRowMap.Remove(l_ItemStockAuditSummary);
                }
            }
            // The summary row is removed before the batch rows are scanned; the record read from
            // its Tag above is still used for the matching below.
            this.GridStockItemSummary.Rows.RemoveAt(l_RowIndex);

            // BeginUpdate and EndUpdate bracket the batch removals so the batch grid redraws once,
            // after all matching rows are gone.
            this.GridStockItemBatches.BeginUpdate();
            for (int ii = 0; ii < this.GridStockItemBatches.Rows.Count; ii++)
            {
                l_ItemStockAuditDetails = this.GridStockItemBatches.Rows[ii].Tag as VMItemsStockAuditDetails;
                if (l_ItemStockAuditDetails == null)
                    continue;

                // Batch rows belong to the summary item when their ItemIdFK equals its ItemIdFK,
                // ignoring case.
                if (String.Compare(l_ItemStockAuditDetails.ItemIdFK, l_ItemStockAuditSummary.ItemIdFK, true) != 0)
                    continue;

                // RemoveAt shifts later rows up by one, and the ii-- below makes the loop test the
                // same index again. Example: with matches at rows 2 and 3, removing row 2 moves
                // the old row 3 into slot 2, and the next pass looks at slot 2 again.
                GridStockItemBatches.Rows.RemoveAt(ii);
                m_ItemStockAuditDetailsList.Remove(l_ItemStockAuditDetails);

                // Each matching record has its Action set to DELETE and is handed to
                // SaveUpdateItemStockAuditDetails, one call per removed batch row.
                l_ItemStockAuditDetails.Action = ElteRio.Common.enAction.DELETE;
                CClientContext.Current.LinkedPOS.SaveUpdateItemStockAuditDetails(l_ItemStockAuditDetails);
                ii--;
            }
            // The removals shift row indexes, so the detail map is cleared and rebuilt from the
            // rows that remain. Rows whose Tag is not a VMItemsStockAuditDetails are left out of
            // the map.
            this.m_ItemStockAuditDetailRowMap.Clear();
            for (int ii = 0; ii < this.GridStockItemBatches.Rows.Count; ii++)
            {
                l_ItemStockAuditDetails = this.GridStockItemBatches.Rows[ii].Tag as VMItemsStockAuditDetails;
                if (l_ItemStockAuditDetails == null)
                    continue;
                this.m_ItemStockAuditDetailRowMap[l_ItemStockAuditDetails] = this.GridStockItemBatches.Rows[ii];
            }
            this.GridStockItemBatches.EndUpdate();
        }

        /// <summary>
        /// Runs after an edit in the summary grid is committed. It recomputes the row's stock
        /// figures from StockAvailable and the counted value, and replaces the item's batch rows
        /// with rows built from m_ItemStockAuditDetailsList after SplitStockCountedAmongBatches.
        /// The batches' CashDifference is summed into the summary, and the summary row is redrawn
        /// in place.
        /// </summary>
        private void GridStockItemSummary_OnCellValueChanged(object sender, iGAfterCommitEditEventArgs e)
        {
            int l_RowIndex = e.RowIndex;
            int l_ColIndex = e.ColIndex;
            if (l_RowIndex < 0 || l_RowIndex >= this.GridStockItemSummary.Rows.Count)
                return;

            if (l_ColIndex < 0 || l_ColIndex >= this.GridStockItemSummary.Cols.Count)
                return;

            ElteRio.LinkedPOS.IntegrationKit.VMItem l_Item = null;
            decimal l_StockCounted = 0.0M;
            iGRow gridRow = this.GridStockItemSummary.Rows[l_RowIndex];
            iGCell gridCell = this.GridStockItemSummary.Cells[l_RowIndex, l_ColIndex];
            // Header row 0 of the edited column supplies the column key, which decides below
            // whether the edit was to the counted stock.
            iGColHdr gridHeaderCell = this.GridStockItemSummary.Header.Cells[0, l_ColIndex];

            VMItemsStockAuditDetails l_ItemStockAuditSummary = gridRow.Tag as VMItemsStockAuditDetails;
            if (l_ItemStockAuditSummary == null)
                return;

            // The item must be in the sellable-items cache; if it is not, the edit is left as
            // typed and nothing is recomputed.
            l_Item = CClientContext.Current.LinkedPOS.Cache.GetSellableItemsById(l_ItemStockAuditSummary.ItemIdFK);
            if (l_Item == null)
                return;
            // Only an edit in the StockCounted column supplies a count; an edit in any other
            // column leaves l_StockCounted at 0, and that 0 is written below. A counted value that
            // cannot be parsed also becomes 0 through the default.
            if (0 == String.Compare(gridHeaderCell.Col.Key, "StockCounted", true))
            {
                l_StockCounted = CTypeHelper.ToDecimal(gridCell.Value, default(decimal)).Value;
            }
            l_ItemStockAuditSummary.StockCounted = l_StockCounted;
            l_ItemStockAuditSummary.StockShort = 0.0M;
            l_ItemStockAuditSummary.StockOver = 0.0M;
            // Difference is available minus counted. Example: available 10 and counted 7 give
            // difference 3, StockShort 3 and StockOver 0. Counted 12 gives -2, StockOver 2 and
            // StockShort 0. Equal values leave both at 0.
            l_ItemStockAuditSummary.StockDifference = (l_ItemStockAuditSummary.StockAvailable
                                                        - l_ItemStockAuditSummary.StockCounted);
            // CashDifference starts at 0 here and is rebuilt below as the sum of the item's batch
            // CashDifference values.
            l_ItemStockAuditSummary.CashDifference = 0.0M;
            if (l_ItemStockAuditSummary.StockDifference < 0.0M)
            {
                l_ItemStockAuditSummary.StockOver = Math.Abs(l_ItemStockAuditSummary.StockDifference);
            }
            else if (l_ItemStockAuditSummary.StockDifference > 0.0M)
            {
                l_ItemStockAuditSummary.StockShort = l_ItemStockAuditSummary.StockDifference;
            }

            {
                // Holds the index of the first existing batch row for this item, so the rebuilt
                // rows are inserted where the old block started and the batch grid keeps its
                // order.
                int l_BatchListInsertIndex = -1;
                VMItemsStockAuditDetails l_ItemStockAuditDetails = null;
                for (int ii = 0; ii < this.GridStockItemBatches.Rows.Count; ii++)
                {
                    l_ItemStockAuditDetails = this.GridStockItemBatches.Rows[ii].Tag as VMItemsStockAuditDetails;
                    // The cached item's ItemIdPK is compared with each batch row's ItemIdFK,
                    // ignoring case, to find the item's old rows.
                    if (String.Compare(l_Item.ItemIdPK, l_ItemStockAuditDetails.ItemIdFK, true) != 0)
                        continue;

                    if (l_BatchListInsertIndex == -1)
                    {
                        l_BatchListInsertIndex = ii;
                    }
                    // Rows[ii].Index equals ii here; after the removal, ii-- rechecks the row that
                    // moved into this slot, as in the remove handler.
                    this.GridStockItemBatches.Rows.RemoveAt(this.GridStockItemBatches.Rows[ii].Index);
                    ii--;
                }

                // SplitStockCountedAmongBatches works on m_ItemStockAuditDetailsList for this
                // item's id and code. The loop after it reads the item's entries back from that
                // list, so the new rows show whatever the split left there.
                SplitStockCountedAmongBatches(this.m_ItemStockAuditDetailsList, l_Item.ItemIdPK, l_Item.ItemCode, l_StockCounted, null);
                iGRow gridBatchesRow = null;
                // Each list entry for the item gets a fresh row at l_BatchListInsertIndex, and the
                // index then grows by one, so rows appear in list order. Example: with the old
                // block starting at row 4 and two entries, the new rows land at 4 and 5.
                for (int ii = 0; ii < m_ItemStockAuditDetailsList.Count; ii++)
                {
                    if (String.Compare(m_ItemStockAuditDetailsList[ii].ItemIdFK, l_Item.ItemIdPK, true) != 0)
                        continue;

                    //Assign to Grid
                    gridBatchesRow = this.GridStockItemBatches.Rows.Insert(l_BatchListInsertIndex);
                    AddUpdateStockAuditDetailItem(m_ItemStockAuditDetailsList[ii], gridBatchesRow);
                    // Each batch's CashDifference is added after AddUpdateStockAuditDetailItem has
                    // filled its row, giving the summary total across the item's batches.
                    l_ItemStockAuditSummary.CashDifference += m_ItemStockAuditDetailsList[ii].CashDifference;
                    l_BatchListInsertIndex++;
                }
            }
            // Passing gridRow makes AddUpdateStockAuditSummaryItem rewrite this same row and
            // re-register it in m_ItemStockAuditSummaryRowMap, instead of adding a new row.
            this.AddUpdateStockAuditSummaryItem(l_ItemStockAuditSummary, gridRow);
        }

        #region ToolStripButton2 Click - btnImportItemsSummary
        /// <summary>
        /// Imports counted stock from an xlsx file. Rows are parsed on the calling thread into a
        /// list. A background Task then loads each row's stored audit detail, by item id or else by
        /// item code, replaces its StockCounted and saves it, while a wait dialog is shown.
        /// Afterwards the summary and inventory grids are refreshed, and a success message is shown
        /// only if the task set the flag.
        /// </summary>
        private void btnImportItemsSummary_Click(object sender, EventArgs e)
        {
            Int32 nDefaultInt = -1;
            ElteRio.LinkedPOS.Exceptions.enReturnCode retCode = ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS;
            string filePath = "";
            bool importExportCompletedSunccessfully = false;

            using (OpenFileDialog fsdlg = new OpenFileDialog())
            {
                // The open dialog lists only .xlsx files, which is the format ExcelPackage reads.
                fsdlg.RestoreDirectory = false;
                fsdlg.Filter = "Excel files (*.xlsx)|*.xlsx";
                if (fsdlg.ShowDialog(this) != DialogResult.OK)
                    return;
                filePath = fsdlg.FileName;
            }

            List<VMItemsStockAuditDetails> l_ImportedItemStockAuditSummaryList = null;
            l_ImportedItemStockAuditSummaryList = new List<VMItemsStockAuditDetails>();
            // The package is disposed when this block ends, so the file is read completely before
            // the background task starts and only the parsed list is passed on.
            using (ExcelPackage excel = new ExcelPackage(new System.IO.FileInfo(filePath)))
            {
                if (excel.Workbook != null)
                {
                    if (excel.Workbook.Worksheets != null)
                    {
                        var worksheet = excel.Workbook.Worksheets.FirstOrDefault();
                        if (worksheet != null)
                        {
                            VMItemsStockAuditDetails new_ItemStockAuditDetail = null;
                            // Dimension.End.Row is the last used row of the sheet, so the loop
                            // covers rows 3 through that row, inclusive. A sheet with no cells
                            // has no Dimension and gives no rows.
                            int totalRows = worksheet.Dimension?.End.Row ?? 0;
                            for (int i = 3; i <= totalRows; i++)
                            {
                                new_ItemStockAuditDetail = new VMItemsStockAuditDetails();
                                // Sheet columns are read in a fixed layout: 1 serial number, 2
                                // item code, 3 item name, 4 stock available, 5 stock counted, 6
                                // purchase reference, 7 item id.
                                new_ItemStockAuditDetail.ItemStockAuditSerialNumber = CTypeHelper.ToInt32(worksheet.Cells[i, 1].Value, -1).Value;
                                new_ItemStockAuditDetail.ItemCode = CTypeHelper.ToStr(worksheet.Cells[i, 2].Value, string.Empty);
                                new_ItemStockAuditDetail.ItemName = CTypeHelper.ToStr(worksheet.Cells[i, 3].Value, string.Empty);
                                // When the available or counted cell cannot be parsed, its value
                                // becomes -1; a row whose count is -1 was not counted and is skipped.
                                new_ItemStockAuditDetail.StockAvailable = CTypeHelper.ToDecimal(worksheet.Cells[i, 4].Value, nDefaultInt).Value;
                                new_ItemStockAuditDetail.StockCounted = CTypeHelper.ToDecimal(worksheet.Cells[i, 5].Value, nDefaultInt).Value;
                                if (new_ItemStockAuditDetail.StockCounted == nDefaultInt)
                                    continue;
                                // These two columns are read only for rows that passed the count
                                // check, since skipped rows never reach the list.
                                new_ItemStockAuditDetail.PurchaseReferenceNumber = CTypeHelper.ToStr(worksheet.Cells[i, 6].Value, string.Empty);
                                new_ItemStockAuditDetail.ItemIdFK = CTypeHelper.ToStr(worksheet.Cells[i, 7].Value, string.Empty);
                                l_ImportedItemStockAuditSummaryList.Add(new_ItemStockAuditDetail);
                            }
                        }
                    }
                }
            }

            // The list is created above, so only the empty case can occur here: every row was
            // skipped or the sheet had no rows past row 2. The error is shown and no task is
            // started.
            if (l_ImportedItemStockAuditSummaryList == null || l_ImportedItemStockAuditSummaryList.Count == 0)
            {
                Msg.Err(CLocale.GetTextByName("ERR_NO_ITEM_TO_IMPORT", "No items found to import."), null);
                return;
            }

            var itemsNotFound = new List<Tuple<String, String>>();
            // The task captures retCode, itemsNotFound and the success flag from this method and
            // writes to them from a worker thread.
            Task.Run(delegate ()
            {
                try
                {
                    foreach (var importedItemStockAuditSummary in l_ImportedItemStockAuditSummaryList)
                    {
                        #region Load by ID
                        // A non-blank item id takes priority. A row with both id and code is
                        // looked up by id only, and if no record matches it is skipped without a
                        // second lookup by code.
                        if (!String.IsNullOrWhiteSpace(importedItemStockAuditSummary.ItemIdFK))
                        {
                            VMItemsStockAuditDetails newItemStockAuditSummary = CClientContext.Current.LinkedPOS.DataStore.LoadFirstOrDefaultItemStockAuditDetailsByItemId(importedItemStockAuditSummary.ItemIdFK, enItemStockAuditDetailsFields.ALL);
                            if (newItemStockAuditSummary == null)
                            {
                                // Rows with no stored audit record are skipped without any
                                // message, and the loop carries on with the next row.
                                continue;
                            }
                            // Only the counted stock comes from the sheet; available stock, name
                            // and purchase reference from the file are not written, so the stored
                            // record keeps its own values for them.
                            newItemStockAuditSummary.StockCounted = importedItemStockAuditSummary.StockCounted;

                            retCode = CClientContext.Current.LinkedPOS.DataStore.SaveUpdateItemStockAuditDetail(newItemStockAuditSummary);
                            if (retCode != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
                            {
                                // A failed save ends the task at this point with its error, so
                                // the rest of the rows are not saved and the success flag is not
                                // set.
                                CUtility.InvokeUIMethod(this.FindForm(), () => ElteRio.Windows.Msg.Err(CLocale.GetErrMsg(retCode), this.FindForm()));
                                return;
                            }
                        }
                        #endregion Load by ID
                        #region Load by Code
                        else
                        {
                            // A row with neither an id nor a code cannot be matched and is passed
                            // over.
                            if (String.IsNullOrWhiteSpace(importedItemStockAuditSummary.ItemCode))
                                continue;
                            VMItemsStockAuditDetails newItemStockAuditSummary = CClientContext.Current.LinkedPOS.DataStore.LoadFirstOrDefaultItemStockAuditDetailsByItemCode(importedItemStockAuditSummary.ItemCode, enItemStockAuditDetailsFields.ALL);
                            if (newItemStockAuditSummary == null)
                            {
                                continue;
                            }
                            newItemStockAuditSummary.StockCounted = importedItemStockAuditSummary.StockCounted;

                            retCode = CClientContext.Current.LinkedPOS.DataStore.SaveUpdateItemStockAuditDetail(newItemStockAuditSummary);
                            if (retCode != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
                            {
                                // This is the same handling as a failed save in the id branch: the
                                // error for retCode is shown through the form and the task
                                // returns.
                                CUtility.InvokeUIMethod(this.FindForm(), () => ElteRio.Windows.Msg.Err(CLocale.GetErrMsg(retCode), this.FindForm()));
                                return;
                            }
                        }
                        #endregion Load by Code
                    }
                    // The flag is set before the finally block hides the wait dialog, so it is
                    // set when the UI thread reads it, and never after an error.
                    importExportCompletedSunccessfully = true;
                }
                catch (Exception exc)
                {
                    // Any exception thrown while loading or saving is logged, and a generic
                    // data-operation error is shown on the form through InvokeUIMethod; the flag
                    // stays false.
                    CLoggingHelper.INSTANCE.Write(exc);
                    CUtility.InvokeUIMethod(this.FindForm(), delegate ()
                    {
                        ElteRio.Windows.Msg.Err(CLocale.GetErrMsg(ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_DATA_OPERATION_FAILED), this.FindForm());
                    });
                }
                finally
                {
                    // The finally block runs on every path, including the early returns after a
                    // failed save, so the wait dialog is always dismissed.
                    WaitDialog.HideWaitDialog();
                }
            });
            // Both arguments use the same text key, with different fallback strings. The wait
            // dialog stays up until the task's finally block hides it.
            ElteRio.Windows.WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_IMPORTING_AUDIT", "Importing Inventory Audit. Please wait..."),
                                                      CLocale.GetTextByName("INFO_IMPORTING_AUDIT", "Importing Audit. Please wait..."));

            // The grids are reloaded whatever the outcome, so counts saved before a failure or
            // exception still show up.
            RefreshSummaryAndInventoryGrids();
            // Each entry in itemsNotFound becomes one line of the log text shown in ViewLogDialog.
            if (itemsNotFound.Count > 0)
            {
                StringBuilder l_LogBuilder = new StringBuilder();
                foreach (var itemNotFound in itemsNotFound)
                {
                    l_LogBuilder.AppendFormat("Item : {0}, {1}, Short Quantity : {2}",
                                                 (itemNotFound.Item1 ?? ""),
                                                 (itemNotFound.Item2 ?? ""),
                                                 itemNotFound.Item2 ?? "");
                    l_LogBuilder.AppendLine();
                }
                // ViewLogDialog is shown modally and disposed once it closes.
                using (ViewLogDialog dlg = new ViewLogDialog())
                {
                    dlg.LogText = l_LogBuilder.ToString();
                    dlg.ShowDialog();
                }
                l_LogBuilder.Clear();
                l_LogBuilder.Length = 0;
                l_LogBuilder = null;
            }
            // The success message needs the flag, which is set only when every row was processed
            // without a failed save or an exception.
            if (importExportCompletedSunccessfully)
            {
                ElteRio.Windows.Msg.Info(CLocale.GetTextByName("INFO_SUCCESS_IMPORTING_AUDIT", "Inventory Audit imported successfully!"),
                                                null);
            }
        }
        #endregion
        #region ToolStripButton3 Click - btnExportItemsSummary
        /// <summary>
        /// Exports the stock audit summary to a chosen xlsx path. The path is passed to
        /// ExportStockAuditSummaryDetails in a background Task while a wait dialog is shown. The
        /// grid's contents are not read here.
        /// </summary>
        private void btnExportItemsSummary_Click(object sender, EventArgs e)
        {
            ElteRio.LinkedPOS.Exceptions.enReturnCode retCode = ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS;
            string filePath = "";
            bool importExportCompletedSunccessfully = false;

            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                // RestoreDirectory false leaves the process's current directory set to the folder
                // the user chose in the dialog.
                sfd.RestoreDirectory = false;
                sfd.Filter = "Excel files (*.xlsx)|*.xlsx";
                if (sfd.ShowDialog(this) != DialogResult.OK)
                    return;
                filePath = sfd.FileName;
            }

            Task.Run(delegate ()
            {
                try
                {
                    // The whole export, including creating and writing the file, happens inside
                    // ExportStockAuditSummaryDetails; this method only supplies the path and
                    // reports the result.
                    retCode = CClientContext.Current.LinkedPOS.ExportStockAuditSummaryDetails(filePath);
                    if (retCode != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
                    {
                        // When the export returns something other than SUCCESS, its error is
                        // shown and the method returns without setting the flag.
                        CUtility.InvokeUIMethod(this.FindForm(), () => ElteRio.Windows.Msg.Err(CLocale.GetErrMsg(retCode), this.FindForm()));
                        return;
                    }
                    importExportCompletedSunccessfully = true;
                }
                catch (Exception exc)
                {
                    CLoggingHelper.INSTANCE.Write(exc);
                    CUtility.InvokeUIMethod(this.FindForm(), delegate ()
                    {
                        ElteRio.Windows.Msg.Err(CLocale.GetErrMsg(ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_DATA_OPERATION_FAILED), this.FindForm());
                    });
                }
                finally
                {
                    // Hiding the wait dialog here covers the success path, the non-SUCCESS return
                    // and an exception alike.
                    WaitDialog.HideWaitDialog();
                }
            });
            ElteRio.Windows.WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_EXPORTING_AUDIT", "Exporting Inventory Audit. Please wait..."),
                                                      CLocale.GetTextByName("INFO_EXPORTING_AUDIT", "Exporting Audit. Please wait..."));

            // The success message appears only when the task set the flag after a SUCCESS result.
            if (importExportCompletedSunccessfully)
            {
                ElteRio.Windows.Msg.Info(CLocale.GetTextByName("INFO_SUCCESS_EXPORTING_AUDIT", "Inventory Audit exported successfully!"),
                                                null);
            }
        }
        #endregion
        /// <summary>
        /// Import handler raised by the summary grid. It follows the same steps as
        /// btnImportItemsSummary_Click: parse rows from row 3 of the first worksheet, then look up
        /// and save each row's StockCounted in a background Task. Unlike the toolbar button, it
        /// does not call RefreshSummaryAndInventoryGrids afterwards, so the grids keep showing
        /// their current rows.
        /// </summary>
        private void GridStockItemSummary__OnImport(ref System.Data.DataTable dataSource)
        {
            Int32 nDefaultInt = -1;
            ElteRio.LinkedPOS.Exceptions.enReturnCode retCode = ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS;
            string filePath = "";
            bool importExportCompletedSunccessfully = false;

            using (OpenFileDialog fsdlg = new OpenFileDialog())
            {
                fsdlg.RestoreDirectory = false;
                fsdlg.Filter = "Excel files (*.xlsx)|*.xlsx";
                if (fsdlg.ShowDialog(this) != DialogResult.OK)
                    return;
                filePath = fsdlg.FileName;
            }

            List<VMItemsStockAuditDetails> l_ImportedItemStockAuditSummaryList = null;
            l_ImportedItemStockAuditSummaryList = new List<VMItemsStockAuditDetails>();
            // The workbook is parsed with the same seven-column layout as the toolbar import, and
            // a row with an unparseable count is skipped in the same way.
            using (ExcelPackage excel = new ExcelPackage(new System.IO.FileInfo(filePath)))
            {
                if (excel.Workbook != null)
                {
                    if (excel.Workbook.Worksheets != null)
                    {
                        var worksheet = excel.Workbook.Worksheets.FirstOrDefault();
                        if (worksheet != null)
                        {
                            VMItemsStockAuditDetails new_ItemStockAuditDetail = null;
                            // Reading starts at row 3, with the same column layout as the toolbar
                            // import, and a sheet with no cells gives no rows.
                            int totalRows = worksheet.Dimension?.End.Row ?? 0;
                            for (int i = 3; i <= totalRows; i++)
                            {
                                new_ItemStockAuditDetail = new VMItemsStockAuditDetails();
                                new_ItemStockAuditDetail.ItemStockAuditSerialNumber = CTypeHelper.ToInt32(worksheet.Cells[i, 1].Value, -1).Value;
                                new_ItemStockAuditDetail.ItemCode = CTypeHelper.ToStr(worksheet.Cells[i, 2].Value, string.Empty);
                                new_ItemStockAuditDetail.ItemName = CTypeHelper.ToStr(worksheet.Cells[i, 3].Value, string.Empty);
                                new_ItemStockAuditDetail.StockAvailable = CTypeHelper.ToDecimal(worksheet.Cells[i, 4].Value, nDefaultInt).Value;
                                new_ItemStockAuditDetail.StockCounted = CTypeHelper.ToDecimal(worksheet.Cells[i, 5].Value, nDefaultInt).Value;
                                if (new_ItemStockAuditDetail.StockCounted == nDefaultInt)
                                    continue;
                                new_ItemStockAuditDetail.PurchaseReferenceNumber = CTypeHelper.ToStr(worksheet.Cells[i, 6].Value, string.Empty);
                                new_ItemStockAuditDetail.ItemIdFK = CTypeHelper.ToStr(worksheet.Cells[i, 7].Value, string.Empty);
                                l_ImportedItemStockAuditSummaryList.Add(new_ItemStockAuditDetail);
                            }
                        }
                    }
                }
            }

            if (l_ImportedItemStockAuditSummaryList == null || l_ImportedItemStockAuditSummaryList.Count == 0)
            {
                Msg.Err(CLocale.GetTextByName("ERR_NO_ITEM_TO_IMPORT", "No items found to import."), null);
                return;
            }

            var itemsNotFound = new List<Tuple<String, String>>();
            Task.Run(delegate ()
            {
                try
                {
                    foreach (var importedItemStockAuditSummary in l_ImportedItemStockAuditSummaryList)
                    {
                        #region Load by ID
                        // Lookup is by item id when one is given, and by item code otherwise; a
                        // row that matches no stored record is skipped.
                        if (!String.IsNullOrWhiteSpace(importedItemStockAuditSummary.ItemIdFK))
                        {
                            VMItemsStockAuditDetails newItemStockAuditSummary = CClientContext.Current.LinkedPOS.DataStore.LoadFirstOrDefaultItemStockAuditDetailsByItemId(importedItemStockAuditSummary.ItemIdFK, enItemStockAuditDetailsFields.ALL);
                            if (newItemStockAuditSummary == null)
                            {
                                continue;
                            }
                            newItemStockAuditSummary.StockCounted = importedItemStockAuditSummary.StockCounted;

                            // The first save that does not return SUCCESS shows its error and ends
                            // the task, so later rows are not saved.
                            retCode = CClientContext.Current.LinkedPOS.DataStore.SaveUpdateItemStockAuditDetail(newItemStockAuditSummary);
                            if (retCode != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
                            {
                                CUtility.InvokeUIMethod(this.FindForm(), () => ElteRio.Windows.Msg.Err(CLocale.GetErrMsg(retCode), this.FindForm()));
                                return;
                            }
                        }
                        #endregion Load by ID
                        #region Load by Code
                        else
                        {
                            if (String.IsNullOrWhiteSpace(importedItemStockAuditSummary.ItemCode))
                                continue;
                            VMItemsStockAuditDetails newItemStockAuditSummary = CClientContext.Current.LinkedPOS.DataStore.LoadFirstOrDefaultItemStockAuditDetailsByItemCode(importedItemStockAuditSummary.ItemCode, enItemStockAuditDetailsFields.ALL);
                            if (newItemStockAuditSummary == null)
                            {
                                continue;
                            }
                            newItemStockAuditSummary.StockCounted = importedItemStockAuditSummary.StockCounted;

                            retCode = CClientContext.Current.LinkedPOS.DataStore.SaveUpdateItemStockAuditDetail(newItemStockAuditSummary);
                            if (retCode != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
                            {
                                CUtility.InvokeUIMethod(this.FindForm(), () => ElteRio.Windows.Msg.Err(CLocale.GetErrMsg(retCode), this.FindForm()));
                                return;
                            }
                        }
                        #endregion Load by Code
                    }
                    // The flag is reached only when the loop finishes without a failed save or an
                    // exception.
                    importExportCompletedSunccessfully = true;
                }
                catch (Exception exc)
                {
                    CLoggingHelper.INSTANCE.Write(exc);
                    CUtility.InvokeUIMethod(this.FindForm(), delegate ()
                    {
                        ElteRio.Windows.Msg.Err(CLocale.GetErrMsg(ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_DATA_OPERATION_FAILED), this.FindForm());
                    });
                }
                finally
                {
                    WaitDialog.HideWaitDialog();
                }
            });
            ElteRio.Windows.WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_IMPORTING_AUDIT", "Importing Inventory Audit. Please wait..."),
                                                      CLocale.GetTextByName("INFO_IMPORTING_AUDIT", "Importing Audit. Please wait..."));
            // Each entry in itemsNotFound would be shown as one log line in ViewLogDialog, as in
            // the toolbar import.
            if (itemsNotFound.Count > 0)
            {
                StringBuilder l_LogBuilder = new StringBuilder();
                foreach (var itemNotFound in itemsNotFound)
                {
                    l_LogBuilder.AppendFormat("Item : {0}, {1}, Short Quantity : {2}",
                                                 (itemNotFound.Item1 ?? ""),
                                                 (itemNotFound.Item2 ?? ""),
                                                 itemNotFound.Item2 ?? "");
                    l_LogBuilder.AppendLine();
                }
                using (ViewLogDialog dlg = new ViewLogDialog())
                {
                    dlg.LogText = l_LogBuilder.ToString();
                    dlg.ShowDialog();
                }
                l_LogBuilder.Clear();
                l_LogBuilder.Length = 0;
                l_LogBuilder = null;
            }
            if (importExportCompletedSunccessfully)
            {
                ElteRio.Windows.Msg.Info(CLocale.GetTextByName("INFO_SUCCESS_IMPORTING_AUDIT", "Inventory Audit imported successfully!"),
                                                null);
            }
        }
        /// <summary>
        /// Export handler raised by the summary grid. It works the same way as
        /// btnExportItemsSummary_Click, handing the chosen path to ExportStockAuditSummaryDetails
        /// in a background Task while a wait dialog is shown.
        /// </summary>
        private void GridStockItemSummary__OnExport(System.Data.DataTable dataSource)
        {
            ElteRio.LinkedPOS.Exceptions.enReturnCode retCode = ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS;
            string filePath = "";
            bool importExportCompletedSunccessfully = false;

            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.RestoreDirectory = false;
                sfd.Filter = "Excel files (*.xlsx)|*.xlsx";
                if (sfd.ShowDialog(this) != DialogResult.OK)
                    return;
                filePath = sfd.FileName;
            }

            Task.Run(delegate ()
            {
                try
                {
                    // The file's contents are decided by ExportStockAuditSummaryDetails, not by
                    // the grid's current display.
                    retCode = CClientContext.Current.LinkedPOS.ExportStockAuditSummaryDetails(filePath);
                    if (retCode != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
                    {
                        CUtility.InvokeUIMethod(this.FindForm(), () => ElteRio.Windows.Msg.Err(CLocale.GetErrMsg(retCode), this.FindForm()));
                        return;
                    }
                    importExportCompletedSunccessfully = true;
                }
                catch (Exception exc)
                {
                    CLoggingHelper.INSTANCE.Write(exc);
                    CUtility.InvokeUIMethod(this.FindForm(), delegate ()
                    {
                        ElteRio.Windows.Msg.Err(CLocale.GetErrMsg(ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_DATA_OPERATION_FAILED), this.FindForm());
                    });
                }
                finally
                {
                    WaitDialog.HideWaitDialog();
                }
            });
            ElteRio.Windows.WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_EXPORTING_AUDIT", "Exporting Inventory Audit. Please wait..."),
                                                      CLocale.GetTextByName("INFO_EXPORTING_AUDIT", "Exporting Audit. Please wait..."));

            if (importExportCompletedSunccessfully)
            {
                ElteRio.Windows.Msg.Info(CLocale.GetTextByName("INFO_SUCCESS_EXPORTING_AUDIT", "Inventory Audit exported successfully!"),
                                                null);
            }
        }
        #region AddUpdateStockAuditSummaryItem
        /// <summary>
        /// Chooses the row to fill: the row passed in, otherwise the row already mapped to this
        /// record, otherwise a newly added row. It writes the record's fields into cells by column
        /// key, then sets the row Tag and the map entry. The remove and edit handlers rely on that
        /// Tag and map to get the record back. A null record changes nothing.
        /// </summary>
        private void AddUpdateStockAuditSummaryItem(VMItemsStockAuditDetails _ItemStockAuditSummary, iGRow _GridRow = null)
        {
            if (_ItemStockAuditSummary == null)
                return;

            if (_GridRow == null)
            {
                // A record already shown is updated in its existing row, so calling this again
                // with the same record does not add a second row.
                if (m_ItemStockAuditSummaryRowMap.ContainsKey(_ItemStockAuditSummary))
                {
                    _GridRow = this.m_ItemStockAuditSummaryRowMap[_ItemStockAuditSummary];
                }
                else
                {
                    _GridRow = this.GridStockItemSummary.AddRow();
                }
            }

            if (!this.m_IsReadOnly)
            {
                // Only editable dialogs get the taller rows and the remove image in column 0;
                // read-only rows keep the grid's default height and an empty first cell.
                _GridRow.Height = 26;
                iGCell RemoveButton = _GridRow.Cells[0];
                RemoveButton.ImageIndex = 0;
                // The remove cell cannot be edited or selected, so a click on it reaches
                // GridStockItemSummary_CellMouseUp without starting an edit.
                RemoveButton.ReadOnly = iGBool.True;
                RemoveButton.Selectable = iGBool.False;
                RemoveButton.ImageAlign = iGContentAlignment.MiddleCenter;
            }
            // SetCellValue addresses cells by column key, so these names must match the keys of
            // the grid's columns; OnCellValueChanged also relies on the "StockCounted" key.
            GridStockItemSummary.SetCellValue(_GridRow, "ItemCode", _ItemStockAuditSummary.ItemCode);
            GridStockItemSummary.SetCellValue(_GridRow, "InternationalItemCode", _ItemStockAuditSummary.InternationalItemCode);
            GridStockItemSummary.SetCellValue(_GridRow, "InternalItemCode", _ItemStockAuditSummary.InternalItemCode);
            GridStockItemSummary.SetCellValue(_GridRow, "ItemName", _ItemStockAuditSummary.ItemName);
            GridStockItemSummary.SetCellValue(_GridRow, "ItemDescription", _ItemStockAuditSummary.ItemDescription);
            GridStockItemSummary.SetCellValue(_GridRow, "UnitOfMeasureName", _ItemStockAuditSummary.UnitOfMeasureName);
            GridStockItemSummary.SetCellValue(_GridRow, "StockAvailable", _ItemStockAuditSummary.StockAvailable);
            GridStockItemSummary.SetCellValue(_GridRow, "StockInShop", _ItemStockAuditSummary.StockInShop);
            GridStockItemSummary.SetCellValue(_GridRow, "StockInStoreroom", _ItemStockAuditSummary.StockInStoreroom);
            GridStockItemSummary.SetCellValue(_GridRow, "StockCounted", _ItemStockAuditSummary.StockCounted);
            GridStockItemSummary.SetCellValue(_GridRow, "StockShort", _ItemStockAuditSummary.StockShort);
            GridStockItemSummary.SetCellValue(_GridRow, "StockOver", _ItemStockAuditSummary.StockOver);
            GridStockItemSummary.SetCellValue(_GridRow, "CashDifference", _ItemStockAuditSummary.CashDifference);
            GridStockItemSummary.SetCellValue(_GridRow, "StockAuditComments", _ItemStockAuditSummary.StockAuditComments);

            // The Tag and the map entry are set after the cells are filled, and they make the row
            // and the record resolve to each other.
            _GridRow.Tag = _ItemStockAuditSummary;
            this.m_ItemStockAuditSummaryRowMap[_ItemStockAuditSummary] = _GridRow;
        }
        #endregion
        /// <summary>
        /// Opens a print preview of the summary grid as it is currently displayed.
        /// </summary>
        private void btnPrintGridStockItemSummary_Click(object sender, EventArgs e)
        {
            GridStockItemSummary.PrintPreview();
        }

        /// <summary>
        /// Writes the summary grid as displayed into a new xlsx workbook. Each column with
        /// non-blank header text becomes a sheet column, and each grid row becomes a sheet row
        /// holding the raw cell values. The file stream is opened before any work starts. The
        /// workbook is built and saved by the delegate run by ShowWaitDialog, and Explorer is
        /// opened with the saved file selected.
        /// </summary>
        private void btnExportGridStockItemSummary_Click(object sender, EventArgs e)
        {
            string filePath = "";
            bool importExportCompletedSunccessfully = false;

            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.RestoreDirectory = false;
                // The filter string ends with a semicolon after the pattern, so the dialog's
                // pattern list is "*.xlsx;".
                sfd.Filter = "Excel Sheet (*.xlsx)|*.xlsx;";
                if (sfd.ShowDialog(this) != DialogResult.OK)
                    return;
                filePath = sfd.FileName;
            }

            System.IO.FileStream fs = null;
            try
            {
                // File.Create truncates an existing file, so no bytes of an older, longer workbook
                // remain after the new one.
                fs = System.IO.File.Create(filePath);
            }
            catch (Exception exc)
            {
                // If the file cannot be created, the failure is logged with the heading text, an
                // error is shown, and the method returns before any wait dialog appears.
                CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.ERROR, "Failed to export data of " + lblHeading.Text + ".");
                CLoggingHelper.INSTANCE.Write(exc);

                CUtility.InvokeUIMethod(this.FindForm(), delegate ()
                    {
                        ElteRio.Windows.Msg.Err(CLocale.GetTextByName("ERR_FAILED_EXPORTING_DATA", "Error occurred while exporting data."), null);
                        return;
                    });
                return;
            }

            int nColCount = GridStockItemSummary.Cols.Count;
            int nRowCount = GridStockItemSummary.Rows.Count;

            // An empty grid closes the stream and returns without a message, which leaves the file
            // that File.Create made at zero length.
            if (nRowCount <= 0)
            {
                CDisposable.DisposeSafely(fs);
                return;
            }

            // The third argument is the work to run while the wait dialog is shown; the success
            // flag it sets is read after ShowWaitDialog returns.
            ElteRio.Windows.WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_EXPORTING_DATA", "Exporting data. Please wait..."),
                                            CLocale.GetTextByName("INFO_EXPORTING_DATA", "Exporting data. Please wait..."),
                                            delegate ()
                                            {
                                                try
                                                {
                                                    using (var excel = new ExcelPackage())
                                                    {
                                                        // The worksheet is named after the dialog's heading
                                                        // text, and every column gets the same default
                                                        // width.
                                                        var wsItems = excel.Workbook.Worksheets.Add(lblHeading.Text);
                                                        wsItems.DefaultColWidth = 25;
                                                        string colHeaderText = "";
                                                        int rowCount = 1;
                                                        int colCount = 1;

                                                        // Maps grid column index to sheet column. Columns
                                                        // with blank header text are skipped, so sheet
                                                        // columns stay contiguous. Example: if grid column 0
                                                        // has no text and columns 1 and 2 do, the map is
                                                        // {1→1, 2→2}.
                                                        Dictionary<int, int> dictColPos = new Dictionary<int, int>();
                                                        for (int ii = 0; ii < nColCount; ii++)
                                                        {
                                                            colHeaderText = Convert.ToString(GridStockItemSummary.Cols[ii].Text ?? "");
                                                            if (string.IsNullOrWhiteSpace(colHeaderText))
                                                                continue;
                                                            dictColPos.Add(ii, colCount);
                                                            // Row 1 holds the styled header cells; data starts
                                                            // at row 2.
                                                            wsItems.Cells[rowCount, colCount].Value = colHeaderText;
                                                            wsItems.Cells[rowCount, colCount].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                                            wsItems.Cells[rowCount, colCount].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                                            wsItems.Cells[rowCount, colCount].Style.Font.Bold = true;
                                                            wsItems.Cells[rowCount, colCount].Style.Font.Color.SetColor(Color.White);
                                                            wsItems.Cells[rowCount, colCount].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);
                                                            colCount++;
                                                        }
                                                        for (int rr = 0; rr < nRowCount; rr++)
                                                        {
                                                            // rowCount starts at the header row, so grid row rr
                                                            // lands on sheet row rr + 2.
                                                            rowCount++;
                                                            // The progress text shows a one-based row number,
                                                            // and DoEvents lets the dialog repaint between rows.
                                                            ElteRio.Windows.WaitDialog.UpdateWaitDialogMessage(String.Format("Exporting {0}/{1}...", rr + 1, nRowCount));
                                                            Application.DoEvents();
                                                            foreach (var key in dictColPos.Keys)
                                                            {
                                                                // Values are copied as stored in the grid cells, not
                                                                // as formatted display text, and only for the
                                                                // columns kept in dictColPos.
                                                                wsItems.Cells[rowCount, dictColPos[key]].Value = GridStockItemSummary.Cells[rr, key].Value;
                                                            }
                                                        }

                                                        try
                                                        {
                                                            // The workbook is written to the stream opened
                                                            // earlier. On failure the error is logged and shown,
                                                            // and the delegate returns; the finally block below
                                                            // still disposes the stream.
                                                            excel.SaveAs(fs);
                                                        }
                                                        catch (Exception exc)
                                                        {
                                                            CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.ERROR, "Failed to export data of " + lblHeading.Text + ".");
                                                            CLoggingHelper.INSTANCE.Write(exc);

                                                            CUtility.InvokeUIMethod(this.FindForm(), delegate ()
                                                            {
                                                                ElteRio.Windows.Msg.Err(CLocale.GetTextByName("ERR_FAILED_EXPORTING_DATA", "Error occurred while exporting data."), null);
                                                                return;
                                                            });
                                                            return;
                                                        }

                                                        // Explorer's /select switch opens the containing
                                                        // folder with the saved file highlighted. This runs
                                                        // only after SaveAs has succeeded.
                                                        System.Diagnostics.Process.Start("explorer.exe", "/select, \"" + filePath + "\"");
                                                        importExportCompletedSunccessfully = true;
                                                    }
                                                }
                                                catch (Exception exc)
                                                {
                                                    CLoggingHelper.INSTANCE.Write(exc);
                                                    CUtility.InvokeUIMethod(this.FindForm(), delegate ()
                                                    {
                                                        ElteRio.Windows.Msg.Err(CLocale.GetTextByName("ERR_FAILED_EXPORTING_DATA", "Error occurred while exporting data."), null);
                                                        return;
                                                    });
                                                }
                                                finally
                                                {
                                                    // The stream is disposed on every path through the
                                                    // delegate, whether the save succeeds, fails or
                                                    // throws.
                                                    if (fs != null)
                                                    {
                                                        CDisposable.DisposeSafely(fs);
                                                    }
                                                }
                                            });

            // The success message depends on the flag, which the delegate sets only after the save
            // succeeds and Explorer has been started.
            if (importExportCompletedSunccessfully)
            {
                ElteRio.Windows.Msg.Info(CLocale.GetTextByName("INFO_SUCCESS_EXPORTING_DATA", "Data exported successfully!"),
                                                null);
            }
        }
        #endregion Methods
    }
}
