/*
 * Exports the batch grid to an .xlsx workbook, spreads a counted quantity across an item's audit
 * batch rows, checks items against the sellable-item cache, and moves the audit record between
 * statuses from the dialog buttons. Export opens the target file stream first, then builds and
 * saves the workbook inside a wait-dialog callback that reports success through a local flag. The
 * batch split saves each touched row at once through SaveUpdateItemStockAuditDetails. It calls
 * itself once when an item has no rows yet and has to be added to the audit. The status handlers
 * share one pattern: check the reference number, collect comments, stamp the shared
 * ItemsStockAudit record, save, then raise the dialog event and close.
 */
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.IntegrationKit.ViewModels;
using ElteRio.Windows;
using ElteRio.WhiteLabel;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using TenTec.Windows.iGridLib;

#pragma warning disable 1591

namespace ElteRio.LinkedPOS
{
    public partial class ItemStockAuditDialog : ThemedForm
    {
        #region EXPORT
        /// <summary>
        /// Asks for a target path, opens the file stream, writes one header row from the grid
        /// columns that have header text, then one sheet row per grid row, and saves. The stream is
        /// opened before any workbook work, so a file that is locked or cannot be written fails
        /// before the wait dialog appears.
        /// </summary>
        private void btnExportGridStockItemBatches_Click(object sender, EventArgs e)
        {
            String filePath = "";
            // Set only inside the wait-dialog callback and read after ShowWaitDialog returns, so
            // the success message appears only when the save and the Explorer launch both ran
            // without throwing.
            bool importExportCompletedSunccessfully = false;

            using (var saveDialog = new SaveFileDialog())
            {
                // With RestoreDirectory false, the folder the user browses to is not put back as
                // the process current directory after the dialog closes.
                saveDialog.RestoreDirectory = false;
                saveDialog.Filter = "Excel Sheet (*.xlsx)|*.xlsx;";

                if (saveDialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                filePath = saveDialog.FileName;
            }

            FileStream fs = null;
            try
            {
                // FileMode.Create creates the file or truncates an existing one, and
                // FileShare.None keeps other processes from opening it until the stream is
                // disposed in the callback's finally block.
                fs = new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.None);
            }
            catch (Exception ex)
            {
                CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Error, "Failed to export data of " + lblHeading.Text + ".");
                CLoggingHelper.INSTANCE.Write(ex);
                CUtility.InvokeUIMethod(this.FindForm(), () =>
                {
                    Msg.Err(CLocale.GetTextByName("ERR_FAILED_EXPORTING_DATA", "Error occurred while exporting data."));
                });

                return;
            }

            int nColCount = GridStockItemBatches.Cols.Count;
            int nRowCount = GridStockItemBatches.Rows.Count;

            // An empty grid closes the stream and returns without any message, and the wait dialog
            // is never shown.
            if (nRowCount <= 0)
            {
                CDisposable.DisposeSafely(fs);
                return;
            }

            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_EXPORTING_DATA", "Exporting data. Please wait..."),
                                      CLocale.GetTextByName("INFO_EXPORTING_DATA", "Exporting data. Please wait..."),
                                      () =>
            {
                try
                {
                    using (var excelPackage = new ExcelPackage())
                    {
                        // The worksheet takes the dialog heading as its name.
                        var worksheet = excelPackage.Workbook.Worksheets.Add(lblHeading.Text);
                        worksheet.DefaultColWidth = 25d;

                        string sColText = "";
                        int nSheetRow = 1;
                        int nSheetCol = 1;
                        // Maps a grid column index to a sheet column, so blank-header grid columns
                        // are dropped and the sheet columns stay contiguous. For example, grid
                        // columns "", "Batch", "", "Qty" give {1→1, 3→2}.
                        Dictionary<int, int> nExportedColMapping = new Dictionary<int, int>();

                        for (int i = 0; i < nColCount; i++)
                        {
                            sColText = Convert.ToString(GridStockItemBatches.Cols[i].Text ?? "");

                            if (string.IsNullOrWhiteSpace(sColText))
                            {
                                continue;
                            }

                            nExportedColMapping.Add(i, nSheetCol);

                            worksheet.Cells[nSheetRow, nSheetCol].Value = sColText;
                            worksheet.Cells[nSheetRow, nSheetCol].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            worksheet.Cells[nSheetRow, nSheetCol].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[nSheetRow, nSheetCol].Style.Font.Bold = true;
                            worksheet.Cells[nSheetRow, nSheetCol].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[nSheetRow, nSheetCol].Style.Border.BorderAround(ExcelBorderStyle.Thin, Color.White);

                            nSheetCol++;
                        }

                        // Row 1 holds the headers, and the counter is advanced before each write,
                        // so grid row r lands on sheet row r + 2.
                        for (int r = 0; r < nRowCount; r++)
                        {
                            nSheetRow++;
                            WaitDialog.UpdateWaitDialogMessage(string.Format("Exporting {0}/{1}...", r + 1, nRowCount));
                            // Pumps pending window messages so the updated progress text can
                            // repaint during a long export.
                            Application.DoEvents();

                            foreach (int iCol in nExportedColMapping.Keys)
                            {
                                // Copies the cell's raw Value rather than its display text, so
                                // numbers and dates reach Excel as typed values.
                                worksheet.Cells[nSheetRow, nExportedColMapping[iCol]].Value = GridStockItemBatches.Cells[r, iCol].Value;
                            }
                        }

                        // A failed save logs the error, shows the message and returns from the
                        // callback. The finally block still closes the stream, and the success
                        // flag stays false.
                        try
                        {
                            excelPackage.SaveAs(fs);
                        }
                        catch (Exception ex)
                        {
                            CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Error, "Failed to export data of " + lblHeading.Text + ".");
                            CLoggingHelper.INSTANCE.Write(ex);
                            CUtility.InvokeUIMethod(this.FindForm(), () => Msg.Err(CLocale.GetTextByName("ERR_FAILED_EXPORTING_DATA", "Error occurred while exporting data.")));
                            return;
                        }

                        // Opens Explorer with the saved file selected. This runs before the flag
                        // is set, so if the launch throws, the outer catch reports an export error
                        // even though the file was already written.
                        System.Diagnostics.Process.Start("explorer.exe", "/select, \"" + filePath + "\"");
                        importExportCompletedSunccessfully = true;
                    }
                }
                catch (Exception ex)
                {
                    CLoggingHelper.INSTANCE.Write(ex);
                    CUtility.InvokeUIMethod(this.FindForm(), () => Msg.Err(CLocale.GetTextByName("ERR_FAILED_EXPORTING_DATA", "Error occurred while exporting data.")));
                }
                finally
                {
                    // Runs on every path out of the callback, so the stream opened before the wait
                    // dialog is always released here.
                    if (fs != null)
                    {
                        CDisposable.DisposeSafely(fs);
                    }
                }

            });

            if (importExportCompletedSunccessfully)
            {
                Msg.Info(CLocale.GetTextByName("INFO_SUCCESS_EXPORTING_DATA", "Data exported successfully!"));
            }
        }
        #endregion

        /// <summary>
        /// Clears both grids and both row maps before the reload starts, so the reload does not
        /// append to stale rows or keys. The load then runs on a thread-pool task that is not
        /// awaited, and the wait dialog is shown after it has started.
        /// </summary>
        private void RefreshSummaryAndInventoryGrids()
        {
            GridStockItemSummary.Rows.Clear();
            GridStockItemBatches.Rows.Clear();
            m_ItemStockAuditDetailRowMap.Clear();
            m_ItemStockAuditSummaryRowMap.Clear();
            Task.Run(() => LoadSummaryAndInventoryGrids());

            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_IMPORTING_AUDIT", "Importing Inventory Audit. Please wait..."),
            CLocale.GetTextByName("INFO_IMPORTING_AUDIT", "Importing Audit. Please wait..."));
        }

        /// <summary>
        /// Fills the item's batches in serial-number order, each up to its StockAvailable. The
        /// batch where the count runs out gets the partial count and a shortage, and every later
        /// batch is fully short. Any surplus goes to the first zero-stock batch, or else is added
        /// to the last non-zero batch. With no matching row, the item is added to the audit and the
        /// method runs again on the new rows.
        /// </summary>
        private void SplitStockCountedAmongBatches(List<VMItemsStockAuditDetails> _ItemStockAuditDetailsList, string _ItemId, string _ItemCode, decimal _StockCounted, VMItemsStockAuditDetails impItem = null)
        {
            if (_ItemStockAuditDetailsList == null || _ItemStockAuditDetailsList.Count == 0)
            {
                return;
            }

            // A negative count is treated as zero, so every matching non-zero batch ends up fully
            // short.
            if (_StockCounted < 0)
            {
                _StockCounted = 0;
            }

            bool bIsStockInfoExist = false;
            VMItemsStockAuditDetails itemToUpdate = null;
            VMItemsStockAuditDetails itemForSplitInventory = null;
            List<VMItemsStockAuditDetails> zeroStockItemList = new List<VMItemsStockAuditDetails>();
            int nLen = _ItemStockAuditDetailsList.Count;
            // Sorting builds a new list, so the caller's list order is unchanged, but the row
            // objects are shared, and the updates below are visible through the caller's list.
            _ItemStockAuditDetailsList = _ItemStockAuditDetailsList.OrderBy(isad => isad.ItemStockAuditSerialNumber).ToList();

            for (int i = 0; i < nLen; i++)
            {
                itemToUpdate = _ItemStockAuditDetailsList[i];

                if (itemToUpdate == null)
                {
                    continue;
                }

                // The id match ignores case. The code filter applies only when both the argument
                // and the row carry a non-blank code.
                if (string.Compare(itemToUpdate.ItemIdFK, _ItemId, true) != 0)
                {
                    continue;
                }

                if (!string.IsNullOrWhiteSpace(_ItemCode) && !string.IsNullOrWhiteSpace(itemToUpdate.ItemCode)
                    && string.Compare(_ItemCode, itemToUpdate.ItemCode, true) != 0)
                {
                    continue;
                }

                bIsStockInfoExist = true;

                // Zero-stock batches take no count in this pass. They are kept as the place to put
                // any surplus after the loop.
                if (itemToUpdate.StockAvailable == 0)
                {
                    zeroStockItemList.Add(itemToUpdate);
                    continue;
                }

                // When the loop ends, this holds the last matching non-zero batch in serial order,
                // which is where surplus goes if there is no zero-stock batch.
                itemForSplitInventory = itemToUpdate;
                VMItem itemInfo = CClientContext.Current.LinkedPOS.Cache.GetSellableItemsById(itemToUpdate.ItemIdFK);

                if (itemInfo != null)
                {
                    itemToUpdate.SellingPricePerUnit = itemInfo.SellingPricePerUnit;
                }

                // Example with batches of 10, 5 and 8 and a count of 12. Batch 1 is counted 10,
                // leaving 2. Batch 2 is counted 2 and short 3, with CashDifference −3 × price,
                // leaving 0. Batch 3 is counted 0 and short 8.
                if (_StockCounted == itemToUpdate.StockAvailable)
                {
                    itemToUpdate.StockCounted = _StockCounted;
                    itemToUpdate.StockOver = 0.0000m;
                    itemToUpdate.StockShort = 0.0000m;
                    itemToUpdate.CashDifference = 0.0000m;
                    _StockCounted = 0;
                }
                else if (_StockCounted > itemToUpdate.StockAvailable)
                {
                    // A batch that is filled completely records no overage here. Any surplus is
                    // recorded only after the loop.
                    itemToUpdate.StockCounted = itemToUpdate.StockAvailable;
                    itemToUpdate.StockOver = 0.0000m;
                    itemToUpdate.StockShort = 0.0000m;
                    itemToUpdate.CashDifference = 0.0000m;
                    _StockCounted -= itemToUpdate.StockAvailable;
                }
                else if (_StockCounted < itemToUpdate.StockAvailable)
                {
                    // After an earlier batch has used up the count, every later batch reaches the
                    // else branch and is recorded as fully short.
                    if (_StockCounted > 0.0000m)
                    {
                        itemToUpdate.StockCounted = _StockCounted;
                        itemToUpdate.StockOver = 0.0000m;
                        itemToUpdate.StockShort = itemToUpdate.StockAvailable - _StockCounted;
                        itemToUpdate.CashDifference = -1.0000m * (itemToUpdate.SellingPricePerUnit * itemToUpdate.StockShort);
                        _StockCounted = 0;
                    }
                    else
                    {
                        itemToUpdate.StockCounted = 0.0000m;
                        itemToUpdate.StockOver = 0.0000m;
                        itemToUpdate.StockShort = itemToUpdate.StockAvailable;
                        itemToUpdate.CashDifference = -1.0000m * (itemToUpdate.SellingPricePerUnit * itemToUpdate.StockShort);
                        _StockCounted = 0;
                    }
                }

                itemToUpdate.Action = enAction.Update;
                // Each matching non-zero batch is saved as soon as it is updated, one service call
                // per batch.
                CClientContext.Current.LinkedPOS.SaveUpdateItemStockAuditDetails(itemToUpdate);
            }

            // Runs only if count is left over and at least one row matched. Example with batches
            // of 10 and 0 and a count of 13: the first batch is counted 10, then the zero-stock
            // batch is counted 3 and over 3, with CashDifference +3 × price.
            if (_StockCounted > 0.0000m && bIsStockInfoExist != false)
            {
                if (zeroStockItemList.Count > 0)
                {
                    /* Adjust extra inventory into the first zero-stock batch. */

                    itemToUpdate = zeroStockItemList[0];
                    itemToUpdate.StockCounted = _StockCounted;
                    itemToUpdate.StockOver = _StockCounted;
                    itemToUpdate.StockShort = 0.0000m;

                    VMItem itemInfo = CClientContext.Current.LinkedPOS.Cache.GetSellableItemsById(itemToUpdate.ItemIdFK);
                    if (itemInfo != null)
                    {
                        itemToUpdate.SellingPricePerUnit = itemInfo.SellingPricePerUnit;
                    }

                    itemToUpdate.CashDifference = itemToUpdate.SellingPricePerUnit * itemToUpdate.StockOver;

                    itemToUpdate.Action = enAction.Update;
                    CClientContext.Current.LinkedPOS.SaveUpdateItemStockAuditDetails(itemToUpdate);
                }
                else if (itemForSplitInventory != null)
                {
                    /* Update old audit to adjust inventory.*/

                    itemForSplitInventory.StockCounted += _StockCounted;
                    // Example with batches of 10 and 5 and a count of 18: both are filled, and the
                    // remaining 3 goes to the 5-batch, which becomes counted 8 and over 3. Its
                    // shortage was zero, so CashDifference is price × StockOver.
                    itemForSplitInventory.StockOver += _StockCounted;

                    VMItem itemInfo = CClientContext.Current.LinkedPOS.Cache.GetSellableItemsById(itemForSplitInventory.ItemIdFK);
                    if (itemInfo != null)
                    {
                        itemForSplitInventory.SellingPricePerUnit = itemInfo.SellingPricePerUnit;
                    }

                    itemForSplitInventory.CashDifference = itemForSplitInventory.SellingPricePerUnit * itemForSplitInventory.StockOver;

                    itemForSplitInventory.Action = enAction.Update;
                    CClientContext.Current.LinkedPOS.SaveUpdateItemStockAuditDetails(itemForSplitInventory);
                }
            }
            /* Adding new item to audit and adjust inventory. */
            else if (!bIsStockInfoExist)
            {
                // Looks up the item by id first, then by the imported row's code. A code match
                // still needs the cache item's own id for adding and matching.
                VMItem itemInfo = CClientContext.Current.LinkedPOS.Cache.GetSellableItemsById(_ItemId);

                if (itemInfo == null && impItem != null && !string.IsNullOrEmpty(impItem.ItemCode))                                                                                                                          
                { 
                    itemInfo = CClientContext.Current.LinkedPOS.Cache.GetSellableItemsByCode(impItem.ItemCode);
                }

                if (itemInfo != null)
                {
                    // Replaces the argument with the cache item's id, so the rows returned by
                    // AddItemToItemsStockAudit match in the recursive call even when the item was
                    // found by code.
                    _ItemId = itemInfo.ItemIdFK;
                    List<VMItemsStockAuditDetails> itemStockInfoList = null;
                    CClientContext.Current.LinkedPOS.AddItemToItemsStockAudit(m_ItemsStockAudit.ItemStockAuditPK, _ItemId, ref itemStockInfoList);
                    // The null-conditional gives null for a null list, and null > 0 is false, so
                    // nothing is split when no rows come back.
                    if (itemStockInfoList?.Count > 0)
                    {
                        // The recursive call passes the cache item's code and no imported row, so
                        // it cannot take this add path through a code lookup again.
                        SplitStockCountedAmongBatches(itemStockInfoList, _ItemId, itemInfo.ItemCode, _StockCounted, null);
                    }
                }
                else
                {
                    if (impItem != null)
                    {
                        // An unknown item is only logged; the user sees nothing, and no audit row
                        // is created or changed.
                        CLoggingHelper.INSTANCE.Write("ItemId=" + _ItemId + ", ItemCode=" + impItem.ItemCode + ", ItemName=" + impItem.ItemName + " not found.");
                    }
                    else
                    {
                        CLoggingHelper.INSTANCE.Write("ItemId=" + _ItemId + " not found.");
                    }
                }
            }
        }
        #region "validate available item in master list"
        /// <summary>
        /// Returns true only when the cache holds a sellable item that agrees with every non-blank
        /// value given. An item found by id whose code differs from the given code fails without
        /// trying the code lookup. Example: id "A" is cached with code "X", so passing ("A", "Y")
        /// gives false.
        /// </summary>
        private bool ValidateItem(string _ItemId, string _ItemCode)
        {
            VMItem itemInfo = null;

            if (!string.IsNullOrEmpty(_ItemId))
            {
                itemInfo = CClientContext.Current.LinkedPOS.Cache.GetSellableItemsById(_ItemId);
            }

            if (itemInfo != null)
            {
                if (!string.IsNullOrWhiteSpace(_ItemCode) && string.Compare(_ItemCode, itemInfo.ItemCode, true) != 0)
                {
                    itemInfo = null;
                }
            }
            else if (!string.IsNullOrWhiteSpace(_ItemCode))
            {
                itemInfo = CClientContext.Current.LinkedPOS.Cache.GetSellableItemsByCode(_ItemCode);

                // When the lookup had to go by code, a non-blank id must also match the found
                // item's id, ignoring case.
                if (itemInfo != null && !string.IsNullOrWhiteSpace(_ItemId) && string.Compare(_ItemId, itemInfo.ItemIdFK, true) != 0)
                {
                    itemInfo = null;
                }
            }

            return itemInfo != null;
        }
        #endregion
        /// <summary>
        /// Needs a reference number and confirmed comments. It then stamps the completion fields,
        /// sets the status to WaitingForVerification and saves. If the save does not return
        /// Success, the dialog stays open and this handler shows no message.
        /// </summary>
        private void btnComplete_Click(object sender, System.EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(fldReferenceNumber._Value))
            {
                Msg.Err(string.Format(CLocale.GetTextByName("ERR_FIELD_VALUE_EMPTY", "{0} is empty. Please enter {0}."),
                    fldReferenceNumber._LabelDisplayText));
                fldReferenceNumber.Focus();

                return;
            }

            using (ItemStockAuditCommentsDialog f = new ItemStockAuditCommentsDialog() { Title = "COMPLETED_BY_COMMENTS" })
            {
                if (f.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                ItemsStockAudit.AuditReferenceNumber = fldReferenceNumber._Value;
                ItemsStockAudit.OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice;
                ItemsStockAudit.OfficeName = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOfficeName;
                ItemsStockAudit.AuditDescription = fldAuditDescription._Value;
                ItemsStockAudit.ItemsStockAuditStatusIdFK = (int)enItemStockAuditStatus.WaitingForVerification;
                ItemsStockAudit.ItemsStockAuditStatusName = CLocale.GetTextByName(enItemStockAuditStatus.WaitingForVerification.ToString());
                ItemsStockAudit.CompletedDate = CUtility.GetCurrentDateTime();
                ItemsStockAudit.CompletedBy = CClientContext.Current.LinkedPOS.CurrentUser.UserId;
                ItemsStockAudit.CompletedByComments = f.CommentsText;
                ItemsStockAudit.Action = enAction.Update;

                if (CClientContext.Current.LinkedPOS.SaveUpdateItemStockAudit(ItemsStockAudit) == enReturnCode.Success)
                {
                    // Marks the list for refresh and raises OnOKDialog before closing, only after
                    // a successful save.
                    m_RefreshList = true;
                    if (OnOKDialog != null)
                        OnOKDialog();
                    Close();
                }
            }
        }

        /// <summary>
        /// Same flow as completion, but it sets the status to WaitingForApproval and stamps the
        /// verification fields.
        /// </summary>
        private void btnVerify_Click(object sender, System.EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(fldReferenceNumber._Value))
            {
                Msg.Err(string.Format(CLocale.GetTextByName("ERR_FIELD_VALUE_EMPTY", "{0} is empty. Please enter {0}."),
                    fldReferenceNumber._LabelDisplayText));
                fldReferenceNumber.Focus();

                return;
            }

            using (ItemStockAuditCommentsDialog f = new ItemStockAuditCommentsDialog() { Title = "VERIFIED_BY_COMMENTS" })
            {
                if (f.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                ItemsStockAudit.AuditReferenceNumber = fldReferenceNumber._Value;
                ItemsStockAudit.AuditDescription = fldAuditDescription._Value;
                ItemsStockAudit.OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice;
                ItemsStockAudit.OfficeName = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOfficeName;
                ItemsStockAudit.ItemsStockAuditStatusIdFK = (int)enItemStockAuditStatus.WaitingForApproval;
                ItemsStockAudit.ItemsStockAuditStatusName = CLocale.GetTextByName(enItemStockAuditStatus.WaitingForApproval.ToString());
                ItemsStockAudit.VerifiedDate = CUtility.GetCurrentDateTime();
                ItemsStockAudit.VerifiedBy = CClientContext.Current.LinkedPOS.CurrentUser.UserId;
                ItemsStockAudit.VerifiedByComments = f.CommentsText;
                ItemsStockAudit.Action = enAction.Update;

                if (CClientContext.Current.LinkedPOS.SaveUpdateItemStockAudit(ItemsStockAudit) == enReturnCode.Success)
                {
                    m_RefreshList = true;
                    if (OnOKDialog != null)
                        OnOKDialog();
                    Close();
                }
            }
        }

        /// <summary>
        /// Approval goes through ApproveItemStockAudit rather than the generic save and sets the
        /// status to Completed. Unlike the other status handlers, it reports a failure to the user.
        /// </summary>
        private void btnApprove_Click(object sender, System.EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(fldReferenceNumber._Value))
            {
                Msg.Err(string.Format(CLocale.GetTextByName("ERR_FIELD_VALUE_EMPTY", "{0} is empty. Please enter {0}."),
                    fldReferenceNumber._LabelDisplayText));
                fldReferenceNumber.Focus();

                return;
            }

            using (ItemStockAuditCommentsDialog f = new ItemStockAuditCommentsDialog() { Title = "APPROVED_BY_COMMENTS" })
            {
                if (f.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                ItemsStockAudit.AuditReferenceNumber = fldReferenceNumber._Value;
                ItemsStockAudit.AuditDescription = fldAuditDescription._Value;
                ItemsStockAudit.OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice;
                ItemsStockAudit.OfficeName = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOfficeName;
                ItemsStockAudit.ItemsStockAuditStatusIdFK = (int)enItemStockAuditStatus.Completed;
                ItemsStockAudit.ItemsStockAuditStatusName = CLocale.GetTextByName(enItemStockAuditStatus.Completed.ToString());
                ItemsStockAudit.ApprovedDate = CUtility.GetCurrentDateTime();
                ItemsStockAudit.ApprovedBy = CClientContext.Current.LinkedPOS.CurrentUser.UserId;
                ItemsStockAudit.ApprovedByComments = f.CommentsText;
                ItemsStockAudit.Action = enAction.Update;

                enReturnCode retCode = CClientContext.Current.LinkedPOS.ApproveItemStockAudit(ItemsStockAudit);

                if (retCode == enReturnCode.Success)
                {
                    m_RefreshList = true;
                    if (OnOKDialog != null)
                        OnOKDialog();
                    Close();
                }
                else
                {
                    // Looks up the message for the return code in the current language. When that
                    // lookup yields the generic unknown-error text, the locale text for the code
                    // name is shown without that fallback. Otherwise the mapped message serves as
                    // the default.
                    string sReturnMessage = MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, retCode];
                    if (string.Compare(sReturnMessage, "Unknown error occurred.", true) == 0)
                    {
                        Msg.Err(CLocale.GetTextByName(retCode.ToString()));
                    }
                    else
                    {
                        Msg.Err(CLocale.GetTextByName(retCode.ToString(), sReturnMessage));
                    }
                }
            }
        }

        /// <summary>
        /// Asks for confirmation before the comments dialog, and unlike the other status handlers
        /// it does not require a reference number.
        /// </summary>
        private void btnCancelAudit_Click(object sender, System.EventArgs e)
        {
            if (Msg.Question(CLocale.GetTextByName("QSTN_SURE_TO_CANCEL_AUDIT", "Are you sure you want to cancel Audit?")) != DialogResult.Yes)
            {
                return;
            }

            using (var f = new ItemStockAuditCommentsDialog() { Title = "CANCELLED_BY_COMMENTS" })
            {
                if (f.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                ItemsStockAudit.AuditReferenceNumber = fldReferenceNumber._Value;
                ItemsStockAudit.OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice;
                ItemsStockAudit.OfficeName = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOfficeName;
                ItemsStockAudit.AuditDescription = fldAuditDescription._Value;
                ItemsStockAudit.ItemsStockAuditStatusIdFK = (int)enItemStockAuditStatus.Cancelled;
                ItemsStockAudit.ItemsStockAuditStatusName = CLocale.GetTextByName(enItemStockAuditStatus.Cancelled.ToString());
                // Cancellation is recorded in the Completed date, user and comments fields; there
                // are no separate cancellation fields.
                ItemsStockAudit.CompletedDate = CUtility.GetCurrentDateTime();
                ItemsStockAudit.CompletedBy = CClientContext.Current.LinkedPOS.CurrentUser.UserId;
                ItemsStockAudit.CompletedByComments = f.CommentsText;
                ItemsStockAudit.Action = enAction.Update;

                if (CClientContext.Current.LinkedPOS.SaveUpdateItemStockAudit(ItemsStockAudit) == enReturnCode.Success)
                {
                    m_RefreshList = true;
                    if (OnOKDialog != null)
                        OnOKDialog();
                    Close();
                }
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // The refresh flag is set even on a plain close, and OnCancelDialog is raised instead
            // of OnOKDialog.
            m_RefreshList = true;
            if (OnCancelDialog != null)
                OnCancelDialog();
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container, if one was created, before the base form
            // releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
