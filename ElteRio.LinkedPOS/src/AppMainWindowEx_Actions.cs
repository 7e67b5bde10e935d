/*
 * Writes every item returned by the LinkedPOS context into an Excel workbook at filePath, split
 * across three worksheets by ItemType, and then opens the folder that holds the file. The file
 * stream is opened first. The item list is fetched next. Each sheet then gets the same 41-column
 * styled header row, followed by the items whose ItemType equals the sheet's index. Finally the
 * in-memory package is saved into the stream. Every failure shows the same localized message, and
 * the wait dialog is hidden on every exit. importExportCompletedSunccessfully is set only when all
 * steps finish.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Common;
using System.Drawing;
using OfficeOpenXml;

namespace ElteRio.LinkedPOS
{
    public partial class AppMainWindowEx : ElteRio.Windows.ThemedForm
    {
        /// <summary>
        /// Takes no arguments and returns nothing. Its inputs are the filePath field and the list
        /// from CClientContext.Current.LinkedPOS. Its outputs are the file on disk, any message
        /// shown to the user and the importExportCompletedSunccessfully flag. Callers can tell
        /// whether a run succeeded only through that flag, and this method never sets it back to
        /// false.
        /// </summary>
        void ExportItemsList()
        {
            // fs is declared outside both try blocks for two reasons: the finally of the second
            // block must be able to dispose it, and the empty-list branch must be able to close it
            // before deleting the file.
            FileStream fs = null;
            try
            {
                // FileMode.Create makes a new file or truncates an existing one, so once this
                // succeeds any earlier export at the same path has lost its contents, whatever
                // later steps do. Opening the stream before any item work means that a bad path, a
                // locked file or a permissions error ends the export before the item list is ever
                // requested.
                fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);
            }
            catch (Exception ex)
            {

                // This failure is handled apart from the main try. This path returns before the
                // second try block is entered, so that block's finally, which hides the wait
                // dialog on the other paths, never runs here.
                CLoggingHelper.INSTANCE.Write(ElteRio.Common.CLoggingHelper.enLogEntryType.ERROR, "Failed to export Items.");
                CLoggingHelper.INSTANCE.Write(ex);
                // The message and the wait dialog step both go through CUtility.InvokeUIMethod
                // with the form found from this control. Every UI action in this method uses the
                // same route except the wait message update.
                ElteRio.Common.CUtility.InvokeUIMethod(this.FindForm(), () =>
                {
                    // Every failure path in this method uses the same localized key and fallback
                    // text, so the user sees one message whatever went wrong. Only the log tells
                    // the causes apart.
                    ElteRio.Windows.Msg.Info(ElteRio.Common.CLocale.GetTextByName("ERR_FAILED_EXPORTING_ITEMS", "Error occurred while exporting Items."));
                });
                // Nothing else on this path hides the wait dialog, because the finally block below
                // belongs to the second try and is never reached after a failed open.
                ElteRio.Common.CUtility.InvokeUIMethod(this.FindForm(), () =>
                {
                    ElteRio.Windows.WaitDialog.HideWaitDialog();
                });
                // Returns with fs still null and importExportCompletedSunccessfully left as it
                // was.
                return;
            }

            try
            {
                // Changes the wait dialog text for the fetch and write phase. Unlike the other
                // wait dialog calls in this method, it is made directly rather than through
                // InvokeUIMethod.
                Windows.WaitDialog.UpdateWaitDialogMessage(CLocale.GetTextByName("INFO_EXPORTING_ITEMS", "Exporting Items. Please wait..."));
                // itemObj is declared once, outside both loops, and is reassigned for every list
                // entry read in the value loop.
                VMItem itemObj = null;
                // Starts as an empty list rather than null. The ref call may fill this list or
                // replace it, and the null and Count checks after the call cover both outcomes.
                List<VMItem> items = new List<VMItem>();
                // Any return code other than SUCCESS, or a null or empty list (items is passed by
                // ref, so the call may replace it), removes the empty file, tells the user and ends
                // the export. The finally block below still runs the wait dialog step.
                if (CClientContext.Current.LinkedPOS.GetItemsListForExport(ref items, null) != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS || items == null || items.Count == 0)
                {
                    // Closing the stream first releases the open handle before File.Delete runs.
                    // fs stays non-null, so the finally block passes it to DisposeSafely a second
                    // time.
                    CDisposable.DisposeSafely(fs);
                    // Removes the file that FileMode.Create just made, so a failed or empty lookup
                    // leaves nothing at filePath. This branch shows the message but writes nothing
                    // to the log. Its return skips setting importExportCompletedSunccessfully.
                    File.Delete(filePath);
                    ElteRio.Common.CUtility.InvokeUIMethod(this.FindForm(), () =>
                    {
                        ElteRio.Windows.Msg.Info(ElteRio.Common.CLocale.GetTextByName("ERR_FAILED_EXPORTING_ITEMS", "Error occurred while exporting Items."));
                    });
                    return;
                }
                // The count is read once, and the list is then scanned in full three times, once
                // per worksheet. With 1,000 items, 3,000 ItemType comparisons are made however the
                // items split between types.
                int itemsCount = items.Count;

                //Excel
                using (ExcelPackage excel = new ExcelPackage())
                {
                    // The package is built in memory, not bound to a file. It reaches disk only
                    // through SaveAs on fs. The enclosing using disposes it on every exit,
                    // including the return after a failed save.
                    ExcelWorksheet workSheet = null;
                    // The loop index i does two jobs. It picks the worksheet name below, and it is
                    // the ItemType value a row must match to land on that sheet, so sheet order
                    // and type codes are tied together. ItemType 0 goes to ITEMS, 1 to PRODUCTS
                    // and 2 to NON STOCK ITEMS. An item with any other ItemType is written to no
                    // sheet.
                    for (int i = 0; i < 3; i++)
                    {
                        if (i == 0)
                        {
                            // Worksheets are added in loop order, so the tabs appear as ITEMS,
                            // PRODUCTS, NON STOCK ITEMS. EPPlus rejects a second sheet with a name
                            // already in the workbook, so the three names must stay distinct.
                            workSheet = excel.Workbook.Worksheets.Add("ITEMS");
                        }
                        else if (i == 1)
                        {
                            workSheet = excel.Workbook.Worksheets.Add("PRODUCTS");
                        }
                        else
                        {
                            // With the loop bound at 3, this branch is reached only for i == 2.
                            workSheet = excel.Workbook.Worksheets.Add("NON STOCK ITEMS");
                        }
                        // rowIndex restarts at 1 for each sheet, and row 1 holds the headers. It
                        // is raised before each data row is written, so data starts at row 2. A
                        // sheet with no matching items contains only its header row.
                        int rowIndex = 1;
                        // DefaultColWidth applies to every column of this sheet that has no width
                        // of its own. No column width is set anywhere here, so all 41 columns
                        // share width 25.
                        workSheet.DefaultColWidth = 25;
                        //First add the headers
                        int columnIndex1 = 1;
                        // EPPlus cells are addressed by 1-based row and column, so row 1, column 1
                        // is cell A1. Each header cell gets the same five style settings: a solid
                        // fill, the background color, bold text, a white font and a thin white
                        // border.
                        workSheet.Cells[rowIndex, columnIndex1].Value = "Item Code";
                        workSheet.Cells[rowIndex, columnIndex1].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex1].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex1].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex1].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        // BorderAround draws the thin white edge on all four sides of this single
                        // cell. It is repeated per header cell, not applied once to the whole
                        // header row.
                        workSheet.Cells[rowIndex, columnIndex1].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        // Each columnIndexN variable holds N and is declared anew on every sheet
                        // iteration. The value loop writes through these same variables, so a
                        // column's header and its data stay aligned. Changing a variable's number
                        // moves the header and the data together.
                        int columnIndex2 = 2;
                        workSheet.Cells[rowIndex, columnIndex2].Value = "Item Name";
                        workSheet.Cells[rowIndex, columnIndex2].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex2].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex2].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex2].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex2].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        // The same block of one value and five style settings repeats for every
                        // column. A new column needs a block here and a matching assignment in the
                        // value loop, using the next free index, 42.
                        int columnIndex3 = 3;
                        workSheet.Cells[rowIndex, columnIndex3].Value = "Unit Of Measure";
                        workSheet.Cells[rowIndex, columnIndex3].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex3].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex3].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex3].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex3].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex4 = 4;
                        // Columns 3 to 6 (unit, category, brand, manufacturer) are filled from the
                        // VMItem properties whose names end in Name, not from any identifier
                        // property.
                        workSheet.Cells[rowIndex, columnIndex4].Value = "Item Category";
                        workSheet.Cells[rowIndex, columnIndex4].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex4].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex4].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex4].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex4].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex5 = 5;
                        workSheet.Cells[rowIndex, columnIndex5].Value = "Item Brand";
                        workSheet.Cells[rowIndex, columnIndex5].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex5].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex5].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex5].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex5].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex6 = 6;
                        workSheet.Cells[rowIndex, columnIndex6].Value = "Manufacturer";
                        workSheet.Cells[rowIndex, columnIndex6].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex6].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex6].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex6].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex6].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex7 = 7;
                        // Selling Price takes SellingPricePerUnit unchanged. No number format is
                        // set on this column, or on any data cell, so values appear in Excel's
                        // default format.
                        workSheet.Cells[rowIndex, columnIndex7].Value = "Selling Price";
                        workSheet.Cells[rowIndex, columnIndex7].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex7].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex7].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex7].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex7].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex8 = 8;
                        workSheet.Cells[rowIndex, columnIndex8].Value = "Description";
                        workSheet.Cells[rowIndex, columnIndex8].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex8].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex8].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex8].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex8].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex9 = 9;
                        workSheet.Cells[rowIndex, columnIndex9].Value = "Search Tags";
                        workSheet.Cells[rowIndex, columnIndex9].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex9].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex9].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex9].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex9].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex10 = 10;
                        workSheet.Cells[rowIndex, columnIndex10].Value = "Minimum Selling Quantity";
                        workSheet.Cells[rowIndex, columnIndex10].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex10].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex10].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex10].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex10].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex11 = 11;
                        workSheet.Cells[rowIndex, columnIndex11].Value = "Maximum Selling Quantity";
                        workSheet.Cells[rowIndex, columnIndex11].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex11].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex11].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex11].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex11].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex12 = 12;
                        workSheet.Cells[rowIndex, columnIndex12].Value = "Re Order Level";
                        workSheet.Cells[rowIndex, columnIndex12].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex12].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex12].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex12].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex12].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex13 = 13;
                        // Several headers differ from the properties that fill them. Search Tags
                        // is ItemTags, Warning Days Before Expiry is ExpiryCheckDays and Re Order
                        // Level is ReOrderLevel. When tracing a column, search for the property
                        // rather than the header text.
                        workSheet.Cells[rowIndex, columnIndex13].Value = "Warning Days Before Expiry";
                        workSheet.Cells[rowIndex, columnIndex13].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex13].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex13].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex13].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex13].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex14 = 14;
                        // Columns 14 to 27 map in order to ItemColor, ItemSize, SubCategoryName,
                        // CommonSKU, ItemWeight, ItemFlavor, ItemFormula, ItemIngredients,
                        // ItemDesign, ItemTaste, ItemSmell, ItemTexture, ItemPackaging and
                        // ItemRack.
                        workSheet.Cells[rowIndex, columnIndex14].Value = "Color";
                        workSheet.Cells[rowIndex, columnIndex14].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex14].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex14].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex14].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex14].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex15 = 15;
                        workSheet.Cells[rowIndex, columnIndex15].Value = "Size";
                        workSheet.Cells[rowIndex, columnIndex15].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex15].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex15].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex15].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex15].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex16 = 16;
                        // Sub Category sits at column 16, after Size, not next to Item Category at
                        // column 4. The value loop writes SubCategoryName to the same position.
                        workSheet.Cells[rowIndex, columnIndex16].Value = "Sub Category";
                        workSheet.Cells[rowIndex, columnIndex16].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex16].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex16].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex16].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex16].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex17 = 17;
                        workSheet.Cells[rowIndex, columnIndex17].Value = "Common SKU";
                        workSheet.Cells[rowIndex, columnIndex17].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex17].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex17].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex17].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex17].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex18 = 18;
                        workSheet.Cells[rowIndex, columnIndex18].Value = "Weight";
                        workSheet.Cells[rowIndex, columnIndex18].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex18].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex18].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex18].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex18].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex19 = 19;
                        workSheet.Cells[rowIndex, columnIndex19].Value = "Flavor";
                        workSheet.Cells[rowIndex, columnIndex19].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex19].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex19].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex19].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex19].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex20 = 20;
                        workSheet.Cells[rowIndex, columnIndex20].Value = "Formula";
                        workSheet.Cells[rowIndex, columnIndex20].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex20].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex20].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex20].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex20].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex21 = 21;
                        workSheet.Cells[rowIndex, columnIndex21].Value = "Ingredients";
                        workSheet.Cells[rowIndex, columnIndex21].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex21].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex21].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex21].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex21].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex22 = 22;
                        workSheet.Cells[rowIndex, columnIndex22].Value = "Design";
                        workSheet.Cells[rowIndex, columnIndex22].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex22].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex22].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex22].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex22].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex23 = 23;
                        workSheet.Cells[rowIndex, columnIndex23].Value = "Taste";
                        workSheet.Cells[rowIndex, columnIndex23].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex23].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex23].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex23].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex23].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex24 = 24;
                        workSheet.Cells[rowIndex, columnIndex24].Value = "Smell";
                        workSheet.Cells[rowIndex, columnIndex24].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex24].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex24].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex24].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex24].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex25 = 25;
                        workSheet.Cells[rowIndex, columnIndex25].Value = "Texture";
                        workSheet.Cells[rowIndex, columnIndex25].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex25].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex25].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex25].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex25].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex26 = 26;
                        workSheet.Cells[rowIndex, columnIndex26].Value = "Packaging";
                        workSheet.Cells[rowIndex, columnIndex26].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex26].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex26].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex26].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex26].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex27 = 27;
                        workSheet.Cells[rowIndex, columnIndex27].Value = "Rack";
                        workSheet.Cells[rowIndex, columnIndex27].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex27].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex27].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex27].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex27].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex28 = 28;
                        // From column 28 the header text is the property name itself with no
                        // spaces, unlike the spaced labels in the earlier columns.
                        workSheet.Cells[rowIndex, columnIndex28].Value = "ForGenderGroup";
                        workSheet.Cells[rowIndex, columnIndex28].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex28].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex28].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex28].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex28].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex29 = 29;
                        workSheet.Cells[rowIndex, columnIndex29].Value = "ForAgeGroup";
                        workSheet.Cells[rowIndex, columnIndex29].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex29].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex29].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex29].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex29].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex30 = 30;
                        workSheet.Cells[rowIndex, columnIndex30].Value = "ForSeason";
                        workSheet.Cells[rowIndex, columnIndex30].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex30].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex30].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex30].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex30].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex31 = 31;
                        workSheet.Cells[rowIndex, columnIndex31].Value = "QualityGroup";
                        workSheet.Cells[rowIndex, columnIndex31].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex31].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex31].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex31].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex31].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex32 = 32;
                        // SerialNumber1 to SerialNumber3 are copied from the item as stored. They
                        // are separate from the Serial column at 41, which this method computes
                        // itself.
                        workSheet.Cells[rowIndex, columnIndex32].Value = "SerialNumber1";
                        workSheet.Cells[rowIndex, columnIndex32].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex32].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex32].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex32].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex32].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex33 = 33;
                        workSheet.Cells[rowIndex, columnIndex33].Value = "SerialNumber2";
                        workSheet.Cells[rowIndex, columnIndex33].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex33].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex33].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex33].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex33].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex34 = 34;
                        workSheet.Cells[rowIndex, columnIndex34].Value = "SerialNumber3";
                        workSheet.Cells[rowIndex, columnIndex34].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex34].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex34].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex34].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex34].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex35 = 35;
                        // Columns 35 to 40 take Property1 to Property6 in the same order.
                        workSheet.Cells[rowIndex, columnIndex35].Value = "Property1";
                        workSheet.Cells[rowIndex, columnIndex35].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex35].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex35].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex35].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex35].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex36 = 36;
                        workSheet.Cells[rowIndex, columnIndex36].Value = "Property2";
                        workSheet.Cells[rowIndex, columnIndex36].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex36].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex36].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex36].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex36].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex37 = 37;
                        workSheet.Cells[rowIndex, columnIndex37].Value = "Property3";
                        workSheet.Cells[rowIndex, columnIndex37].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex37].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex37].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex37].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex37].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex38 = 38;
                        workSheet.Cells[rowIndex, columnIndex38].Value = "Property4";
                        workSheet.Cells[rowIndex, columnIndex38].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex38].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex38].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex38].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex38].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex39 = 39;
                        workSheet.Cells[rowIndex, columnIndex39].Value = "Property5";
                        workSheet.Cells[rowIndex, columnIndex39].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex39].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex39].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex39].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex39].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex40 = 40;
                        workSheet.Cells[rowIndex, columnIndex40].Value = "Property6";
                        workSheet.Cells[rowIndex, columnIndex40].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex40].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex40].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex40].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex40].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        int columnIndex41 = 41;
                        // Serial is the last column. It is filled from the loop counter, not from
                        // any VMItem property.
                        workSheet.Cells[rowIndex, columnIndex41].Value = "Serial";
                        workSheet.Cells[rowIndex, columnIndex41].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid; //Set Pattern for the background to Solid
                        workSheet.Cells[rowIndex, columnIndex41].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0")); //Set color to #00B0F0
                        workSheet.Cells[rowIndex, columnIndex41].Style.Font.Bold = true;
                        workSheet.Cells[rowIndex, columnIndex41].Style.Font.Color.SetColor(System.Drawing.Color.White);
                        workSheet.Cells[rowIndex, columnIndex41].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        //Add values
                        for (int j = 0; j < itemsCount; j++)
                        {
                            // Entries are read by index in the order the list was returned. That
                            // order is kept within each sheet, because rows are appended as
                            // matches are found.
                            itemObj = items[j];
                            // An item has one ItemType, so it matches at most one value of i and
                            // appears on at most one sheet.
                            if (itemObj.ItemType == i)
                            {
                                // Example: for ItemType values 1, 0, 1, 2, ITEMS gets one data row
                                // (row 2), PRODUCTS gets rows 2 and 3, and NON STOCK ITEMS gets
                                // row 2.
                                rowIndex = rowIndex + 1;

                                // Each cell takes the property value as it is, with no conversion
                                // or styling. Data rows keep the sheet's default style, and only
                                // row 1 is formatted.
                                workSheet.Cells[rowIndex, columnIndex1].Value = itemObj.ItemCode;
                                workSheet.Cells[rowIndex, columnIndex2].Value = itemObj.ItemName;
                                workSheet.Cells[rowIndex, columnIndex3].Value = itemObj.UnitOfMeasureName;
                                workSheet.Cells[rowIndex, columnIndex4].Value = itemObj.CategoryName;
                                workSheet.Cells[rowIndex, columnIndex5].Value = itemObj.BrandName;
                                workSheet.Cells[rowIndex, columnIndex6].Value = itemObj.ManufacturerName;
                                workSheet.Cells[rowIndex, columnIndex7].Value = itemObj.SellingPricePerUnit;
                                workSheet.Cells[rowIndex, columnIndex8].Value = itemObj.ItemDescription;
                                workSheet.Cells[rowIndex, columnIndex9].Value = itemObj.ItemTags;
                                // Columns 10 to 13 hold MinimumSellingQuantity,
                                // MaximumSellingQuantity, ReOrderLevel and ExpiryCheckDays, in
                                // that order.
                                workSheet.Cells[rowIndex, columnIndex10].Value = itemObj.MinimumSellingQuantity;
                                workSheet.Cells[rowIndex, columnIndex11].Value = itemObj.MaximumSellingQuantity;
                                workSheet.Cells[rowIndex, columnIndex12].Value = itemObj.ReOrderLevel;
                                workSheet.Cells[rowIndex, columnIndex13].Value = itemObj.ExpiryCheckDays;
                                workSheet.Cells[rowIndex, columnIndex14].Value = itemObj.ItemColor;
                                workSheet.Cells[rowIndex, columnIndex15].Value = itemObj.ItemSize;
                                workSheet.Cells[rowIndex, columnIndex16].Value = itemObj.SubCategoryName;
                                workSheet.Cells[rowIndex, columnIndex17].Value = itemObj.CommonSKU;
                                workSheet.Cells[rowIndex, columnIndex18].Value = itemObj.ItemWeight;
                                workSheet.Cells[rowIndex, columnIndex19].Value = itemObj.ItemFlavor;
                                workSheet.Cells[rowIndex, columnIndex20].Value = itemObj.ItemFormula;
                                workSheet.Cells[rowIndex, columnIndex21].Value = itemObj.ItemIngredients;
                                workSheet.Cells[rowIndex, columnIndex22].Value = itemObj.ItemDesign;
                                workSheet.Cells[rowIndex, columnIndex23].Value = itemObj.ItemTaste;
                                workSheet.Cells[rowIndex, columnIndex24].Value = itemObj.ItemSmell;
                                workSheet.Cells[rowIndex, columnIndex25].Value = itemObj.ItemTexture;
                                workSheet.Cells[rowIndex, columnIndex26].Value = itemObj.ItemPackaging;
                                workSheet.Cells[rowIndex, columnIndex27].Value = itemObj.ItemRack;
                                workSheet.Cells[rowIndex, columnIndex28].Value = itemObj.ForGenderGroup;
                                workSheet.Cells[rowIndex, columnIndex29].Value = itemObj.ForAgeGroup;
                                workSheet.Cells[rowIndex, columnIndex30].Value = itemObj.ForSeason;
                                workSheet.Cells[rowIndex, columnIndex31].Value = itemObj.QualityGroup;
                                workSheet.Cells[rowIndex, columnIndex32].Value = itemObj.SerialNumber1;
                                workSheet.Cells[rowIndex, columnIndex33].Value = itemObj.SerialNumber2;
                                workSheet.Cells[rowIndex, columnIndex34].Value = itemObj.SerialNumber3;
                                workSheet.Cells[rowIndex, columnIndex35].Value = itemObj.Property1;
                                workSheet.Cells[rowIndex, columnIndex36].Value = itemObj.Property2;
                                workSheet.Cells[rowIndex, columnIndex37].Value = itemObj.Property3;
                                workSheet.Cells[rowIndex, columnIndex38].Value = itemObj.Property4;
                                workSheet.Cells[rowIndex, columnIndex39].Value = itemObj.Property5;
                                workSheet.Cells[rowIndex, columnIndex40].Value = itemObj.Property6;
                                // Serial is j + 1, the item's 1-based position in the whole
                                // returned list, not its row on this sheet. In the example above,
                                // the PRODUCTS rows carry 1 and 3, the ITEMS row carries 2 and the
                                // NON STOCK ITEMS row carries 4. A sheet's serials can therefore
                                // have gaps, but no serial repeats across the workbook.
                                workSheet.Cells[rowIndex, columnIndex41].Value = j + 1;
                            }
                        }
                    }

                    // The save has its own try so that a write failure gets its own log line. Its
                    // return still passes through the using, which disposes the package, and
                    // through the outer finally, which closes fs and hides the wait dialog.
                    try
                    {
                        // Until this call the workbook exists only in memory. SaveAs writes the
                        // whole package into the open file stream.
                        excel.SaveAs(fs);
                    }
                    catch (Exception ex)
                    {
                        // The logged text differs from the open failure's, so the two can be told
                        // apart in the log. The user sees the same message for both.
                        CLoggingHelper.INSTANCE.Write(ElteRio.Common.CLoggingHelper.enLogEntryType.ERROR, "Error occurred while exporting Items.");
                        CLoggingHelper.INSTANCE.Write(ex);
                        ElteRio.Common.CUtility.InvokeUIMethod(this.FindForm(), () =>
                        {
                            ElteRio.Windows.Msg.Info(ElteRio.Common.CLocale.GetTextByName("ERR_FAILED_EXPORTING_ITEMS", "Error occurred while exporting Items."));
                        });
                        // Returning here skips opening the folder and leaves
                        // importExportCompletedSunccessfully unchanged.
                        return;
                    }

                    // Runs only after a successful save. It starts the folder path from
                    // Path.GetDirectoryName(filePath), with a /select argument holding the quoted
                    // full file path. fs is still open at this point and is closed only in the
                    // finally block. An exception from this call reaches the outer catch, which
                    // shows the failure message and leaves the flag unset even though the file was
                    // written.
                    System.Diagnostics.Process.Start(Path.GetDirectoryName(filePath), "/select, \"" + filePath + "\"");
                }

                //Excel - End

                importExportCompletedSunccessfully = true;
            }
            catch (Exception ex)
            {
                // Catches anything else thrown in the outer try, such as errors from the list
                // lookup, from building the worksheets or from opening the folder. Unlike the open
                // and save failures, only the exception is logged, with no separate error line.
                CLoggingHelper.INSTANCE.Write(ex);
                // Shows the same localized failure message as the other paths, again through
                // InvokeUIMethod.
                ElteRio.Common.CUtility.InvokeUIMethod(this.FindForm(), () =>
                {
                    ElteRio.Windows.Msg.Info(ElteRio.Common.CLocale.GetTextByName("ERR_FAILED_EXPORTING_ITEMS", "Error occurred while exporting Items."));
                });
            }
            finally
            {
                // fs is non-null on every path that reaches this block, because a failed open
                // returns before the outer try. After the empty-list branch, fs has already been
                // closed once and is handed to DisposeSafely again here.
                if (fs != null)
                {
                    CDisposable.DisposeSafely(fs);
                }
                // Hides the wait dialog for every exit from the outer try: success, the empty-list
                // return, the failed-save return and the outer catch. It uses the same
                // InvokeUIMethod route as the error messages.
                ElteRio.Common.CUtility.InvokeUIMethod(this.FindForm(), () =>
                {
                    ElteRio.Windows.WaitDialog.HideWaitDialog();
                });
            }
        }
    }
}
