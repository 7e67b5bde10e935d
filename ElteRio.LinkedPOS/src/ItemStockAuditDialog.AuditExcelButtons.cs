/*
 * Exports the current stock audit's item details to an Excel file and imports counted quantities
 * back from one. Export fetches the details, sorts them by serial and writes a title row, a header
 * row and one data row per item into the chosen file, then opens its folder. Import reads the
 * first worksheet from row 3 and matches each row to a stored detail, first by the audit item ID
 * in column 7 and otherwise by the serial in column 1. It then recomputes the shortage or overage
 * for each matched detail and saves it. Both handlers use the audit's primary key, rely on the
 * same seven-column layout and hide the wait dialog in their finally blocks.
 */
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.Items;
using ElteRio.LinkedPOS.Items.Windows.Control;
using ElteRio.LinkedPOS.LPOSApp.Class;
using ElteRio.LinkedPOS.MerchantCenter.Windows.Control;
using ElteRio.Common;
using ElteRio.Windows;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ElteRio.LinkedPOS
{
    public partial class ItemStockAuditDialog : ThemedForm
    {
        #region Excel Files

        /// <summary>
        /// Column positions written here are the ones buttonImportAudit_Click reads by index, so
        /// reordering or inserting a column here breaks import.
        /// </summary>
        private void buttonExportAudit_Click(object sender, EventArgs e)
        {
            // The suggested file name is the localized title, a hyphen and the audit reference
            // number; the same text also names the worksheet and fills the title row.
            var filePath = $"{CLocale.GetTextByName("INVENTORY_AUDIT", "Inventory Audit")}-{ItemsStockAudit.AuditReferenceNumber}".ShowDialogSaveExcel(CLocale.GetTextByName("INVENTORY_AUDIT", "Inventory Audit"));
            // An empty or whitespace path means the save dialog was cancelled; nothing is open
            // yet, so there is nothing to clean up.
            if(string.IsNullOrWhiteSpace(filePath))
            {
                return;
            }

            FileStream fs = null;
            try
            {
                // The target is opened before any data is fetched, so an unwritable or locked path
                // fails here before the wait dialog message is set.
                fs = File.OpenWrite(filePath);
            }
            catch(Exception ex)
            {
                CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Error, "Failed to export Items Inventory Audit.");
                CLoggingHelper.INSTANCE.Write(ex);
                CUtility.InvokeUIMethod(FindForm(), () =>
                {
                    Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_AUDIT", "Error occurred while exporting Inventory Audit."));
                });
                return;
            }

            bool importExportCompletedSunccessfully = false;
            var retCode = enReturnCode.Fail;
            try
            {
                WaitDialog.UpdateWaitDialogMessage(CLocale.GetTextByName("INFO_EXPORTING_AUDIT", "Exporting Inventory Audit. Please wait..."));

                List<VMItemsStockAuditDetails> itemDetails = null;
                // On a failed fetch or an empty audit the method removes the empty file, tells the
                // user and returns. The finally block still hides the wait dialog.
                retCode = CClientContext.Current.LinkedPOS.GetItemsStockAuditDetails(ItemsStockAudit.ItemStockAuditPK, out itemDetails);
                // The stream is disposed before the delete because Windows will not delete a file
                // that this process still holds open.
                if(retCode != enReturnCode.Success || itemDetails == null || itemDetails.Count == 0)
                {
                    fs.DisposeSafely();
                    File.Delete(filePath);
                    Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_AUDIT", "Error occurred while exporting Inventory Audit."));
                    return;
                }

                // Rows are written in ascending serial order, so details with serials 3, 1 and 2
                // land in rows 3, 4 and 5 as serials 1, 2 and 3.
                itemDetails = itemDetails.OrderBy(sad => sad.ItemStockAuditSerialNumber).ToList();

                VMItemsStockAuditDetails itemDetail = null;
                var cItemDetails = itemDetails.Count;
                itemDetails = itemDetails.OrderBy(sad => sad.ItemStockAuditSerialNumber).ToList();
                // The package is built in memory with no backing file and is only written out to
                // the already open stream after all rows are filled.
                using (ExcelPackage excelPackage = new ExcelPackage())
                {
                    var sheetName = $"{CLocale.GetTextByName("INVENTORY_AUDIT", "Inventory Audit")}-{ItemsStockAudit.AuditReferenceNumber}";
                    var worksheet = excelPackage.Workbook.Worksheets.Add(sheetName);
                    // Row 1 holds the title, row 2 the headers, and data starts at row 3, which is
                    // the first row import reads.
                    int rowIndex = 1;

                    // The title spans columns A to G, the seven data columns; styling is set on
                    // the top-left cell, which carries the merged range's value.
                    worksheet.Cells[rowIndex, 1, rowIndex, 7].Merge = true; //rowStart, colStart, rowEnd, colEnd
                    worksheet.Cells[rowIndex, 1].Value = sheetName;
                    worksheet.Cells[rowIndex, 1].Style.Fill.PatternType = ExcelFillStyle.Solid;
                    worksheet.Cells[rowIndex, 1].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#0070C0")); //System.Drawing.Color
                    worksheet.Cells[rowIndex, 1].Style.Font.Bold = true;
                    worksheet.Cells[rowIndex, 1].Style.Font.Size = 16;
                    worksheet.Cells[rowIndex, 1].Style.Font.Color.SetColor(System.Drawing.Color.White);
                    worksheet.Cells[rowIndex, 1].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);
                    worksheet.Cells[rowIndex, 1].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center; //center alignment
                    rowIndex += 1;
                    // Applies to every column that has no width of its own, so all seven columns
                    // come out 25 wide.
                    worksheet.DefaultColWidth = 25;

                    // Header captions are fixed English text and are never read back, since import
                    // starts below this row.
                    worksheet.Cells[rowIndex, 1].Value = "Serial";
                    worksheet.Cells[rowIndex, 1].Style.Fill.PatternType = ExcelFillStyle.Solid;
                    worksheet.Cells[rowIndex, 1].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                    worksheet.Cells[rowIndex, 1].Style.Font.Bold = true;
                    worksheet.Cells[rowIndex, 1].Style.Font.Color.SetColor(System.Drawing.Color.White);
                    worksheet.Cells[rowIndex, 1].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                    worksheet.Cells[rowIndex, 2].Value = "Item Code";
                    worksheet.Cells[rowIndex, 2].Style.Fill.PatternType = ExcelFillStyle.Solid;
                    worksheet.Cells[rowIndex, 2].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                    worksheet.Cells[rowIndex, 2].Style.Font.Bold = true;
                    worksheet.Cells[rowIndex, 2].Style.Font.Color.SetColor(System.Drawing.Color.White);
                    worksheet.Cells[rowIndex, 2].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                    worksheet.Cells[rowIndex, 3].Value = "Item Name";
                    worksheet.Cells[rowIndex, 3].Style.Fill.PatternType = ExcelFillStyle.Solid;
                    worksheet.Cells[rowIndex, 3].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                    worksheet.Cells[rowIndex, 3].Style.Font.Bold = true;
                    worksheet.Cells[rowIndex, 3].Style.Font.Color.SetColor(System.Drawing.Color.White);
                    worksheet.Cells[rowIndex, 3].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                    worksheet.Cells[rowIndex, 4].Value = "Stock Available";
                    worksheet.Cells[rowIndex, 4].Style.Fill.PatternType = ExcelFillStyle.Solid;
                    worksheet.Cells[rowIndex, 4].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                    worksheet.Cells[rowIndex, 4].Style.Font.Bold = true;
                    worksheet.Cells[rowIndex, 4].Style.Font.Color.SetColor(System.Drawing.Color.White);
                    worksheet.Cells[rowIndex, 4].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                    worksheet.Cells[rowIndex, 5].Value = "Stock Counted";
                    worksheet.Cells[rowIndex, 5].Style.Fill.PatternType = ExcelFillStyle.Solid;
                    worksheet.Cells[rowIndex, 5].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                    worksheet.Cells[rowIndex, 5].Style.Font.Bold = true;
                    worksheet.Cells[rowIndex, 5].Style.Font.Color.SetColor(System.Drawing.Color.White);
                    worksheet.Cells[rowIndex, 5].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                    worksheet.Cells[rowIndex, 6].Value = "Purchase Reference Number";
                    worksheet.Cells[rowIndex, 6].Style.Fill.PatternType = ExcelFillStyle.Solid;
                    worksheet.Cells[rowIndex, 6].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                    worksheet.Cells[rowIndex, 6].Style.Font.Bold = true;
                    worksheet.Cells[rowIndex, 6].Style.Font.Color.SetColor(System.Drawing.Color.White);
                    worksheet.Cells[rowIndex, 6].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                    worksheet.Cells[rowIndex, 7].Value = "Audit Item ID";
                    worksheet.Cells[rowIndex, 7].Style.Fill.PatternType = ExcelFillStyle.Solid;
                    worksheet.Cells[rowIndex, 7].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                    worksheet.Cells[rowIndex, 7].Style.Font.Bold = true;
                    worksheet.Cells[rowIndex, 7].Style.Font.Color.SetColor(System.Drawing.Color.White);
                    worksheet.Cells[rowIndex, 7].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                    // Column 1 takes the serial and column 7 the detail's primary key, the two
                    // keys import uses to find the stored record again.
                    for (var cItem = 0; cItem < cItemDetails; cItem++)
                    {
                        itemDetail = itemDetails[cItem];

                        rowIndex += 1;
                        worksheet.Cells[rowIndex, 1].Value = itemDetail.ItemStockAuditSerialNumber;
                        worksheet.Cells[rowIndex, 2].Value = itemDetail.ItemCode;
                        worksheet.Cells[rowIndex, 3].Value = itemDetail.ItemName;
                        worksheet.Cells[rowIndex, 4].Value = itemDetail.StockAvailable;
                        worksheet.Cells[rowIndex, 5].Value = itemDetail.StockCounted;
                        worksheet.Cells[rowIndex, 6].Value = itemDetail.PurchaseReferenceNumber;
                        worksheet.Cells[rowIndex, 7].Value = itemDetail.ItemsStockAuditDetailPK;
                    }

                    try
                    {
                        // File.OpenWrite does not truncate an existing file, so without this step
                        // saving over a larger older workbook would leave its trailing bytes
                        // behind the new content.
                        fs.SetLength(0);
                        excelPackage.SaveAs(fs);
                    }
                    catch (Exception ex)
                    {
                        CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Error, "Failed to export Items Inventory Audit.");
                        CLoggingHelper.INSTANCE.Write(ex);
                        CUtility.InvokeUIMethod(FindForm(), () =>
                        {
                            Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_AUDIT", "Error occurred while exporting Inventory Audit."));
                        });
                        // This return leaves the using block and the outer try; the finally block
                        // still disposes the stream and hides the wait dialog, and Explorer is not
                        // opened.
                        return;
                    }

                    // Asks the shell to open the destination folder, passing Explorer's /select
                    // switch with the quoted full path so the saved file is highlighted.
                    Process.Start(Path.GetDirectoryName(filePath), "/select, \"" + filePath + "\"");
                }
                importExportCompletedSunccessfully = true;
            }
            catch(Exception ex)
            {
                // Catches failures outside the save itself, such as an exception thrown while
                // fetching details or building cells, and shows the same export error message.
                CLoggingHelper.INSTANCE.Write(ex);
                CUtility.InvokeUIMethod(FindForm(), () =>
                {
                    Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_AUDIT", "Error occurred while exporting Inventory Audit."));
                });
            }
            finally
            {
                if(fs != null)
                {
                    fs.DisposeSafely();
                }

                // Runs on every exit, including the early return after an empty fetch, so the wait
                // dialog message set above is always cleared.
                CUtility.InvokeUIMethod(FindForm(), () =>
                {
                    WaitDialog.HideWaitDialog();
                });
            }
        }

        /// <summary>
        /// Each matched row is saved as soon as it is processed, so an exception part way through
        /// the sheet leaves the rows before it already saved.
        /// </summary>
        private void buttonImportAudit_Click(object sender, EventArgs e)
        {
            var filePath = "".ShowDialogOpenExcel(CLocale.GetTextByName("FILE_EXCEL", "Excel File"));
            // An empty or whitespace path means the open dialog was cancelled.
            if(string.IsNullOrWhiteSpace(filePath))
            {
                return;
            }

            // Used only as the fallback value for the stock conversions and never changed. A sheet
            // cell that really holds -1 in Stock Counted is therefore skipped like a non-numeric
            // one.
            int itemsNotConfigured = -1;
            // The three lists collect code and name pairs for rejected rows: an audit item ID
            // whose stored code differs, a serial whose stored code differs, and rows with no
            // stored match at all.
            var itemsNotFoundByAudPk = new List<Tuple<string, string>>();
            var itemsNotFoundBySer = new List<Tuple<string, string>>();
            var itemsNotFound = new List<Tuple<string, string>>();
            bool importExportCompletedSunccessfully = false;
            var retCode = enReturnCode.Fail;

            try
            {
                WaitDialog.UpdateWaitDialogMessage(CLocale.GetTextByName("INFO_IMPORTING_AUDIT", "Importing Inventory Audit. Please wait..."));

                List<VMItemsStockAuditDetails> itemDetails = null;
                // The fetched list is not used for matching. It only stops the import, without a
                // message, when the call fails or the audit has no details. Each sheet row is
                // looked up on its own below.
                retCode = CClientContext.Current.LinkedPOS.GetItemsStockAuditDetails(ItemsStockAudit.ItemStockAuditPK, out itemDetails);
                if(retCode != enReturnCode.Success)
                {
                    return;
                }

                if(itemDetails == null || itemDetails.Count == 0)
                {
                    return;
                }

                // Only the first worksheet is read, whatever its name, so a workbook whose audit
                // data is not on the first sheet imports nothing useful.
                using (ExcelPackage excelPackage = new ExcelPackage(new FileInfo(filePath)))
                {
                    if (excelPackage.Workbook != null && excelPackage.Workbook.Worksheets != null)
                    {
                        var worksheet = excelPackage.Workbook.Worksheets.FirstOrDefault();
                        if(worksheet != null)
                        {
                            // The last used row bounds the loop, which starts at row 3 to skip the
                            // title and header rows written by export.
                            var lastRowIndex = worksheet.Dimension.End.Row;
                            VMItemsStockAuditDetails excelStockDetails = null;
                            VMItemsStockAuditDetails itemStockDetails = null;
                            for (int currentRowIndex = 3; currentRowIndex <= lastRowIndex; currentRowIndex++)
                            {
                                // Cleared for every row so that a match from the previous row
                                // cannot be applied when this row has neither an ID nor a usable
                                // serial.
                                itemStockDetails = null;
                                excelStockDetails = new VMItemsStockAuditDetails();
                                // A blank or non-numeric serial becomes -1, which fails the
                                // greater-than-zero check below and rules out a serial lookup.
                                excelStockDetails.ItemStockAuditSerialNumber = CTypeHelper.ToInt32(worksheet.Cells[currentRowIndex, 1].Value, -1).Value;
                                excelStockDetails.ItemCode = CTypeHelper.ToStr(worksheet.Cells[currentRowIndex, 2].Value);
                                excelStockDetails.ItemName = CTypeHelper.ToStr(worksheet.Cells[currentRowIndex, 3].Value);
                                // Non-numeric stock cells become -1 through itemsNotConfigured.
                                // For column 5 that -1 marks the row as not counted, and the row
                                // is skipped.
                                excelStockDetails.StockAvailable = CTypeHelper.ToDecimal(worksheet.Cells[currentRowIndex, 4].Value, itemsNotConfigured).Value;
                                excelStockDetails.StockCounted = CTypeHelper.ToDecimal(worksheet.Cells[currentRowIndex, 5].Value, itemsNotConfigured).Value;
                                if (excelStockDetails.StockCounted == itemsNotConfigured)
                                {
                                    continue;
                                }
                                excelStockDetails.PurchaseReferenceNumber = CTypeHelper.ToStr(worksheet.Cells[currentRowIndex, 6].Value);
                                excelStockDetails.ItemsStockAuditDetailPK = CTypeHelper.ToStr(worksheet.Cells[currentRowIndex, 7].Value);

                                //Try to find stock by PK first
                                if (string.IsNullOrWhiteSpace(excelStockDetails.ItemsStockAuditDetailPK) == false)
                                {
                                    // When an ID is present the serial is not consulted, even if
                                    // this lookup finds nothing; such a row falls through to
                                    // itemsNotFound.
                                    CClientContext.Current.LinkedPOS.GetItemStockAuditDetails(this.ItemsStockAudit.ItemStockAuditPK, excelStockDetails.ItemsStockAuditDetailPK, out itemStockDetails);
                                    // The code check is case-insensitive, so "abc-1" in the sheet
                                    // matches a stored "ABC-1", while "ABC-2" is rejected. A blank
                                    // code in the sheet skips the check and the ID match stands.
                                    if (itemStockDetails != null && string.IsNullOrWhiteSpace(excelStockDetails.ItemCode) == false && string.Compare(excelStockDetails.ItemCode, itemStockDetails.ItemCode, true) != 0)
                                    {
                                        itemsNotFoundByAudPk.Add(new Tuple<string, string>(excelStockDetails.ItemCode, excelStockDetails.ItemName));
                                        itemStockDetails = null;
                                        continue;
                                    }
                                }
                                //Then try to find it by serial
                                else if (excelStockDetails.ItemStockAuditSerialNumber > 0)
                                {
                                    // Same rule as the ID path: a stored record whose item code
                                    // differs from a non-blank sheet code is rejected rather than
                                    // updated.
                                    CClientContext.Current.LinkedPOS.GetItemStockAuditDetails(this.ItemsStockAudit.ItemStockAuditPK, excelStockDetails.ItemStockAuditSerialNumber, out itemStockDetails);
                                    if (itemStockDetails != null && string.IsNullOrWhiteSpace(excelStockDetails.ItemCode) == false && string.Compare(excelStockDetails.ItemCode, itemStockDetails.ItemCode, true) != 0)
                                    {
                                        itemsNotFoundBySer.Add(new Tuple<string, string>(excelStockDetails.ItemCode, excelStockDetails.ItemName));
                                        itemStockDetails = null;
                                        continue;
                                    }
                                }

                                // at this point to do the matching, there must be stock detail else no match was made
                                if (itemStockDetails == null)
                                {
                                    // Reached when the row has neither an ID nor a serial above
                                    // zero, or when the lookup it made returned nothing.
                                    itemsNotFound.Add(new Tuple<string, string>(excelStockDetails.ItemCode, excelStockDetails.ItemName));
                                }
                                else
                                {
                                    // Shortage and overage are derived from the stored available
                                    // quantity, not from the sheet's Stock Available column. For
                                    // example, with 10 available, a count of 7 gives short 3 and
                                    // over 0, and a count of 12 gives short 0 and over 2.
                                    itemStockDetails.StockCounted = excelStockDetails.StockCounted;
                                    if (itemStockDetails.StockCounted == itemStockDetails.StockAvailable)
                                    {
                                        itemStockDetails.StockShort = 0;
                                        itemStockDetails.StockOver = 0;
                                    }
                                    else if (itemStockDetails.StockCounted < itemStockDetails.StockAvailable)
                                    {
                                        itemStockDetails.StockShort = itemStockDetails.StockAvailable - itemStockDetails.StockCounted;
                                        itemStockDetails.StockOver = 0;
                                    }
                                    else if (itemStockDetails.StockCounted > itemStockDetails.StockAvailable)
                                    {
                                        itemStockDetails.StockShort = 0;
                                        itemStockDetails.StockOver = itemStockDetails.StockCounted - itemStockDetails.StockAvailable;
                                    }
                                    // Marked as an edit so that SaveUpdateItemStockAuditDetails
                                    // updates the existing detail record for this row.
                                    itemStockDetails.Action = enAction.Edit;
                                    CClientContext.Current.LinkedPOS.SaveUpdateItemStockAuditDetails(itemStockDetails);
                                }
                            }
                        }
                    }
                }
                // Reached only when the whole sheet has been processed without an exception,
                // including the case where the workbook has no worksheet.
                importExportCompletedSunccessfully = true;
            }
            catch(Exception ex)
            {
                // Any exception, such as an unreadable file or a failed lookup, ends the loop at
                // the current row and shows the import error message.
                CLoggingHelper.INSTANCE.Write(ex);
                CUtility.InvokeUIMethod(FindForm(), () =>
                {
                    Msg.Info(CLocale.GetTextByName("ERR_FAILED_IMPORTING_AUDIT", "Error occurred while importing Inventory Audit."));
                });
            }
            finally
            {
                // Runs on every exit, including the silent early returns after the details fetch,
                // so the wait dialog is always hidden.
                CUtility.InvokeUIMethod(FindForm(), () =>
                {
                    WaitDialog.HideWaitDialog();
                });
            }
        }
        #endregion
    }
}
