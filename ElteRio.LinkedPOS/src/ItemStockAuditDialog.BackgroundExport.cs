/*
 * Exports one stock audit's detail lines to an xlsx spreadsheet, without blocking the UI. The
 * click handler asks for a target path on the UI thread, shows a wait dialog and queues a local
 * worker function on the thread pool. The worker creates the file, fetches the audit details,
 * builds a worksheet with a title row, a header row and one row per detail, and saves it. Every UI
 * step the worker takes (messages, hiding the wait dialog) is marshalled back with
 * CUtility.InvokeUIMethod, and every path out of the worker ends with the wait dialog hidden.
 */
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ElteRio.LinkedPOS
{
    public partial class ItemStockAuditDialog : ElteRio.Windows.ThemedForm
    {
        /// <summary>
        /// Returns as soon as the worker is queued, so the export finishes after the handler has
        /// exited. Cancelling the save dialog does nothing and shows no message.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
				// The suggested file name ends with the audit reference number. With AddExtension
				// and DefaultExt set, a name typed without an extension gets ".xlsx" added.
				// OverwritePrompt makes the user confirm before an existing file is replaced.
				var save = new SaveFileDialog
				{
					AddExtension = true,
					DefaultExt = "xlsx",
					FileName = string.Format("CalteNor.QtyAudit-{0}",
                        ItemsStockAudit.AuditReferenceNumber),
					Filter = "Spreadsheets (.xlsx)|*.xlsx|All files (.*)|*.*",
					OverwritePrompt = true,
					Title = "Export Stock Audit",
					SupportMultiDottedExtensions = true
				};
				if(save.ShowDialog()==DialogResult.OK)
				{

                    // Shown before the work is queued, so it is visible for the whole export; the
                    // worker's finally block, or the early-failure branch below, is what hides it
                    // again.
                    WaitDialog.ShowWaitDialog(CLocale.GetTextByName("EXPORT_STOCKAUDIT_TO_EXCEL", "Export stock Audit"));

                    // Copied into a local so the worker closure reads the path the user chose and
                    // does not touch the dialog from the pool thread.
                    string filePath = save.FileName;
                    // Starts as INTERNAL_ERROR and is overwritten by the fetch result. A failure
                    // before the fetch leaves it at this non-success value.
                    enReturnCode retCode = enReturnCode.INTERNAL_ERROR;
                    bool importExportCompletedSunccessfully = false;

                    // The local function is usable before its declaration. It captures filePath,
                    // retCode and the flag by closure, so the worker writes these locals from the
                    // pool thread.
                    ThreadPool.QueueUserWorkItem(new WaitCallback(ExportItemStockAuditThreadDelegate), null);

                    // Runs on a thread-pool thread. It has three exits: file creation fails, the
                    // fetch gives nothing usable, or the workbook is built and saved. Each exit
                    // reports through InvokeUIMethod.
                    void ExportItemStockAuditThreadDelegate(object o)
                    {
                        // Kept outside the try blocks so the finally block below can dispose it
                        // whatever step failed.
                        System.IO.FileStream fs = null;

                        try
                        {
                            // Creating the file first fails fast on a bad or locked path, before
                            // any data is fetched. File.Create truncates a file that already
                            // exists.
                            fs = System.IO.File.Create(filePath);
                        }
                        catch (Exception ex)
                        {
                            CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.ERROR, "Failed to export Items Inventory Audit.");
                            CLoggingHelper.INSTANCE.Write(ex);

                            // This failure returns before the try/finally further down, so it must
                            // hide the wait dialog itself. Otherwise the dialog would stay open.
                            CUtility.InvokeUIMethod(FindForm(), () =>
                            {
                                WaitDialog.HideWaitDialog();
                                Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_AUDIT", "Error occurred while exporting Inventory Audit."), null);
                            });

                            return;
                        }

                        try
                        {
                            // Changes the wait text once the file exists and the export proper
                            // starts.
                            WaitDialog.UpdateWaitDialogMessage(CLocale.GetTextByName("INFO_EXPORTING_AUDIT", "Exporting Inventory Audit. Please wait..."));

                            List<VMItemsStockAuditDetails> stockAuditDetails = null;

                            // Loads all detail rows of this audit by its primary key. The out list
                            // is what the rest of the worker writes to the sheet.
                            retCode = CClientContext.Current.LinkedPOS.GetItemsStockAuditDetails(ItemsStockAudit.ItemStockAuditPK, out stockAuditDetails);

                            // A failed fetch, or a null or empty result, removes the empty file and
                            // tells the user. Returning here still runs the finally block, so the
                            // wait dialog is hidden even when no rows are written.
                            if (retCode != enReturnCode.SUCCESS || stockAuditDetails == null || stockAuditDetails.Count == 0)
                            {
                                // The stream is closed first because the open handle from
                                // File.Create would stop the delete.
                                CDisposable.DisposeSafely(fs);
                                System.IO.File.Delete(filePath);
                                CUtility.InvokeUIMethod(FindForm(), () =>
                                {
                                    Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_AUDIT", "Error occurred while exporting Inventory Audit."), null);
                                });
                                return;
                            }

                            // Rows are written in ascending serial-number order, whatever order
                            // the fetch returned them in.
                            stockAuditDetails = stockAuditDetails.OrderBy(sad => sad.ItemStockAuditSerialNumber).ToList();
                            VMItemsStockAuditDetails stockAuditDetail = null;

                            // The loop bound is taken once. The list is not changed again inside
                            // the package block.
                            var stockAuditDetailsCount = stockAuditDetails.Count;

                            stockAuditDetails = stockAuditDetails.OrderBy(sad => sad.ItemStockAuditSerialNumber).ToList();

                            // The workbook is built in memory and only written to fs by SaveAs.
                            // The using block disposes the package on every exit, including the
                            // early return when saving fails.
                            using (var package = new OfficeOpenXml.ExcelPackage())
                            {

                                // The same localized text plus the reference number is used both
                                // as the worksheet name and as the title in row 1.
                                var worksheetName = string.Format("{0}-{1}", CLocale.GetTextByName("INVENTORY_AUDIT", "Inventory Audit"),
                                    ItemsStockAudit.AuditReferenceNumber);
                                string ExcelTitle = worksheetName;

                                var ws = package.Workbook.Worksheets.Add(worksheetName);
                                // Row 1 is the title, row 2 the headers and details start at row
                                // 3. Detail i goes to row i + 3, so with 5 details the last one
                                // lands on row 7.
                                int rowIndex = 1;

                                //MergeCells
                                ws.Cells[rowIndex, 1, rowIndex, 7].Merge = true;
                                // The title spans the merged range A1:G1, and its value and style
                                // are set on the range's top-left cell.
                                ws.Cells[rowIndex, 1].Value = ExcelTitle;

                                //Report Header
                                ws.Cells[rowIndex, 1].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                ws.Cells[rowIndex, 1].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#0070C0"));
                                ws.Cells[rowIndex, 1].Style.Font.Bold = true;
                                ws.Cells[rowIndex, 1].Style.Font.Size = 16;
                                ws.Cells[rowIndex, 1].Style.Font.Color.SetColor(Color.White);
                                ws.Cells[rowIndex, 1].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);
                                ws.Cells[rowIndex, 1].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                                // Moves to row 2 for the column headers.
                                rowIndex++;


                                //Headers Row
                                int columnIndex = 1;
                                // Gives every column the same width of 25, since no column is
                                // sized to its content.
                                ws.DefaultColWidth = 25;
                                // The seven header cells repeat one style block (solid fill, bold
                                // white font, thin white border). Only the text changes, and
                                // columnIndex steps from 1 to 7.
                                ws.Cells[rowIndex, columnIndex].Value = "Serial";
                                ws.Cells[rowIndex, columnIndex].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                ws.Cells[rowIndex, columnIndex].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                ws.Cells[rowIndex, columnIndex].Style.Font.Bold = true;
                                ws.Cells[rowIndex, columnIndex].Style.Font.Color.SetColor(Color.White);
                                ws.Cells[rowIndex, columnIndex].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);
                                columnIndex += 1;

                                ws.Cells[rowIndex, columnIndex].Value = "Item Code";
                                ws.Cells[rowIndex, columnIndex].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                ws.Cells[rowIndex, columnIndex].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                ws.Cells[rowIndex, columnIndex].Style.Font.Bold = true;
                                ws.Cells[rowIndex, columnIndex].Style.Font.Color.SetColor(Color.White);
                                ws.Cells[rowIndex, columnIndex].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);
                                columnIndex += 1;

                                ws.Cells[rowIndex, columnIndex].Value = "Item Name";
                                ws.Cells[rowIndex, columnIndex].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                ws.Cells[rowIndex, columnIndex].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                ws.Cells[rowIndex, columnIndex].Style.Font.Bold = true;
                                ws.Cells[rowIndex, columnIndex].Style.Font.Color.SetColor(Color.White);
                                ws.Cells[rowIndex, columnIndex].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);
                                columnIndex += 1;

                                ws.Cells[rowIndex, columnIndex].Value = "Stock Available";
                                ws.Cells[rowIndex, columnIndex].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                ws.Cells[rowIndex, columnIndex].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                ws.Cells[rowIndex, columnIndex].Style.Font.Bold = true;
                                ws.Cells[rowIndex, columnIndex].Style.Font.Color.SetColor(Color.White);
                                ws.Cells[rowIndex, columnIndex].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);
                                columnIndex += 1;

                                ws.Cells[rowIndex, columnIndex].Value = "Stock Counted";
                                ws.Cells[rowIndex, columnIndex].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                ws.Cells[rowIndex, columnIndex].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                ws.Cells[rowIndex, columnIndex].Style.Font.Bold = true;
                                ws.Cells[rowIndex, columnIndex].Style.Font.Color.SetColor(Color.White);
                                ws.Cells[rowIndex, columnIndex].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);
                                columnIndex += 1;

                                ws.Cells[rowIndex, columnIndex].Value = "Purchase Reference Number";
                                ws.Cells[rowIndex, columnIndex].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                ws.Cells[rowIndex, columnIndex].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                ws.Cells[rowIndex, columnIndex].Style.Font.Bold = true;
                                ws.Cells[rowIndex, columnIndex].Style.Font.Color.SetColor(Color.White);
                                ws.Cells[rowIndex, columnIndex].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);
                                columnIndex += 1;

                                // The seventh header matches the seventh value written per row,
                                // the detail primary key. The order of headers must stay in step
                                // with the order of values in the loop.
                                ws.Cells[rowIndex, columnIndex].Value = "Audit Item ID";
                                ws.Cells[rowIndex, columnIndex].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                ws.Cells[rowIndex, columnIndex].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                ws.Cells[rowIndex, columnIndex].Style.Font.Bold = true;
                                ws.Cells[rowIndex, columnIndex].Style.Font.Color.SetColor(Color.White);
                                ws.Cells[rowIndex, columnIndex].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);
                                columnIndex += 1;

                                //Detail Rows
                                for (int i = 0; i < stockAuditDetailsCount; i++)
                                {
                                    // Each detail fills columns 1 to 7 in the same order as the
                                    // headers. For i = 0, rowIndex goes from 2 to 3, so the first
                                    // detail sits right under the header row.
                                    stockAuditDetail = stockAuditDetails[i];

                                    // rowIndex is advanced before writing, so after the header row
                                    // it starts the details on row 3.
                                    rowIndex += 1;
                                    columnIndex = 1;

                                    ws.Cells[rowIndex, columnIndex].Value = stockAuditDetail.ItemStockAuditSerialNumber;
                                    columnIndex += 1;

                                    ws.Cells[rowIndex, columnIndex].Value = stockAuditDetail.ItemCode;
                                    columnIndex += 1;

                                    ws.Cells[rowIndex, columnIndex].Value = stockAuditDetail.ItemName;
                                    columnIndex += 1;

                                    ws.Cells[rowIndex, columnIndex].Value = stockAuditDetail.StockAvailable;
                                    columnIndex += 1;

                                    ws.Cells[rowIndex, columnIndex].Value = stockAuditDetail.StockCounted;
                                    columnIndex += 1;

                                    ws.Cells[rowIndex, columnIndex].Value = stockAuditDetail.PurchaseReferenceNumber;
                                    columnIndex += 1;

                                    // The primary key is written last, in the column headed "Audit
                                    // Item ID".
                                    ws.Cells[rowIndex, columnIndex].Value = stockAuditDetail.ItemsStockAuditDetailPK;
                                    columnIndex += 1;
                                }

                                // Save errors get their own catch so they are logged with a
                                // specific message. The return that follows skips opening the
                                // folder and leaves the flag unset.
                                try
                                {
                                    package.SaveAs(fs);
                                }
                                catch (Exception ex)
                                {
                                    CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.ERROR, "Failed to export Items Inventory Audit.");
                                    CLoggingHelper.INSTANCE.Write(ex);

                                    CUtility.InvokeUIMethod(FindForm(), () =>
                                    {
                                        Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_AUDIT", "Error occurred while exporting Inventory Audit."), null);
                                    });

                                    // Returning here still runs the outer finally, so the stream
                                    // is disposed and the wait dialog hidden. The package is
                                    // disposed by its using block first.
                                    return;
                                }

                                // Reached only after a successful save. It starts a process on the
                                // folder that holds the file, passing "/select," and the quoted
                                // full path as arguments.
                                System.Diagnostics.Process.Start(System.IO.Path.GetDirectoryName(filePath), "/select, \"" + filePath + "\"");
                            }

                            // Reached only when the save and the folder process both went through;
                            // every early return above skips it.
                            importExportCompletedSunccessfully = true;
                        }
                        catch (Exception ex)
                        {
                            // Catches anything else thrown after the file was created, such as
                            // from the fetch or the worksheet build. It logs the exception and
                            // shows the same user message as the other failure paths.
                            CLoggingHelper.INSTANCE.Write(ex);

                            CUtility.InvokeUIMethod(FindForm(), () =>
                            {
                                Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_AUDIT", "Error occurred while exporting Inventory Audit."), null);
                            });
                        }
                        finally
                        {
                            // Disposes the stream on every exit from the try, including after it
                            // was already closed on the empty-result path.
                            if (fs != null)
                                CDisposable.DisposeSafely(fs);

                            // Hides the wait dialog on the UI thread no matter how the try ended.
                            CUtility.InvokeUIMethod(FindForm(), () =>
                            {
                                WaitDialog.HideWaitDialog();
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Covers only failures on the UI thread, such as showing the save dialog, the wait
                // dialog or queueing the work. Exceptions on the worker thread are handled inside
                // the worker and never reach here.
                CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.ERROR, CLocale.GetTextByName("ERR_EXPORT_AUDIT_WAS_NOT_SUCCESS", "Failed to export Inventory Audit."));
                CLoggingHelper.INSTANCE.Write(ex);

                Msg.Error(CLocale.GetTextByName("ERR_EXPORT_AUDIT_WAS_NOT_SUCCESS", "Failed to export Inventory Audit."));
            }
        }
    }
}
