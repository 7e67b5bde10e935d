/*
 * Exports a stock audit's items to an Excel sheet and imports counted stock back from one, for
 * this dialog. Export fetches the audit's detail rows and merges rows that share an item ID
 * (ignoring case) into one summary row per item, numbered in the order items first appear. It then
 * writes a title row, a header row and one data row per item with EPPlus into a file created up
 * front. Import fetches the same detail rows and reads rows from a workbook. For each row it
 * resolves the item by ID, then by code within the audit, then by code in the sellable-items cache
 * (adding that item to the audit), and passes the counted stock to SplitStockCountedAmongBatches.
 * Both methods hold a lock on m_ItemsGrid while they run and hide the wait dialog in their main
 * finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ElteRio.LinkedPOS;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.Common;
using ElteRio.Windows;
using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace ElteRio.LinkedPOS
{
    public partial class ItemStockAuditDialog : ThemedForm
    {
        #region #region exports

        /// <summary>
        /// Returns true only when the file is created, the audit has at least one detail row, the
        /// package saves and no exception escapes. The file is created before any data work, so a
        /// bad or locked path fails at once. The stream stays open until the finally block disposes
        /// it.
        /// </summary>
        public bool ExportToExcel(string filePath)
        {
            // Import locks the same object, so an export and an import on this dialog cannot
            // overlap. Message boxes and hiding the wait dialog go through CUtility.InvokeUIMethod
            // with the grid's form.
            lock (m_ItemsGrid)
            {
                bool importExportCompletedSunccessfully = false;

                FileStream fStream = null;
                try
                {
                    // File.Create truncates any existing file at this path, so an earlier export
                    // is replaced.
                    fStream = File.Create(filePath);
                }
                catch (Exception ex)
                {
                    CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.ERROR, "Failed to export Items Inventory Audit.");
                    CLoggingHelper.INSTANCE.Write(ex);

                    CUtility.InvokeUIMethod(m_ItemsGrid.FindForm(),
                        new UIMethodDelegate(() =>
                        {
                            Msg.Info(
                                CLocale.GetTextByName("ERR_FAILED_EXPORTING_AUDIT", "Error occurred while exporting Inventory Audit."));
                        }));

                    // This return comes before the try block at the next step, so on this path
                    // neither the stream disposal nor the HideWaitDialog call in that block's
                    // finally runs.
                    return false;
                }

                try
                {
                    WaitDialog.UpdateWaitDialogMessage(CLocale.GetTextByName("INFO_EXPORTING_AUDIT", "Exporting Inventory Audit. Please wait..."));

                    List<VMItemsStockAuditDetails> tmpItemsStockAuditDetailsList = null;
                    // A failing return code, a null list or an empty list makes the method return
                    // false without a message. The zero-length file just created is left on disk,
                    // and the finally block still closes it and hides the wait dialog.
                    enReturnCode retCode = CClientContext.Current.LinkedPOS.GetItemsStockAuditDetails(ItemsStockAudit.ItemStockAuditPK, out tmpItemsStockAuditDetailsList);

                    if (retCode != enReturnCode.LINKEDPOS_NO_ERROR)
                    {
                        return false;
                    }

                    if (tmpItemsStockAuditDetailsList == null || tmpItemsStockAuditDetailsList.Count == 0)
                    {
                        return false;
                    }

                    // OrdinalIgnoreCase keys mean that IDs such as "ab12" and "AB12" merge into
                    // one summary row.
                    Dictionary<string, VMItemsStockAuditDetails> tmpItemIdItemsStockAuditDetailsMap =
                        new Dictionary<string, VMItemsStockAuditDetails>(StringComparer.OrdinalIgnoreCase);

                    foreach (var tmpItemsStockAuditDetails in tmpItemsStockAuditDetailsList)
                    {
                        if (!tmpItemIdItemsStockAuditDetailsMap.ContainsKey(tmpItemsStockAuditDetails.ItemIdFK))
                        {
                            // The summary object is built by CValueIjector.InjectFrom from the
                            // item's first row. Later rows for the same item add only to the four
                            // stock fields, so code, name and purchase reference number shown in
                            // the sheet come from that first row.
                            VMItemsStockAuditDetails summaryTmpItemsStockAuditDetails = CValueIjector.InjectFrom<VMItemsStockAuditDetails>(new VMItemsStockAuditDetails(),
                                tmpItemsStockAuditDetails);

                            // The serial is the map's size before the add, so items get 1, 2, 3 in
                            // first-seen order. For rows A, B, A the serials are A=1 and B=2, and
                            // the second A row is summed into serial 1.
                            summaryTmpItemsStockAuditDetails.ItemStockAuditSerialNumber = tmpItemIdItemsStockAuditDetailsMap.Count + 1;

                            tmpItemIdItemsStockAuditDetailsMap.Add(tmpItemsStockAuditDetails.ItemIdFK, summaryTmpItemsStockAuditDetails);
                        }
                        else
                        {
                            // The four stock figures are summed per item. For example, two batches
                            // of one item with StockAvailable 5 and 3 export as 8.
                            tmpItemIdItemsStockAuditDetailsMap[tmpItemsStockAuditDetails.ItemIdFK].StockAvailable += tmpItemsStockAuditDetails.StockAvailable;
                            tmpItemIdItemsStockAuditDetailsMap[tmpItemsStockAuditDetails.ItemIdFK].StockCounted += tmpItemsStockAuditDetails.StockCounted;
                            tmpItemIdItemsStockAuditDetailsMap[tmpItemsStockAuditDetails.ItemIdFK].StockOver += tmpItemsStockAuditDetails.StockOver;
                            tmpItemIdItemsStockAuditDetailsMap[tmpItemsStockAuditDetails.ItemIdFK].StockShort += tmpItemsStockAuditDetails.StockShort;
                        }
                    }

                    // Sorting by serial fixes the sheet order to first-seen order instead of
                    // relying on the order of Dictionary.Values.
                    tmpItemsStockAuditDetailsList = tmpItemIdItemsStockAuditDetailsMap.Values.OrderBy(sad => sad.ItemStockAuditSerialNumber).ToList();

                    int count = tmpItemsStockAuditDetailsList.Count;
                    VMItemsStockAuditDetails tmpItemsStockAuditDetails1 = null;


                    using (ExcelPackage excelPackage = new ExcelPackage())
                    {
                        // The localised title plus the audit reference number serves both as the
                        // worksheet name and as the text of the merged A1:G1 title cell.
                        string workSheetName = String.Format("{0}-{1}", CLocale.GetTextByName("INVENTORY_AUDIT", "Inventory Audit"),
                            ItemsStockAudit.AuditReferenceNumber);
                        var ws = excelPackage.Workbook.Worksheets.Add(workSheetName);


                        // Row 1 holds the title, row 2 the column headings, and data starts at row
                        // 3.
                        int rowIndex = 1;

                        // --- Heading Row ---
                        ws.Cells[rowIndex, 1, rowIndex, 7].Merge = true;
                        ws.Cells[rowIndex, 1].Value = workSheetName;
                        ws.Cells[rowIndex, 1].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 1].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#0070C0"));
                        ws.Cells[rowIndex, 1].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 1].Style.Font.Size = 16;
                        ws.Cells[rowIndex, 1].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 1].Style.Border.BorderAround(ExcelBorderStyle.Medium, Color.White);
                        ws.Cells[rowIndex, 1].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                        rowIndex++;

                        // --- Column Headings ---
                        ws.DefaultColWidth = 25;

                        // The seven heading columns must stay in the same order as the values
                        // written in the data loop. Column 1 is Serial, 2 Item Code, 3 Item Name,
                        // 4 Stock Available, 5 Stock Counted, 6 Purchase Reference Number and 7
                        // Item ID.
                        ws.Cells[rowIndex, 1].Value = "Serial";
                        ws.Cells[rowIndex, 1].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 1].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 1].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 1].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 1].Style.Border.BorderAround(ExcelBorderStyle.Medium, Color.White);

                        ws.Cells[rowIndex, 2].Value = "Item Code";
                        ws.Cells[rowIndex, 2].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 2].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 2].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 2].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 2].Style.Border.BorderAround(ExcelBorderStyle.Medium, Color.White);

                        ws.Cells[rowIndex, 3].Value = "Item Name";
                        ws.Cells[rowIndex, 3].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 3].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 3].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 3].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 3].Style.Border.BorderAround(ExcelBorderStyle.Medium, Color.White);

                        ws.Cells[rowIndex, 4].Value = "Stock Available";
                        ws.Cells[rowIndex, 4].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 4].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 4].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 4].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 4].Style.Border.BorderAround(ExcelBorderStyle.Medium, Color.White);

                        ws.Cells[rowIndex, 5].Value = "Stock Counted";
                        ws.Cells[rowIndex, 5].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 5].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 5].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 5].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 5].Style.Border.BorderAround(ExcelBorderStyle.Medium, Color.White);

                        ws.Cells[rowIndex, 6].Value = "Purchase Reference Number";
                        ws.Cells[rowIndex, 6].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 6].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 6].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 6].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 6].Style.Border.BorderAround(ExcelBorderStyle.Medium, Color.White);

                        ws.Cells[rowIndex, 7].Value = "Item ID";
                        ws.Cells[rowIndex, 7].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 7].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 7].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 7].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 7].Style.Border.BorderAround(ExcelBorderStyle.Medium, Color.White);


                        // --- Data Rows ---
                        for (int i = 0; i < count; i++)
                        {
                            tmpItemsStockAuditDetails1 = tmpItemsStockAuditDetailsList[i];

                            // rowIndex is advanced before each write, so with 4 items the data
                            // fills rows 3 to 6, that is rows 3 to count + 2.
                            rowIndex++;

                            // Only the summed Available and Counted figures are written. The
                            // summed StockOver and StockShort values are not exported.
                            ws.Cells[rowIndex, 1].Value = tmpItemsStockAuditDetails1.ItemStockAuditSerialNumber;
                            ws.Cells[rowIndex, 2].Value = tmpItemsStockAuditDetails1.ItemCode;
                            ws.Cells[rowIndex, 3].Value = tmpItemsStockAuditDetails1.ItemName;
                            ws.Cells[rowIndex, 4].Value = tmpItemsStockAuditDetails1.StockAvailable;
                            ws.Cells[rowIndex, 5].Value = tmpItemsStockAuditDetails1.StockCounted;
                            ws.Cells[rowIndex, 6].Value = tmpItemsStockAuditDetails1.PurchaseReferenceNumber;
                            ws.Cells[rowIndex, 7].Value = tmpItemsStockAuditDetails1.ItemIdFK;
                        }


                        try
                        {
                            // The package is written into the stream opened at the start. If that
                            // fails, the error is logged, the user sees the export error and the
                            // method returns false. This return is inside the outer try, so the
                            // finally block still closes the stream and hides the wait dialog.
                            excelPackage.SaveAs(fStream);
                        }
                        catch (Exception exc)
                        {
                            CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.ERROR, "Failed to export Items Inventory Audit.");
                            CLoggingHelper.INSTANCE.Write(exc);

                            CUtility.InvokeUIMethod(m_ItemsGrid.FindForm(),
                                new UIMethodDelegate(() =>
                                {
                                    Msg.Info(
                                        CLocale.GetTextByName("ERR_FAILED_EXPORTING_AUDIT", "Error occurred while exporting Inventory Audit."));
                                }));

                            return false;
                        }

                        // After a successful save, a process is started with the file's folder as
                        // the file name and a "/select" argument that quotes the full file path.
                        // The stream is still open at this point and is closed only in the finally
                        // block.
                        System.Diagnostics.Process.Start(Path.GetDirectoryName(filePath), "/select, \"" + filePath + "\"");
                    }

                    // This line is reached only after SaveAs returned and the process start did
                    // not throw.
                    importExportCompletedSunccessfully = true;
                }
                catch (Exception ex)
                {
                    // Any other failure, including one from Process.Start after a successful save,
                    // is logged and reported, and the method returns false.
                    CLoggingHelper.INSTANCE.Write(ex);

                    CUtility.InvokeUIMethod(m_ItemsGrid.FindForm(),
                        new UIMethodDelegate(() =>
                        {
                            Msg.Info(
                                CLocale.GetTextByName("ERR_FAILED_EXPORTING_AUDIT", "Error occurred while exporting Inventory Audit."));
                        }));
                }
                finally
                {
                    if (fStream != null)
                    {
                        // Closing the stream here releases the file handle on every path that
                        // reaches this finally block.
                        CDisposable.DisposeSafely(fStream);
                    }

                    CUtility.InvokeUIMethod(m_ItemsGrid.FindForm(),
                    new UIMethodDelegate(() =>
                    {
                        WaitDialog.HideWaitDialog();
                    }));
                }

                return importExportCompletedSunccessfully;
            }
        }

        #endregion #region exports


        #region #region imports

        /// <summary>
        /// Returns true when every imported row has been processed, even if some items were not
        /// found or their split threw. Per-item split errors are only logged. Codes that cannot be
        /// resolved are appended to m_ItemsNotFound, which this method adds to and never clears.
        /// </summary>
        public bool ImportFromExcel(string filePath)
        {
            lock (m_ItemsGrid)
            {
                bool importExportCompletedSunccessfully = false;

                try
                {
                    WaitDialog.UpdateWaitDialogMessage(CLocale.GetTextByName("INFO_IMPORTING_AUDIT", "Importing Inventory Audit. Please wait..."));

                    List<VMItemsStockAuditDetails> tmpItemsStockAuditDetailsList = null;
                    // A failing return code returns false without a message, but the finally block
                    // still hides the wait dialog. A null list is replaced by an empty one so that
                    // the code lookup further down can run against it.
                    enReturnCode retCode = CClientContext.Current.LinkedPOS.GetItemsStockAuditDetails(ItemsStockAudit.ItemStockAuditPK, out tmpItemsStockAuditDetailsList);
                    if (retCode != enReturnCode.LINKEDPOS_NO_ERROR)
                    {
                        return false;
                    }

                    if (tmpItemsStockAuditDetailsList == null)
                    {
                        tmpItemsStockAuditDetailsList = new List<VMItemsStockAuditDetails>();
                    }

                    // An exception while reading the workbook escapes to the outer catch, so no
                    // row is processed and the import error message is shown.
                    List<VMItemsStockAuditDetails> importedItemStockAuditSummaryList =
                        VMItemsStockAuditDetails.GetItemsInStockAuditFromExcel(filePath);

                    int importedItemsCounter = 0;
                    int importedItemCount = importedItemStockAuditSummaryList.Count;

                    foreach (var impItem in importedItemStockAuditSummaryList)
                    {
                        importedItemsCounter++;

                        // Shows progress such as "Importing Inventory Audit of Item 3/10". Unlike
                        // the other messages in this file, this text is not taken from CLocale.
                        WaitDialog.UpdateWaitDialogMessage("Importing Inventory Audit of Item " + importedItemsCounter + "/" + importedItemCount + ". Please wait...");

                        // A non-blank ID is used only if ValidateItem accepts it together with the
                        // row's code. Otherwise the row falls back to matching by code, and a row
                        // with a blank code is recorded as not found.
                        if (!string.IsNullOrWhiteSpace(impItem.ItemIdFK) && ValidateItem(impItem.ItemIdFK, impItem.ItemCode))
                        {
                            try
                            {
                                // Only this branch passes the imported row itself to the split.
                                // Each split has its own try, so one failing item does not stop
                                // the rest of the import.
                                SplitStockCountedAmongBatches(tmpItemsStockAuditDetailsList, impItem.ItemIdFK, impItem.ItemCode, impItem.StockCounted, impItem);
                            }
                            catch (Exception exc)
                            {
                                CLoggingHelper.INSTANCE.Write(exc);
                            }
                        }
                        else if (!string.IsNullOrWhiteSpace(impItem.ItemCode))
                        {
                            // The code comparison ignores case, and the first matching audit row
                            // supplies the item ID that is used for the split.
                            VMItemsStockAuditDetails tmpItemsStockAuditDetails =
                                tmpItemsStockAuditDetailsList.FirstOrDefault(isad => string.Compare(impItem.ItemCode, isad.ItemCode, true) == 0);

                            if (tmpItemsStockAuditDetails != null)
                            {
                                try
                                {
                                    // The split receives the full list of audit rows together with
                                    // the ID taken from the matched row.
                                    SplitStockCountedAmongBatches(tmpItemsStockAuditDetailsList, tmpItemsStockAuditDetails.ItemIdFK, impItem.ItemCode, impItem.StockCounted);
                                }
                                catch (Exception exc)
                                {
                                    CLoggingHelper.INSTANCE.Write(exc);
                                }
                            }
                            else
                            {
                                // The code is not yet in this audit, so it is looked up among the
                                // cached sellable items.
                                VMItem vmItem = CClientContext.Current.LinkedPOS.Cache.GetSellableItemsByCode(impItem.ItemCode);

                                if (vmItem != null)
                                {
                                    List<VMItemsStockAuditDetails> newItemsStockAuditDetailsList = null;

                                    // The item is added to the audit and the new detail rows come
                                    // back through the ref list. The return code of this call is
                                    // not checked; only a non-empty list lets the counted stock be
                                    // applied.
                                    CClientContext.Current.LinkedPOS.AddItemToItemsStockAudit(m_ItemsStockAudit.ItemStockAuditPK, vmItem.ItemIdPK,
                                        ref newItemsStockAuditDetailsList);

                                    // ?.Count yields null for a null list, and null > 0 is false,
                                    // so the split is skipped when no rows came back.
                                    if (newItemsStockAuditDetailsList?.Count > 0)
                                    {
                                        try
                                        {
                                            // The cached item's ID and code are used here, not the
                                            // code from the sheet.
                                            SplitStockCountedAmongBatches(newItemsStockAuditDetailsList, vmItem.ItemIdPK, vmItem.ItemCode, impItem.StockCounted);
                                        }
                                        catch (Exception exc)
                                        {
                                            CLoggingHelper.INSTANCE.Write(exc);
                                        }
                                    }
                                }
                                else
                                {
                                    // The code and name from the sheet are recorded so that
                                    // unmatched rows can be reported after the import.
                                    m_ItemsNotFound.Add(new Tuple<string, string>(impItem.ItemCode, impItem.ItemName));
                                    CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.ERROR, "Item Code = " + impItem.ItemCode + " not found.");
                                }
                            }
                        }
                        else
                        {
                            // This branch is reached when the ID is blank or rejected and the code
                            // is blank too, so the log line shows an empty code.
                            m_ItemsNotFound.Add(new Tuple<string, string>(impItem.ItemCode, impItem.ItemName));
                            CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.ERROR, "Item Code = " + impItem.ItemCode + " not found.");
                        }
                    }

                    // Reaching this line means the loop finished, regardless of how many rows
                    // ended up in m_ItemsNotFound.
                    importExportCompletedSunccessfully = true;
                }
                catch (Exception exc)
                {
                    // Only failures outside the per-item tries reach this catch, such as the
                    // fetch, reading the workbook or a throwing ValidateItem. They abort the
                    // remaining rows and return false.
                    CLoggingHelper.INSTANCE.Write(exc);

                    CUtility.InvokeUIMethod(m_ItemsGrid.FindForm(),
                        new UIMethodDelegate(() =>
                        {
                            Msg.Info(
                                CLocale.GetTextByName("ERR_FAILED_IMPORTING_AUDIT", "Error occurred while importing Inventory Audit."));
                        }));
                }
                finally
                {
                    // This finally block runs for the early return after a failed fetch as well,
                    // so the wait dialog is hidden on every exit path from this method.
                    CUtility.InvokeUIMethod(m_ItemsGrid.FindForm(),
                    new UIMethodDelegate(() =>
                    {
                        WaitDialog.HideWaitDialog();
                    }));
                }

                return importExportCompletedSunccessfully;
            }
        }

        #endregion #region imports
    }
}
