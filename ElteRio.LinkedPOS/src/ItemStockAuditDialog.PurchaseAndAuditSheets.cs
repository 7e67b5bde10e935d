/*
 * Three import and export actions of the inventory audit dialog move audit lines between the audit
 * and Excel workbooks, using EPPlus. Each action first checks its preconditions and asks for a
 * file path. The work then runs inside a WaitDialog delegate, which reads the audit's detail lines
 * through CClientContext.Current.LinkedPOS, then reads or writes the first worksheet. That sheet
 * has a title in row 1, headers in row 2, data from row 3, and seven columns: serial, item code,
 * item name, stock available, stock counted, purchase reference and a key column. Both import
 * methods recompute each matched line's short and over quantities from its counted stock and save
 * the lines one at a time. The delegate records its outcome in a return code and a completion
 * flag, and the method checks these after ShowWaitDialog returns to decide whether to show a
 * failure message.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Drawing;

using ElteRio.Common;
using ElteRio.Windows;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;

using TenTec.Windows.iGridLib;

using OfficeOpenXml;

namespace ElteRio.LinkedPOS
{
    public partial class ItemStockAuditDialog : ThemedForm
    {
        /// <summary>
        /// Applies the counted stock from a chosen workbook to the current audit's detail lines. A
        /// row is matched first by the detail key in column 7 and, only when that is blank, by the
        /// serial in column 1. A row whose item code disagrees with the matched line is rejected.
        /// </summary>
        private void ImportItemPurchasesAndStock()
        {   
            // An empty grid stops the import before any file dialog opens.
            if (this.igBrowser.Data.RowCount <= 0)
            {
                Msg.Error(CLocale.GetTextByName("ERR_ITEM_STOCKS_EMPTY", "Purchase and Stock Audit cannot be imported because the Items list is empty."));
                return;                
            }

            string filePath = null;
            // A cancelled dialog returns quietly, so no failure message is shown and the wait
            // cursor and font are left unchanged.
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {                
                openFileDialog.Title  = CLocale.GetTextByName("IMPORT_PURCHASE_STOCK", "Import Purchases and Stock");
                openFileDialog.Filter = "Microsoft Excel Files (.xlsx)|*.xlsx";

                if (DialogResult.OK != openFileDialog.ShowDialog(this.FindForm()))
                {
                    return;
                }
                filePath = openFileDialog.FileName;
            }
            
            // Both values start in a failed state. The message at the end therefore appears unless
            // the delegate reaches its last statement with a successful fetch.
            var retCode = enReturnCode.Initialized;
            var importExportCompletedSunccessfully = false;

            // The wait cursor and font are set before the wait dialog is shown.
            this.UseWaitCursor = true;
            this.Font = CForm.AppWaitFont;

            WaitDialog.ShowWaitDialog(
                delegate
                {
                    // An unreadable serial cell becomes -1, which fails the "> 0" test below, so
                    // that row can only be matched by its detail key.
                    int invalidInt32 = -1;
                    // Fallback used when a stock cell cannot be converted; a row whose count is
                    // -1 was not counted and is skipped.
                    decimal invalidDecimal = -1;

                    try
                    {
                        WaitDialog.UpdateWaitDialogMessage(CLocale.GetTextByName("INFO_IMPORTING_AUDIT", "Importing Inventory Audit. Please wait..."));

                        var itemStockAuditDetails = default(List<VMItemsStockAuditDetails>);
                        // On a non-Success code the delegate returns early and keeps that code, so
                        // the failure message after the wait dialog is shown.
                        retCode = CClientContext.Current.LinkedPOS.GetItemsStockAuditDetails(this.ItemsStockAudit.ItemStockAuditPK, out itemStockAuditDetails);
                        if (retCode != enReturnCode.Success)
                        {
                            return;
                        }

                        // When the audit has no detail lines, retCode is Success but the flag
                        // stays false, so the failure message is still shown.
                        if ((itemStockAuditDetails == null) || (itemStockAuditDetails.Count == 0))
                        {
                            return;
                        }

                        // Each list collects the code and name of rows that are dropped, one list
                        // per reason: a key match with the wrong item code, a serial match with
                        // the wrong item code, or no match at all.
                        var itemsNotFoundByAudPk = new List<Tuple<string, string>>();
                        var itemsNotFoundBySer = new List<Tuple<string, string>>();
                        var itemsNotFound = new List<Tuple<string, string>>();

                        // Only the first worksheet of the workbook is read.
                        using (var excelPackage = new ExcelPackage(new FileInfo(filePath)))
                        {
                            if ((excelPackage.Workbook != null) && (excelPackage.Workbook.Worksheets != null))
                            {
                                var worksheet = excelPackage.Workbook.Worksheets.FirstOrDefault();
                                if (worksheet != null)
                                {
                                    var lastRow = worksheet.Dimension.End.Row;

                                    VMItemsStockAuditDetails itmStckAudDet = null;
                                    VMItemsStockAuditDetails itmStckAudDetFound = null;
                                    // Data starts at row 3 because row 1 holds the title and row 2
                                    // the headers, the same layout the export writes. Rows run up
                                    // to the last used row of the sheet.
                                    for (int row = 3; row <= lastRow; row++)
                                    {
                                        // Cleared on every row so that a match from the previous
                                        // row cannot be updated again when the current row finds
                                        // nothing.
                                        itmStckAudDetFound = null;
                                        // Blank or unconvertible text cells become empty strings
                                        // and numeric cells become -1. The stock available value
                                        // read here is not used for the update; the stored value
                                        // of the matched line is used instead.
                                        itmStckAudDet = new VMItemsStockAuditDetails()
                                        {
                                            ItemStockAuditSerialNumber = CTypeHelper.ToInt32(worksheet.Cells[row, 1].Value, invalidInt32).Value,
                                            ItemCode                   = CTypeHelper.ToStr(worksheet.Cells[row, 2].Value, string.Empty),
                                            ItemName                   = CTypeHelper.ToStr(worksheet.Cells[row, 3].Value, string.Empty),
                                            StockAvailable             = CTypeHelper.ToDecimal(worksheet.Cells[row, 4].Value, invalidDecimal).Value,
                                            StockCounted               = CTypeHelper.ToDecimal(worksheet.Cells[row, 5].Value, invalidDecimal).Value,
                                            PurchaseReferenceNumber    = CTypeHelper.ToStr(worksheet.Cells[row, 6].Value, string.Empty),
                                            ItemsStockAuditDetailPK    = CTypeHelper.ToStr(worksheet.Cells[row, 7].Value, string.Empty)
                                        };
                                        // A row with no readable count was not counted, so the
                                        // stored line is left untouched.
                                        if (itmStckAudDet.StockCounted == invalidDecimal)
                                        {
                                            continue;
                                        }

                                        // The detail key takes priority: when it is present, the
                                        // serial is never consulted, even if the key finds
                                        // nothing.
                                        if (!string.IsNullOrWhiteSpace(itmStckAudDet.ItemsStockAuditDetailPK))
                                        {
                                            CClientContext.Current.LinkedPOS.GetItemStockAuditDetails(this.ItemsStockAudit.ItemStockAuditPK, itmStckAudDet.ItemsStockAuditDetailPK, out itmStckAudDetFound);

                                            // The item code check runs only when the sheet gives a
                                            // code, and it ignores case. For example, "abc1"
                                            // matches a stored "ABC1", while a blank code is
                                            // accepted for any line the key finds.
                                            if ((itmStckAudDetFound != null) &&
                                                !string.IsNullOrWhiteSpace(itmStckAudDet.ItemCode) &&
                                                (string.Compare(itmStckAudDet.ItemCode, itmStckAudDetFound.ItemCode, true) != 0))
                                            {
                                                itemsNotFoundByAudPk.Add(new Tuple<string, string>(itmStckAudDet.ItemCode, itmStckAudDet.ItemName));
                                                itmStckAudDetFound = null;
                                                continue;
                                            }
                                        }
                                        else if (itmStckAudDet.ItemStockAuditSerialNumber > 0)
                                        {
                                            // This branch is reached only when the key is blank
                                            // and the serial is at least 1. The same item code
                                            // check then guards against a sheet whose serials have
                                            // shifted.
                                            CClientContext.Current.LinkedPOS.GetItemStockAuditDetails(this.ItemsStockAudit.ItemStockAuditPK, itmStckAudDet.ItemStockAuditSerialNumber, out itmStckAudDetFound);

                                            if ((itmStckAudDetFound != null) &&
                                                !string.IsNullOrWhiteSpace(itmStckAudDet.ItemCode) &&
                                                (string.Compare(itmStckAudDet.ItemCode, itmStckAudDetFound.ItemCode, true) != 0))
                                            {
                                                itemsNotFoundBySer.Add(new Tuple<string, string>(itmStckAudDet.ItemCode, itmStckAudDet.ItemName));
                                                itmStckAudDetFound = null;
                                                continue;
                                            }
                                        }

                                        // This catches rows with neither a key nor a positive
                                        // serial, and rows whose lookup returned nothing.
                                        if (itmStckAudDetFound == null)
                                        {
                                            itemsNotFound.Add(new Tuple<string, string>(itmStckAudDet.ItemCode, itmStckAudDet.ItemName));
                                            continue;
                                        }

                                        // Short and over are recomputed from the stored
                                        // availability. For example, with 10 available, a count of
                                        // 7 gives short 3 and over 0, and a count of 12 gives
                                        // short 0 and over 2.
                                        itmStckAudDetFound.StockCounted = itmStckAudDet.StockCounted;
                                        if (itmStckAudDetFound.StockCounted == itmStckAudDetFound.StockAvailable)
                                        {
                                            itmStckAudDetFound.StockShort = 0.0m;
                                            itmStckAudDetFound.StockOver  = 0.0m;
                                        }
                                        else if (itmStckAudDetFound.StockCounted < itmStckAudDetFound.StockAvailable)
                                        {
                                            itmStckAudDetFound.StockShort = itmStckAudDetFound.StockAvailable - itmStckAudDetFound.StockCounted;
                                            itmStckAudDetFound.StockOver  = 0.0m;
                                        }
                                        else if (itmStckAudDetFound.StockCounted > itmStckAudDetFound.StockAvailable)
                                        {
                                            itmStckAudDetFound.StockShort = 0.0m;
                                            itmStckAudDetFound.StockOver  = itmStckAudDetFound.StockCounted - itmStckAudDetFound.StockAvailable;
                                        }
                                        // Each matched row is saved immediately as an update, so
                                        // rows already saved stay saved if a later row throws.
                                        itmStckAudDetFound.Action = enAction.Update;
                                        CClientContext.Current.LinkedPOS.SaveUpdateItemStockAuditDetails(itmStckAudDetFound);
                                    }
                                }
                            }
                        }

                        // This is reached only when every row has been processed. Skipped and
                        // rejected rows do not count as a failure.
                        importExportCompletedSunccessfully = true;
                    }
                    catch (Exception ex)
                    {
                        // A failure in file reading, a lookup or a save is logged here. The error
                        // text is shown on the form, and because the flag stays false, the general
                        // failure message follows as well.
                        CLoggingHelper.INSTANCE.Write(ex);
                        CUtility.InvokeUIMethod(this.FindForm(),
                            delegate
                            {
                                Msg.Info(CLocale.GetTextByName("ERR_FAILED_IMPORTING_AUDIT", "Error occurred while importing Inventory Audit."));
                            });
                    }
                    finally
                    {
                        // The wait dialog is hidden on every path through the delegate, including
                        // the early returns inside the try block.
                        CUtility.InvokeUIMethod(this.FindForm(),
                            delegate
                            {
                                WaitDialog.HideWaitDialog();
                            });
                    }
                },
                "Import Tax",
                false);

            // This check runs after ShowWaitDialog returns and reads the two values the delegate
            // set.
            if ((retCode != enReturnCode.Success) || (!importExportCompletedSunccessfully))
            {
                Msg.Info(CLocale.GetTextByName("FAILED_IMPORT_AUDIT", "Failed to import Purchases and Stock."));
            }
        }

        /// <summary>
        /// Writes the audit's detail lines to a new workbook, with one row per distinct item ID and
        /// the quantities of repeated items added together. The workbook is saved to a path the
        /// user picks, and the containing folder is then opened.
        /// </summary>
        private void ExportItemsStockAudit()
        {
            var filePath = string.Empty;
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                // The suggested name combines the localized audit title and the audit reference
                // number, and the same text becomes the sheet name.
                sfd.FileName = string.Format("{0}-{1}.xlsx", CLocale.GetTextByName("INVENTORY_AUDIT", "Inventory Audit"), this.ItemsStockAudit.AuditReferenceNumber);
                sfd.Filter   = "Microsoft Excel Files (.xlsx)|*.xlsx";

                if (DialogResult.OK != sfd.ShowDialog(this.FindForm()))
                {
                    return;
                }
                filePath = sfd.FileName;
            }

            var retCode = enReturnCode.Initialized;
            var importExportCompletedSunccessfully = false;

            this.UseWaitCursor = true;
            this.Font = CForm.AppWaitFont;

            WaitDialog.ShowWaitDialog(
                delegate
                {
                    // The file is created before anything is fetched, so an unwritable path is
                    // reported without querying the audit.
                    FileStream fileStream = null;
                    try
                    {
                        // File.Create replaces any existing file at that path with an empty one.
                        fileStream = File.Create(filePath);
                    }
                    catch (Exception ex)
                    {
                        CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Error, "Failed to export Items Inventory Audit.");
                        CLoggingHelper.INSTANCE.Write(ex);

                        CUtility.InvokeUIMethod(this.FindForm(),
                            delegate
                            {
                                Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_AUDIT", "Error occurred while exporting Inventory Audit."));
                            });
                        // After this return the flag is still false, so the failure message after
                        // the wait dialog is shown too. The outer finally is not reached here, and
                        // neither is its HideWaitDialog call.
                        return;
                    }

                    try
                    {
                        WaitDialog.UpdateWaitDialogMessage(CLocale.GetTextByName("INFO_EXPORTING_AUDIT", "Exporting Inventory Audit. Please wait..."));

                        var itemStockAuditDetails = default(List<VMItemsStockAuditDetails>);
                        // The same early returns as the imports apply. The file created above is
                        // closed by the finally block, but it stays on disk empty.
                        retCode = CClientContext.Current.LinkedPOS.GetItemsStockAuditDetails(this.ItemsStockAudit.ItemStockAuditPK, out itemStockAuditDetails);
                        if (retCode != enReturnCode.Success)
                        {
                            return;
                        }

                        if ((itemStockAuditDetails == null) || (itemStockAuditDetails.Count == 0))
                        {
                            return;
                        }

                        // Remove duplicated items
                        var itemStockAuditDetailsDict = new Dictionary<string, VMItemsStockAuditDetails>(StringComparer.OrdinalIgnoreCase);
                        // Lines are grouped by ItemIdFK, ignoring case, so an item that appears on
                        // several lines becomes a single row.
                        foreach (var itmStkAudDetails in itemStockAuditDetails)
                        {
                            if (!itemStockAuditDetailsDict.ContainsKey(itmStkAudDetails.ItemIdFK))
                            {
                                // The first line for an item is injected into a new object. The
                                // sums added below change that object, not the fetched lines.
                                var newItmStkAudDetails = CValueIjector.InjectFrom<VMItemsStockAuditDetails>(new VMItemsStockAuditDetails(), itmStkAudDetails);
                                    // Serials are renumbered from 1 in first-seen order. For
                                    // example, lines for items A, B, A become A = 1 and B = 2, and
                                    // the second A line only adds to A's totals.
                                    newItmStkAudDetails.ItemStockAuditSerialNumber = itemStockAuditDetailsDict.Count + 1;

                                itemStockAuditDetailsDict.Add(itmStkAudDetails.ItemIdFK, newItmStkAudDetails);
                            }
                            else
                            {
                                // Each repeated line adds its available, counted, over and short
                                // quantities to the first. For example, available 4 and 6 become
                                // 10.
                                itemStockAuditDetailsDict[itmStkAudDetails.ItemIdFK].StockAvailable += itmStkAudDetails.StockAvailable;
                                itemStockAuditDetailsDict[itmStkAudDetails.ItemIdFK].StockCounted   += itmStkAudDetails.StockCounted;
                                itemStockAuditDetailsDict[itmStkAudDetails.ItemIdFK].StockOver      += itmStkAudDetails.StockOver;
                                itemStockAuditDetailsDict[itmStkAudDetails.ItemIdFK].StockShort     += itmStkAudDetails.StockShort;
                            }                            
                        }
                        // Sorting by the new serial fixes the row order to first-seen order,
                        // instead of depending on the dictionary's enumeration order.
                        itemStockAuditDetails = itemStockAuditDetailsDict.Values.OrderBy(sad => sad.ItemStockAuditSerialNumber).ToList();

                        var maxRows = itemStockAuditDetails.Count;
                        var itmStAuDe = default(VMItemsStockAuditDetails);

                        // Create ExcelPackage
                        using (var excelPackage = new ExcelPackage())
                        {
                            // Add a new worksheet to the empty workbook
                            var sheetName = string.Format("{0}-{1}", CLocale.GetTextByName("INVENTORY_AUDIT", "Inventory Audit"), this.ItemsStockAudit.AuditReferenceNumber);
                            // The title text is reused as the worksheet name.
                            var worksheet = excelPackage.Workbook.Worksheets.Add(sheetName);
                            var rowIndex  = 1;

                            // Merge all the columns in row 1
                            worksheet.Cells[rowIndex, 1, rowIndex, 7].Merge = true;
                            // The title sits in the merged A1:G1 range, and the styling is applied
                            // to its first cell.
                            worksheet.Cells[rowIndex, 1].Value = sheetName;
                            worksheet.Cells[rowIndex, 1].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[rowIndex, 1].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#0070C0"));
                            worksheet.Cells[rowIndex, 1].Style.Font.Bold  = true;
                            worksheet.Cells[rowIndex, 1].Style.Font.Size  = 16;
                            worksheet.Cells[rowIndex, 1].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[rowIndex, 1].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);
                            worksheet.Cells[rowIndex, 1].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;

                            ++rowIndex;
                            // Every column gets a default width of 25.
                            worksheet.DefaultColWidth = 25;
                            // Row 2 holds the seven headers. The import methods skip this row and
                            // the title row by starting at row 3.
                            worksheet.Cells[rowIndex, 1].Value = "Serial";
                            worksheet.Cells[rowIndex, 1].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[rowIndex, 1].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[rowIndex, 1].Style.Font.Bold  = true;
                            worksheet.Cells[rowIndex, 1].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[rowIndex, 1].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            worksheet.Cells[rowIndex, 2].Value = "Item Code";
                            worksheet.Cells[rowIndex, 2].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[rowIndex, 2].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[rowIndex, 2].Style.Font.Bold  = true;
                            worksheet.Cells[rowIndex, 2].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[rowIndex, 2].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            worksheet.Cells[rowIndex, 3].Value = "Item Name";
                            worksheet.Cells[rowIndex, 3].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[rowIndex, 3].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[rowIndex, 3].Style.Font.Bold  = true;
                            worksheet.Cells[rowIndex, 3].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[rowIndex, 3].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            worksheet.Cells[rowIndex, 4].Value = "Stock Available";
                            worksheet.Cells[rowIndex, 4].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[rowIndex, 4].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[rowIndex, 4].Style.Font.Bold  = true;
                            worksheet.Cells[rowIndex, 4].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[rowIndex, 4].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            worksheet.Cells[rowIndex, 5].Value = "Stock Counted";
                            worksheet.Cells[rowIndex, 5].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[rowIndex, 5].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[rowIndex, 5].Style.Font.Bold  = true;
                            worksheet.Cells[rowIndex, 5].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[rowIndex, 5].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            worksheet.Cells[rowIndex, 6].Value = "Purchase Reference Number";
                            worksheet.Cells[rowIndex, 6].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[rowIndex, 6].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[rowIndex, 6].Style.Font.Bold  = true;
                            worksheet.Cells[rowIndex, 6].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[rowIndex, 6].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            // Column 7 is headed "Item ID" and filled from ItemIdFK. Both import
                            // methods read this same column as the detail key.
                            worksheet.Cells[rowIndex, 7].Value = "Item ID";
                            worksheet.Cells[rowIndex, 7].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[rowIndex, 7].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[rowIndex, 7].Style.Font.Bold = true;
                            worksheet.Cells[rowIndex, 7].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[rowIndex, 7].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            // Fill the data
                            for (int row = 0; row < maxRows; row++)
                            {
                                // rowIndex is incremented before each write, so the first item
                                // lands in row 3 and item n in row n + 2.
                                itmStAuDe = itemStockAuditDetails[row];

                                ++rowIndex;
                                worksheet.Cells[rowIndex, 1].Value = itmStAuDe.ItemStockAuditSerialNumber;
                                worksheet.Cells[rowIndex, 2].Value = itmStAuDe.ItemCode;
                                worksheet.Cells[rowIndex, 3].Value = itmStAuDe.ItemName;
                                worksheet.Cells[rowIndex, 4].Value = itmStAuDe.StockAvailable;
                                worksheet.Cells[rowIndex, 5].Value = itmStAuDe.StockCounted;
                                worksheet.Cells[rowIndex, 6].Value = itmStAuDe.PurchaseReferenceNumber;
                                worksheet.Cells[rowIndex, 7].Value = itmStAuDe.ItemIdFK;
                            }
                            
                            // Save it to a file
                            try
                            {
                                // The package is written into the stream opened at the start, and
                                // that stream is closed in the finally block below.
                                excelPackage.SaveAs(fileStream);
                            }
                            catch (Exception ex)
                            {
                                CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Error, "Failed to export Items Inventory Audit.");
                                CLoggingHelper.INSTANCE.Write(ex);

                                CUtility.InvokeUIMethod(this.FindForm(),
                                    delegate
                                    {
                                        Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_AUDIT", "Error occurred while exporting Inventory Audit."));
                                    });
                                // A save failure shows its own error, leaves the flag false and
                                // skips opening the folder. The finally block still closes the
                                // stream and hides the wait dialog.
                                return;
                            }

                            // The folder that holds the file is started through the shell, with an
                            // Explorer-style "/select" argument naming the saved file.
                            Process.Start(Path.GetDirectoryName(filePath), "/select, \"" + filePath + '"');
                        }
                        
                        // This is set only after the workbook is saved and the folder is opened.
                        importExportCompletedSunccessfully = true;
                    }
                    catch (Exception ex)
                    {
                        CLoggingHelper.INSTANCE.Write(ex);
                        CUtility.InvokeUIMethod(this.FindForm(),
                            delegate
                            {
                                Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_AUDIT", "Error occurred while exporting Inventory Audit."));
                            });
                    }
                    finally
                    {
                        // Close the file
                        if (fileStream != null) {
                            // The stream is closed on every path that reaches this block, whether
                            // the export succeeded or threw.
                            CDisposable.DisposeSafely(fileStream);
                        }

                        // The wait dialog is hidden through the form, as in the import methods.
                        CUtility.InvokeUIMethod(this.FindForm(),
                            delegate
                            {
                                WaitDialog.HideWaitDialog();
                            });
                    }
                },
                "Export Inventory Audit",
                false);

            // An early return for a failed fetch or an empty audit ends here with the general
            // failure message.
            if ((retCode != enReturnCode.Success) || (!importExportCompletedSunccessfully))
            {
                Msg.Info(CLocale.GetTextByName("FAILED_EXPORT_AUDIT", "Failed to export Inventory Audit."));
            }
        }

        /// <summary>
        /// Applies the counted stock from a workbook to the audit's detail lines, matching each row
        /// by serial first and by detail key second, with no item code check. The grid is rebuilt
        /// once all rows are saved.
        /// </summary>
        private void ImportItemsStockAudit()
        {
            // An empty grid stops the import before the file dialog opens.
            if (this.igBrowser.Data.RowCount <= 0)
            {
                Msg.Error(CLocale.GetTextByName("ERR_ITEM_STOCK_AUDITS_EMPTY", "Inventory audit cannot be imported because the Items list is empty."));
                return;                
            }

            var filePath = string.Empty;
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {                
                openFileDialog.Title  = CLocale.GetTextByName("IMPORT_INVENTORY_AUDIT", "Import Inventory Audit");
                openFileDialog.Filter = "Microsoft Excel Files (.xlsx)|*.xlsx";

                if (DialogResult.OK != openFileDialog.ShowDialog(this.FindForm()))
                {
                    return;
                }
                filePath = openFileDialog.FileName;
            }

            var retCode = enReturnCode.Initialized;
            var importExportCompletedSunccessfully = false;

            this.UseWaitCursor = true;
            this.Font = CForm.AppWaitFont;

            WaitDialog.ShowWaitDialog(
                delegate
                {
                    // Unreadable serials become -1, which sends the row to the detail key lookup,
                    // and unreadable counts become -1, which skips the row.
                    int  invalidInt32   = -1;
                    decimal invalidDecimal = -1;

                    try
                    {
                        WaitDialog.UpdateWaitDialogMessage(CLocale.GetTextByName("IMPORTING_AUDIT", "Importing Inventory Audit..."));

                        var itemStockAuditDetails = default(List<VMItemsStockAuditDetails>);
                        // A non-Success code returns early and shows the failure message. An empty
                        // list returns with Success, but the unset flag shows the failure message
                        // anyway.
                        retCode = CClientContext.Current.LinkedPOS.GetItemsStockAuditDetails(this.ItemsStockAudit.ItemStockAuditPK, out itemStockAuditDetails);
                        if (retCode != enReturnCode.Success)
                        {
                            return;
                        }

                        if ((itemStockAuditDetails == null) || (itemStockAuditDetails.Count == 0))
                        {
                            return;
                        }

                        // Create a new excel package from the sourceFile
                        using (var excelPackage = new ExcelPackage(new FileInfo(filePath)))
                        {
                            // The first worksheet is used only when the package exposes a workbook
                            // with worksheets, and otherwise no row is read.
                            if ((excelPackage.Workbook != null) && (excelPackage.Workbook.Worksheets != null))
                            {
                                var worksheet = excelPackage.Workbook.Worksheets.FirstOrDefault();
                                if (worksheet != null)
                                {
                                    var lastRow = worksheet.Dimension.End.Row;

                                    VMItemsStockAuditDetails itmStckAudDet = null;
                                    // Data starts at row 3, below the title and header rows that
                                    // the export writes.
                                    for (int row = 3; row <= lastRow; row++)
                                    {
                                        itmStckAudDet = new VMItemsStockAuditDetails()
                                        {
                                            ItemStockAuditSerialNumber = CTypeHelper.ToInt32(worksheet.Cells[row, 1].Value, invalidInt32).Value,
                                            ItemCode                   = CTypeHelper.ToStr(worksheet.Cells[row, 2].Value, string.Empty),
                                            ItemName                   = CTypeHelper.ToStr(worksheet.Cells[row, 3].Value, string.Empty),
                                            StockAvailable             = CTypeHelper.ToDecimal(worksheet.Cells[row, 4].Value, invalidDecimal).Value,
                                            StockCounted               = CTypeHelper.ToDecimal(worksheet.Cells[row, 5].Value, invalidDecimal).Value,
                                            PurchaseReferenceNumber    = CTypeHelper.ToStr(worksheet.Cells[row, 6].Value, string.Empty),
                                            ItemsStockAuditDetailPK    = CTypeHelper.ToStr(worksheet.Cells[row, 7].Value, string.Empty)
                                        };
                                        // A row without a readable count leaves its stored line
                                        // unchanged.
                                        if (itmStckAudDet.StockCounted == invalidDecimal)
                                        {
                                            continue;
                                        }

                                        // The lookup order here is the reverse of the purchases
                                        // import: a positive serial wins, and the key is used only
                                        // when the serial is missing or not positive.
                                        var itmStckAudDetToUpdate = default(VMItemsStockAuditDetails);
                                        if (itmStckAudDet.ItemStockAuditSerialNumber > 0)
                                        {
                                            CClientContext.Current.LinkedPOS.GetItemStockAuditDetails(this.ItemsStockAudit.ItemStockAuditPK, itmStckAudDet.ItemStockAuditSerialNumber, out itmStckAudDetToUpdate);
                                        }
                                        else if (!string.IsNullOrWhiteSpace(itmStckAudDet.ItemsStockAuditDetailPK))
                                        {
                                            CClientContext.Current.LinkedPOS.GetItemStockAuditDetails(this.ItemsStockAudit.ItemStockAuditPK, itmStckAudDet.ItemsStockAuditDetailPK, out itmStckAudDetToUpdate);
                                        }

                                        // Rows that match no stored line are skipped without being
                                        // recorded.
                                        if (itmStckAudDetToUpdate == null)
                                        {
                                            continue;
                                        }
                                        
                                        // Short and over follow from the stored availability. For
                                        // example, with 8 available and a count of 8, both are 0,
                                        // and with a count of 5, short is 3.
                                        itmStckAudDetToUpdate.StockCounted = itmStckAudDet.StockCounted;
                                        if (itmStckAudDetToUpdate.StockCounted == itmStckAudDetToUpdate.StockAvailable)
                                        {
                                            itmStckAudDetToUpdate.StockShort   = 0.0m;
                                            itmStckAudDetToUpdate.StockOver    = 0.0m;
                                        }
                                        else if (itmStckAudDetToUpdate.StockCounted < itmStckAudDetToUpdate.StockAvailable)
                                        {
                                            itmStckAudDetToUpdate.StockShort   = itmStckAudDetToUpdate.StockAvailable - itmStckAudDetToUpdate.StockCounted;
                                            itmStckAudDetToUpdate.StockOver    = 0.0m;
                                        }
                                        else if (itmStckAudDetToUpdate.StockCounted > itmStckAudDetToUpdate.StockAvailable)
                                        {
                                            itmStckAudDetToUpdate.StockShort   = 0.0m;
                                            itmStckAudDetToUpdate.StockOver    = itmStckAudDetToUpdate.StockCounted - itmStckAudDetToUpdate.StockAvailable;
                                        }
                                        itmStckAudDetToUpdate.Action = enAction.Update;
                                        // Each row is saved on its own as an update, so earlier
                                        // rows remain saved if a later one throws.
                                        CClientContext.Current.LinkedPOS.SaveUpdateItemStockAuditDetails(itmStckAudDetToUpdate);
                                    }
                                }
                            }
                        }

                        // Refresh items list
                        this.CreateItemsStockAuditDetails(true);

                        // The flag is set only after the grid refresh above succeeds, so a failing
                        // refresh also leads to the error and failure messages.
                        importExportCompletedSunccessfully = true;
                    }
                    catch (Exception ex)
                    {
                        // Any exception from reading, saving or refreshing is logged, and the
                        // error text is shown on the form.
                        CLoggingHelper.INSTANCE.Write(ex);

                        CUtility.InvokeUIMethod(this.FindForm(),
                            delegate
                            {
                                Msg.Info(CLocale.GetTextByName("ERR_FAILED_IMPORTING_AUDIT", "Error occurred while importing Inventory Audit."));
                            });
                    }
                    finally
                    {
                        // The wait dialog is hidden on every path, including the early returns for
                        // a failed fetch or an empty audit.
                        CUtility.InvokeUIMethod(this.FindForm(),
                            delegate
                            {
                                WaitDialog.HideWaitDialog();
                            });
                    }
                },
                "Import Tax",
                false);

            // This check reads the code and flag the delegate left after ShowWaitDialog returns.
            if ((retCode != enReturnCode.Success) || (!importExportCompletedSunccessfully))
            {
                Msg.Info(CLocale.GetTextByName("FAILED_IMPORT_AUDIT", "Failed to import Inventory Audit."));
            }
        }

    }
}
