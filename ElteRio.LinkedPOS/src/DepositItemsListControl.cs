/*
 * Shows deposit items in a grid and turns the grid's button and cell events into permission
 * checks, editor and dialog launches, saves, imports and Excel exports. Loading and filtering
 * share one path: it checks read or write rights and then fetches the list for the current user's
 * offices. New, Edit and Copy each dispose any editor held in mItemEditor and open a fresh
 * modeless DepositItemEditor, and the page is refreshed when that editor reports OK. A finished
 * cell edit saves the whole row at once. Import runs a first dialog to pick a source and file,
 * then hands off to a CSV, text or Excel dialog. Export asks for a path and builds the workbook on
 * a pool thread, posting every UI action back to the form through CUtility.InvokeUIMethod.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.IntegrationKit.ViewModels;
using ElteRio.Windows;
using TenTec.Windows.iGridLib;


namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Kept off the designer toolbox; the control is created in code.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class DepositItemsListControl : UserControl
    {
        /// <summary>
        /// Holds the single modeless editor this list may have open; replaced and disposed whenever
        /// New, Edit or Copy opens another.
        /// </summary>
        private DepositItemEditor mItemEditor;
        /// <summary>
        /// Released in Dispose when it is not null. InitializeComponent adds the grid to Controls
        /// rather than to this container, so the grid is disposed through the child controls and
        /// not through this field.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Public so the hosting screen can reach the grid directly.
        /// </summary>
        public GridViewSimple GridItems;

        /// <summary>
        /// All grid columns and event wiring are set up in InitializeComponent; the grid requests
        /// its data through its load event.
        /// </summary>
        public DepositItemsListControl()
        {
            // Builds the 40 grid columns, sets which grid buttons show, and wires ten grid events
            // plus this control's Load event. Every handler below is reached only through that
            // wiring, so dropping one of those subscriptions silently disconnects its handler.
            InitializeComponent();
        }

        /// <summary>
        /// Handler for this control's own Load event. Both the design-time path and the run-time
        /// path return without doing any work. Any start-up logic added here belongs after the
        /// design-mode check, so the designer does not call the client context.
        /// </summary>
        private void ItemsListControl_Load(object sender, System.EventArgs e)
        {
            // Nothing is loaded in the designer; the grid fetches its data through its own load
            // event rather than here.
            if (this.IsDesignMode())
                return;
        }

        #region GridView Events

        /// <summary>
        /// Raised by the grid when it first needs rows. The includeImages flag and the by-ref table
        /// pass straight through, so whatever the filter handler puts into dataSource becomes the
        /// grid's data.
        /// </summary>
        private void GridItems__OnGridViewLoad(bool includeImages, ref DataTable dataSource)
        {
            // Loading is a filter with no filters. The permission check and data fetch live in one
            // place, and a null filter list fetches the unfiltered list.
            GridItems__OnGridViewFilter(null, includeImages, ref dataSource);
        }

        /// <summary>
        /// Raised by the grid when the user applies filters, and called by the load handler with a
        /// null list. Rights are checked on every load and every filter rather than once per
        /// control, so a permission change takes effect at the next refresh.
        /// </summary>
        private void GridItems__OnGridViewFilter(List<CFilter> filtersList, bool includeImages, ref DataTable dataSource)
        {
            // The fetch runs only when the permission check returns Ok; otherwise an access-denied
            // message is shown and the data source is left as it came in.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(enPermissionAction.Read, enPermissionAction.Write) != enReturnCode.Ok)
            {
                // The denial text is looked up by the return code's name. The fallback comes from
                // MsgMap, indexed by the current language's two-letter code and the same return
                // code. Every handler in this control that checks permissions shows the denial
                // this same way.
                Msg.Err(CLocale.GetTextByName(enReturnCode.AccessDenied.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AccessDenied]), null);
                // The handler just returns. The grid gets no error value back, only the message
                // box the user has already seen.
                return;
            }

            // The list is limited to the current user's offices. Filters are passed as null when
            // none were given, and Transform is called only on a non-null list.
            CClientContext.Current.LinkedPOS.GetDepositItemsList(CClientContext.Current.LinkedPOS.CurrentUser.Offices, ref dataSource, (filtersList != null) ? filtersList.Transform() : null, includeImages);
        }

        /// <summary>
        /// Raised once an edit to a grid cell is complete. The columns set ReadOnly false in
        /// InitializeComponent are the editable ones, for example ExternalItemCode, ItemRack and
        /// ItemTags.
        /// </summary>
        private void GridItems__OnCellValueChangeCompleted(iGrid _Grid, iGRow _Row, int _RowIndex, int _ColumnIndex, ref object _NewValue, CGridColumn _GridColumn, DataRow _RowData)
        {
            // Rows that fail the validity check are ignored, and no save is attempted for them.
            if (!CTypeHelper.IsValid(_RowData))
                return;

            // A cell edit is saved right away with no editor or confirmation step. The whole row
            // is rebuilt into a VMItem and sent as an update, so every field in the row is written
            // back, not only the edited cell.
            var list = CValueIjector.InjectFrom<VMItem>(new VMItem(), _RowData);
            // Action is set after InjectFrom, so any Action value copied from the row is replaced
            // with Update for this save.
            list.Action = enAction.Update;
            // The save runs on the UI thread inside the grid's event, and its return value is not
            // examined. No page refresh follows the save.
            CClientContext.Current.LinkedPOS.SaveUpdateItem(list);
        }
        /// <summary>
        /// The online items dialog is modal, and the page is refreshed only when it closes with OK.
        /// </summary>
        private void GridItems__OnOnlineButtonClicked(ref DataRow _DataRow)
        {
            // Opening the online items dialog needs read or insert rights, the same pair that New,
            // Copy and Import check.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(enPermissionAction.Read, enPermissionAction.Insert) != enReturnCode.Ok)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.AccessDenied.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AccessDenied]), null);
                return;
            }

            // ShowDialog does not dispose a form when it closes, so this using block releases the
            // dialog once its result has been read.
            using (var dialog = new OnlineItemsDialog())
            {

                // The owner is the form that contains this control, so the dialog stays above that
                // form and blocks it until the dialog closes.
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    // This runs on the UI thread after the modal dialog has returned, so the grid
                    // is refreshed directly rather than through RefreshListControl.
                    GridItems.RefreshCurrentPage();
                }
            }
        }

        /// <summary>
        /// New items need read or insert permission, checked before any editor is created.
        /// </summary>
        private void GridItems__OnNewButtonClicked(ref DataRow _DataRow)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(enPermissionAction.Read, enPermissionAction.Insert) != enReturnCode.Ok)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.AccessDenied.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AccessDenied]), null);
                // The denial returns before the disposal below, so an editor that is already open
                // stays open when a new one is refused.
                return;
            }

            // Only one editor window exists at a time. Opening another disposes the previous one,
            // which closes it and drops any edits not yet confirmed. This also stops a stale
            // editor's OnOKDialog handler from firing later.
            if (mItemEditor != null)
            {
                mItemEditor.Dispose();
                // The field is cleared before the new editor is built. If that construction
                // throws, the control does not keep a reference to a disposed form.
                mItemEditor = null;
            }
            // Insert mode with no item preset, so the editor starts from an empty item.
            mItemEditor = new DepositItemEditor
            {
                ObjectMode = enObjectMode.Insert
            };
            // The list refreshes only when the editor reports OK. RefreshListControl marshals onto
            // the form's thread and tolerates a missing grid.
            mItemEditor.OnOKDialog += delegate { RefreshListControl(); };
            // Shown modeless with the containing form as owner, so the list stays usable while the
            // editor is open.
            mItemEditor.Show(FindForm());
        }

        /// <summary>
        /// Raised by the Edit button and by PerformEditButtonClick when a row is double-clicked.
        /// The by-ref flag lets this handler tell the grid whether to refresh once the handler
        /// returns.
        /// </summary>
        private void GridItems__OnEditButtonClicked(int _RowIndex, DataRow _RowData, ref bool _ShouldRefreshGrid)
        {

            // The editor is modeless and Show returns at once, so the grid must not refresh now.
            // The refresh happens later through OnOKDialog, only when the user confirms. The flag
            // is cleared first, so every early return below also skips the refresh.
            _ShouldRefreshGrid = false;
            // Editing needs read or update rights, unlike New and Copy, which check for insert.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(enPermissionAction.Read, enPermissionAction.Update) != enReturnCode.Ok)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.AccessDenied.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AccessDenied]), null);
                return;
            }
            // The permission check runs before the row check, so a user without update rights
            // always sees the denial, even on an invalid row.
            if (!CTypeHelper.IsValid(_RowData))
                return;

            // The row is validated before the open editor is disposed, so an invalid row leaves
            // any current editor open and untouched.
            if (mItemEditor != null)
            {
                mItemEditor.Dispose();
                mItemEditor = null;
            }

            // The row's values are read once, here. Nothing later copies changes in the grid into
            // this VMItem, so the editor keeps what was read at this moment.
            var item = CValueIjector.InjectFrom<VMItem>(new VMItem(), _RowData);

            // The editor receives a fresh VMItem built from the row, so changes in the editor do
            // not touch the grid's DataRow until the list is refreshed.
            mItemEditor = new DepositItemEditor
            {
                ObjectMode = enObjectMode.Update,
                _Item = item
            };
            // A confirmed edit reloads the page through RefreshListControl rather than patching
            // the single row.
            mItemEditor.OnOKDialog += delegate { RefreshListControl(); };
            // Show returns at once, so this handler ends while the editor is still open. As an
            // owned form, the editor is minimized and closed together with its owner form.
            mItemEditor.Show(FindForm());
        }

        /// <summary>
        /// Double-clicking a row goes through the grid's edit button path, so the same permission
        /// and row checks apply as for the Edit button.
        /// </summary>
        private void GridItems__OnRowDoubleClicked(int _RowIndex, DataRow _RowData)
        {
            // The row index and row data passed to this handler are not used here. The edit
            // handler receives its row from the grid's own edit path.
            GridItems.PerformEditButtonClick();
        }

        /// <summary>
        /// Copy needs insert rights, since confirming the editor creates a new item rather than
        /// changing the selected one.
        /// </summary>
        private void GridItems__OnCopyButtonClicked(int _RowIndex, DataRow _RowData, ref bool _ShouldRefreshGrid)
        {
            // Copying checks only read or insert rights. No update right is needed, even though
            // the source row is read.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(enPermissionAction.Read, enPermissionAction.Insert) != enReturnCode.Ok)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.AccessDenied.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AccessDenied]), null);
                return;
            }
            // Unlike Edit, Copy runs no row validity check before the old editor is disposed and
            // the row is read, so the row is used as the grid supplies it.
            if (mItemEditor != null)
            {
                mItemEditor.Dispose();
                mItemEditor = null;
            }

            // The copy starts as a snapshot of every value in the selected row, including its key
            // and its Action, which the next lines overwrite.
            var item = CValueIjector.InjectFrom<VMItem>(new VMItem(), _RowData);
            // Clearing Action keeps the update flag that a loaded row may carry from reaching the
            // insert editor. The copy is treated as a brand-new item.
            item.Action = enAction.None;
            // The copy gets a fresh primary key before the editor opens. Saving it therefore
            // creates a new record instead of overwriting the row it was copied from. Every other
            // field keeps the source item's values as a starting point.
            item.ItemIdPK = Guid.NewGuid().ToString();
            // Insert mode together with a preset item makes the editor start filled with the
            // copied values. New instead leaves _Item unset, so its editor starts empty.
            mItemEditor = new DepositItemEditor
            {
                ObjectMode = enObjectMode.Insert,
                _Item = item
            };
            // The copy refreshes the current page directly instead of going through
            // RefreshListControl.
            mItemEditor.OnOKDialog += delegate { GridItems.RefreshCurrentPage(); };
            // Shown modeless with the containing form as owner, in the same way as the New and
            // Edit editors.
            mItemEditor.Show(FindForm());
        }

        /// <summary>
        /// Import needs the same insert permission check as New and Copy before any dialog is
        /// shown.
        /// </summary>
        private void GridItems__OnImport(ref DataTable dataSource)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(enPermissionAction.Read, enPermissionAction.Insert) != enReturnCode.Ok)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.AccessDenied.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AccessDenied]), null);
                // A denied import returns before any dialog opens or any file is touched. The
                // by-ref dataSource is never assigned anywhere in this handler, so imported rows
                // reach the grid only through RefreshListControl.
                return;
            }

            // Both strings start empty and are read only after the first dialog returns OK,
            // because a cancel returns before they are used.
            string importSourceType = "";
            // If the dialog leaves the file name empty, File.Exists returns false for it, and the
            // import ends with no message.
            string fileName = "";

            // Overwritten by the dialog's choice once it returns OK; the same value is preset on
            // the dialog.
            int selectedItemsType = 3;


            // Show the importfile dialog
            using (var formImport = new ImportItemsStep1Dialog() { SelectedItemsType = 3 })
            {
                // Cancelling the first step ends the import before any file is checked.
                if (formImport.ShowDialog(this) != DialogResult.OK)
                    return;

                // The chosen type, file and item type are copied out before the dialog is disposed
                // at the end of the using block.
                importSourceType = formImport.SelectedSourceType;
                // The file name is taken as given. The only check made on it here is the existence
                // test after this block.
                fileName = formImport.SelectedFileName;
                // The dialog's item type replaces the preset 3 that was handed in. The same value
                // then goes to whichever import dialog runs next.
                selectedItemsType = formImport.SelectedItemsType;
            }


            // Check if file exists
            if (File.Exists(fileName))
            {
                // Reached only when the chosen file exists; a missing file ends the import with no
                // message. Source type names are compared case-insensitively, and an unrecognised
                // type also does nothing.
                if (string.Compare(importSourceType, "CSV_FILE", true) == 0)
                {
                    // import CSV file
                    using (var formCSV = new ImportItemsFromCSVFileDialog() { SelectedSourceType = importSourceType, SelectedFileName = fileName, SelectedItemsType = selectedItemsType })
                    {
                        // The grid is refreshed only when the import dialog confirms; a cancelled
                        // import leaves it untouched.
                        if (formCSV.ShowDialog(this) == DialogResult.OK)
                        {
                            // RefreshListControl posts the reload to the form and swallows any
                            // refresh error, so a failed reload after a successful import raises
                            // nothing here.
                            RefreshListControl();
                        }
                    }
                }
                else if (string.Compare(importSourceType, "TEXT_FILE", true) == 0)
                {
                    // import text file
                    using (var formTXT = new ImportItemsFromTextFileDialog() { SelectedSourceType = importSourceType, SelectedFileName = fileName, SelectedItemsType = selectedItemsType })
                    {
                        // The text dialog receives the same source type, file name and item type
                        // as the CSV dialog.
                        if (formTXT.ShowDialog(this) == DialogResult.OK)
                        {
                            RefreshListControl();
                        }
                    }
                }
                else if (string.Compare(importSourceType, "EXCEL_SHEET", true) == 0)
                {
                    // import excel sheet
                    if (CRuntimeSettings.LinkedItemDeptSecCatSubCat)
                    {
                        // The same setting that picks the export layout also picks the Excel
                        // import dialog here. The extended dialog is used when the setting is on.
                        using (var formExcel = new ImportItemsFromExcelSheetDialogEx() { SelectedSourceType = importSourceType, SelectedFileName = fileName, SelectedItemsType = selectedItemsType })
                        {
                            // The two Excel paths differ only in the dialog class. Both get the
                            // same three values, and both refresh on OK.
                            if (formExcel.ShowDialog(this) == DialogResult.OK)
                            {
                                RefreshListControl();
                            }
                        }
                    }
                    else
                    {
                        // Used when LinkedItemDeptSecCatSubCat is off.
                        using (var formExcel = new ImportItemsFromExcelSheetDialog() { SelectedSourceType = importSourceType, SelectedFileName = fileName, SelectedItemsType = selectedItemsType })
                        {
                            if (formExcel.ShowDialog(this) == DialogResult.OK)
                            {
                                RefreshListControl();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Export has no permission check of its own, and the grid's data source passed in is not
        /// read. The rows come either from the visible grid rows or from the service, depending on
        /// the runtime setting.
        /// </summary>
        private void GridItems__OnExport(DataTable dataSource)
        {
            // The path is captured by whichever export task runs, so it must be set before
            // Task.Run starts. Both branches only read it.
            string filePath = "";
            // The dialog is disposed at the end of this block, before any export work starts.
            using (var saveFileDialog = new SaveFileDialog())
            {
                // RestoreDirectory is false, so the folder the user browses to stays the current
                // directory after the dialog closes.
                saveFileDialog.RestoreDirectory = false;
                // Only the xlsx filter is offered, which matches the workbook format that
                // ExcelPackage writes.
                saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

                // Cancelling the save dialog ends the export before any task is started or file
                // opened.
                if (saveFileDialog.ShowDialog(this) != DialogResult.OK)
                    return;

                // The path is copied out before the dialog is disposed, since the task below runs
                // after the using block ends.
                filePath = saveFileDialog.FileName;
            }

            // A local captured by both task lambdas. It starts false, and only a task body sets it
            // to true.
            bool importExportCompletedSunccessfully = false;
            // This setting picks the export layout. When set, the visible grid rows go to a single
            // Items sheet with department, section, category and sub-category columns plus the
            // derived price figures. Otherwise the full list from the service is split by item
            // type across three sheets.
            if (CRuntimeSettings.LinkedItemDeptSecCatSubCat)
            {
                // The workbook is built on a pool thread so the window keeps painting during a
                // long export. Every message box from inside the task is therefore routed through
                // CUtility.InvokeUIMethod with the owning form.
                System.Threading.Tasks.Task.Run(() => {
                    // Declared outside both try blocks so that the second try's finally can
                    // dispose it. It stays null if File.Create throws.
                    FileStream fileStream = null;
                    // File.Create creates the file, or truncates it if it already exists. Choosing
                    // an existing file in the save dialog therefore empties it as soon as the task
                    // starts, before any workbook is built.
                    try
                    {
                        // The output file is opened before any work starts, so a locked or
                        // unwritable path fails fast. Because that early return happens before the
                        // try block, its finally is not reached.
                        fileStream = File.Create(filePath);
                    }
                    catch (Exception ex)
                    {
                        // The fixed log entry is written first and the exception second, so the
                        // log shows them in that order.
                        CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.ERROR, "Failed to export items.");
                        CLoggingHelper.INSTANCE.Write(ex);

                        // The message is shown through the form's UI thread because this code runs
                        // on a pool thread started by Task.Run.
                        // At this point the stream is null and nothing has been written; the task
                        // ends after logging, showing the error and hiding the wait dialog.
                        CUtility.InvokeUIMethod(FindForm(), () => { Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_ITEMS", "Error occurred while exporting items."), null); WaitDialog.HideWaitDialog(); });
                        // Returning from the lambda ends the task normally, and the second try
                        // block never runs on this path.
                        return;
                    }
                    // Every exit from here on passes through the finally below, which releases the
                    // stream and hides the wait dialog.
                    try
                    {
                        //progress bar
                        WaitDialog.UpdateWaitDialogMessage(CLocale.GetTextByName("INFO_EXPORTING_ITEMS", "Exporting items. Please wait..."));
                        // Declared once and reassigned for each row in the loop.
                        DataRow _RowData = null;
                        // The grid's row collection is read from inside the task rather than
                        // copied before it starts, so rows are taken as they stand when the loop
                        // runs.
                        var _GridRows = GridItems._Grid.Rows;
                        // The count is read once, before the loop, and used as its bound.
                        int count = GridItems._Grid.Rows.Count;

                        // Reused for each item in the data loop. The price steps there change this
                        // object's fields in place. Each VMItem was built fresh from a row, so
                        // those changes do not reach the grid's data.
                        VMItem vm_item = null;
                        List<VMItem> vm_items = new List<VMItem>();
                        // Rows are visited in index order, and that order decides the order of
                        // lines in the sheet. With 10 grid rows of which 4 are visible, the loop
                        // still runs 10 times but adds only 4 items.
                        for (int i = 0; i < count; i++)
                        {
                            // This branch exports only the rows currently visible in the grid, so
                            // a filter applied on screen narrows the file. Rows hidden by the
                            // filter are skipped.
                            if (_GridRows[i].Visible)
                            {
                                // The row's Tag carries the DataRow behind it, and the as cast
                                // yields null for a Tag of any other type.
                                _RowData = _GridRows[i].Tag as DataRow;
                                // Rows whose Tag is not a DataRow contribute nothing and do not
                                // leave a gap in the sheet.
                                if (_RowData != null)
                                {
                                    // Each visible row becomes its own VMItem, so the price
                                    // recalculation later works on copies and not on the grid
                                    // rows.
                                    vm_items.Add(CValueIjector.InjectFrom<VMItem>(new VMItem(), _RowData));
                                }
                            }
                        }
                        // vm_items was created above and is never null here, so this is simply its
                        // Count.
                        var total_num_of_count = vm_items != null ? vm_items.Count : 0;

                        // The package is disposed when this block exits, including on the return
                        // after a failed save.
                        using (OfficeOpenXml.ExcelPackage package = new OfficeOpenXml.ExcelPackage())
                        {

                            // Assigned on the next line. A new package has no sheets, so Add
                            // creates the first and only one.
                            OfficeOpenXml.ExcelWorksheet worksheet = null;
                            // This layout has a single sheet named Items.
                            worksheet = package.Workbook.Worksheets.Add("Items");

                            //header formatting
                            int row_index = 1;
                            // Advanced only while headers are written. The data loop uses the
                            // literal column numbers 1 to 31 instead, so the two sets of numbers
                            // must be kept in step by hand.
                            int col_index = 1;
                            // The default width is set per sheet; the multi-sheet branch repeats
                            // it for each of its three sheets.
                            worksheet.DefaultColWidth = 25;

                            // Header order must match the column numbers used when rows are
                            // written below. Column 2 is the international code and column 3 the
                            // internal code, and the data lines follow the same order.
                            worksheet.Cells[1, col_index].Value = "Item Code";
                            // Each header cell gets the same five settings, one cell at a time. A
                            // new column needs all five lines, or its header will look different
                            // from the rest.
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            // The fill colour is parsed from the same hex string for every header
                            // cell.
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            // BorderAround draws a thin white border around this single cell only.
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            worksheet.Cells[1, col_index].Value = "Item International Code";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            worksheet.Cells[1, col_index].Value = "Item Internal Code";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            // Column 4 receives ItemName, and column 5 receives the short name.
                            worksheet.Cells[1, col_index].Value = "Item Full Name";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            worksheet.Cells[1, col_index].Value = "Item Short Name";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            worksheet.Cells[1, col_index].Value = "Unit of Measure";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            // Column 7 receives DefaultPurchaseQuantity under this header.
                            worksheet.Cells[1, col_index].Value = "Purchase Quantity Size";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            // Columns 8 to 15 pair a code with a name for department, section,
                            // category and sub-category, in that order.
                            worksheet.Cells[1, col_index].Value = "Department Code";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            worksheet.Cells[1, col_index].Value = "Department Name";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            worksheet.Cells[1, col_index].Value = "Section Code";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            worksheet.Cells[1, col_index].Value = "Section Name";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            worksheet.Cells[1, col_index].Value = "Category Code";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            worksheet.Cells[1, col_index].Value = "Category Name";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            worksheet.Cells[1, col_index].Value = "Sub Category Code";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            worksheet.Cells[1, col_index].Value = "Sub Category Name";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            // Columns 16 and 17 carry the brand and manufacturer names as plain
                            // text.
                            worksheet.Cells[1, col_index].Value = "Brand Name";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            worksheet.Cells[1, col_index].Value = "Manufacturer";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            // Columns 18 to 24 follow the purchase price chain in the order it is
                            // calculated: list price, discount percent, discount amount,
                            // discounted price, tax percent, tax amount and taxed price.
                            worksheet.Cells[1, col_index].Value = "Purchase Price";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            worksheet.Cells[1, col_index].Value = "Discount %";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            // Column 20 shows the discount amount recomputed in the loop when the
                            // percent is zero or positive, and the value copied from the row when
                            // it is negative.
                            worksheet.Cells[1, col_index].Value = "Discount Amount";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            worksheet.Cells[1, col_index].Value = "Purchase Pirce After Discount";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            worksheet.Cells[1, col_index].Value = "Tax %";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            // Column 23 shows the tax amount, which is computed on the discounted
                            // price in column 21 and not on the list price in column 18.
                            worksheet.Cells[1, col_index].Value = "Tax Amount";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            worksheet.Cells[1, col_index].Value = "Purchase Price After Tax";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            // Columns 25 and 26 hold the selling price and the margin worked out
                            // from it.
                            worksheet.Cells[1, col_index].Value = "Selling Price";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            // A positive selling price gives a percentage in this column, while a
                            // zero or negative one gives an amount, so this one column can hold
                            // both kinds of value.
                            worksheet.Cells[1, col_index].Value = "Margin";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            worksheet.Cells[1, col_index].Value = "Selling Price Tax Inclusive";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            // The minimum and maximum selling quantities go to columns 28 and 29
                            // and are formatted with the quantity digit setting.
                            worksheet.Cells[1, col_index].Value = "Minimum Selling Quantity";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            worksheet.Cells[1, col_index].Value = "Maximum Selling Quantity";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            // Rack is column 30 and is written as stored.
                            worksheet.Cells[1, col_index].Value = "Rack";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            col_index++;
                            // The last header, column 31. The final write in the data loop must
                            // use the same number.
                            worksheet.Cells[1, col_index].Value = "Supplier Account Number";
                            worksheet.Cells[1, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            worksheet.Cells[1, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            worksheet.Cells[1, col_index].Style.Font.Bold = true;
                            worksheet.Cells[1, col_index].Style.Font.Color.SetColor(Color.White);
                            worksheet.Cells[1, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                            // Data starts on row 2, below the header, because row_index is
                            // advanced before each write. With no visible rows the sheet holds
                            // only the header.
                            for (int i = 0; i < total_num_of_count; i++)
                            {
                                // Items are taken by position from the list built from the visible
                                // rows. Item i lands on sheet row i + 2, because row_index starts
                                // at 1 and is advanced before each write. For example, i = 2 goes
                                // to row 4.
                                vm_item = vm_items[i];
                                // Each percent is handled in three ways. Zero forces the amount to
                                // 0 and carries the price through unchanged. A positive value
                                // recomputes the amount and the resulting price. A negative value
                                // matches neither branch, so the amount and price keep whatever
                                // InjectFrom copied from the grid row.
                                if (vm_item.PurchasePriceDiscountPercent == (decimal)(0))
                                {
                                    // The amount is set to zero rather than taken from the row, so
                                    // an amount copied from the row never appears beside a zero
                                    // percent.
                                    vm_item.PurchasePriceDiscountAmount = (decimal)(0);
                                    // With no discount, the tax step below works on the full unit
                                    // price, because it reads the after-discount field set here.
                                    vm_item.PurchasePricePerUnitAfterDiscount = vm_item.PurchasePricePerUnit;
                                }
                                else if (vm_item.PurchasePriceDiscountPercent > (decimal)(0))
                                {
                                    // Discount amount is a share of the unit purchase price,
                                    // rounded with Math.Round's default banker's rounding to
                                    // DigitsAfterDecimalInAmount places. With 2 places: a price of
                                    // 200 and 10 percent gives 200 / 100 * 10 = 20 and leaves 180
                                    // after the discount. A price of 12.50 and 1 percent gives
                                    // 0.125, which rounds to 0.12 because the midpoint goes to the
                                    // even digit.
                                    vm_item.PurchasePriceDiscountAmount = Math.Round((vm_item.PurchasePricePerUnit / 100 * vm_item.PurchasePriceDiscountPercent), CLocale.DigitsAfterDecimalInAmount);
                                    // The price is reduced by the amount after rounding, so the
                                    // discounted price plus the discount amount always gives back
                                    // the list price. For example, 12.50 less 0.12 gives 12.38.
                                    vm_item.PurchasePricePerUnitAfterDiscount = vm_item.PurchasePricePerUnit - vm_item.PurchasePriceDiscountAmount;
                                }

                                // Same three-way rule as the discount: a zero tax percent makes
                                // the taxed price equal to the discounted price, and a negative
                                // percent leaves the copied values in place.
                                if (vm_item.PurchasePriceTaxPercent == (decimal)(0))
                                {
                                    // As with the discount, a zero tax percent forces the tax
                                    // amount to zero and ignores any amount copied from the row.
                                    vm_item.PurchasePriceTaxAmount = (decimal)(0);
                                    // Copying the discounted price here means the margin step
                                    // always has a taxed cost to work from. With no tax, a
                                    // discounted price of 180 becomes the cost used for the
                                    // margin.
                                    vm_item.PurchasePriceAfterTax = vm_item.PurchasePricePerUnitAfterDiscount;
                                }
                                else if (vm_item.PurchasePriceTaxPercent > (decimal)(0))
                                {
                                    // Tax is worked out on the price after discount, not on the
                                    // list price, so the discount step above must run first.
                                    // Continuing the example, 5 percent of 180 is 9, so the
                                    // purchase price after tax is 189. Reordering the two blocks
                                    // would tax the undiscounted price and change both figures.
                                    vm_item.PurchasePriceTaxAmount = Math.Round((vm_item.PurchasePricePerUnitAfterDiscount / 100 * vm_item.PurchasePriceTaxPercent), CLocale.DigitsAfterDecimalInAmount);
                                    // The sum is not rounded again. Continuing the 12.38 example
                                    // at 5 percent: 12.38 / 100 * 5 is 0.619, which rounds to
                                    // 0.62, giving 13.00 after tax.
                                    vm_item.PurchasePriceAfterTax = vm_item.PurchasePricePerUnitAfterDiscount + vm_item.PurchasePriceTaxAmount;
                                }

                                // A zero or negative selling price would make the percentage
                                // formula divide by zero or flip sign. Such items instead get the
                                // negated taxed cost, which is an amount and not a percentage. A
                                // cost of 189 with no selling price shows a margin of -189.
                                if (vm_item.SellingPricePerUnit <= (decimal)(0))
                                {
                                    // Negating the taxed cost shows an item that has a cost but no
                                    // price as a loss of its full cost. An item with zero cost and
                                    // zero price shows 0.
                                    vm_item.Margin = (decimal)(-1) * vm_item.PurchasePriceAfterTax;
                                }
                                else
                                {
                                    // Margin is the share of the selling price left after the
                                    // taxed purchase cost, as a percentage, and it is not rounded
                                    // here. A selling price of 250 against a cost of 189 gives
                                    // (250 - 189) / 250 * 100 = 24.4. A cost above the selling
                                    // price gives a negative margin, e.g. 300 against 250 gives
                                    // -20.
                                    vm_item.Margin = ((vm_item.SellingPricePerUnit - vm_item.PurchasePriceAfterTax) / vm_item.SellingPricePerUnit) * 100;
                                }

                                // Advanced once per item, so items fill consecutive rows with no
                                // gaps.
                                row_index++;
                                // Text fields are written as the VMItem holds them. Only the
                                // numeric price and quantity fields pass through CFormatHelper.
                                worksheet.Cells[row_index, 1].Value = vm_item.ItemCode;
                                worksheet.Cells[row_index, 2].Value = vm_item.InternationalItemCode;
                                worksheet.Cells[row_index, 3].Value = vm_item.InternalItemCode;
                                worksheet.Cells[row_index, 4].Value = vm_item.ItemName;
                                worksheet.Cells[row_index, 5].Value = vm_item.ItemShortName;
                                worksheet.Cells[row_index, 6].Value = vm_item.UnitOfMeasureName;
                                // Quantities are formatted with the quantity digit setting, while
                                // prices, percents and margin use the amount digit setting.
                                worksheet.Cells[row_index, 7].Value = CFormatHelper.FormatNumber(vm_item.DefaultPurchaseQuantity, CLocale.DigitsAfterDecimalInQuantity);
                                // Codes and names are written in pairs across columns 8 to 15,
                                // matching the header pairs.
                                worksheet.Cells[row_index, 8].Value = vm_item.DepartmentCode;
                                worksheet.Cells[row_index, 9].Value = vm_item.DepartmentName;
                                worksheet.Cells[row_index, 10].Value = vm_item.SectionCode;
                                worksheet.Cells[row_index, 11].Value = vm_item.SectionName;
                                worksheet.Cells[row_index, 12].Value = vm_item.CategoryCode;
                                worksheet.Cells[row_index, 13].Value = vm_item.CategoryName;
                                worksheet.Cells[row_index, 14].Value = vm_item.SubCategoryCode;
                                worksheet.Cells[row_index, 15].Value = vm_item.SubCategoryName;
                                worksheet.Cells[row_index, 16].Value = vm_item.BrandName;
                                worksheet.Cells[row_index, 17].Value = vm_item.ManufacturerName;
                                // From column 18 on, each cell receives whatever FormatNumber
                                // returns for the value and the digit setting, not the raw
                                // decimal.
                                worksheet.Cells[row_index, 18].Value = CFormatHelper.FormatNumber(vm_item.PurchasePricePerUnit, CLocale.DigitsAfterDecimalInAmount);
                                worksheet.Cells[row_index, 19].Value = CFormatHelper.FormatNumber(vm_item.PurchasePriceDiscountPercent, CLocale.DigitsAfterDecimalInAmount);
                                // The discount amount written here is the one left after the
                                // zero-or-positive rule above, which is not always the value read
                                // from the grid.
                                worksheet.Cells[row_index, 20].Value = CFormatHelper.FormatNumber(vm_item.PurchasePriceDiscountAmount, CLocale.DigitsAfterDecimalInAmount);
                                worksheet.Cells[row_index, 21].Value = CFormatHelper.FormatNumber(vm_item.PurchasePricePerUnitAfterDiscount, CLocale.DigitsAfterDecimalInAmount);
                                worksheet.Cells[row_index, 22].Value = CFormatHelper.FormatNumber(vm_item.PurchasePriceTaxPercent, CLocale.DigitsAfterDecimalInAmount);
                                worksheet.Cells[row_index, 23].Value = CFormatHelper.FormatNumber(vm_item.PurchasePriceTaxAmount, CLocale.DigitsAfterDecimalInAmount);
                                // Column 24 is the taxed purchase price, the same value the margin
                                // was computed from.
                                worksheet.Cells[row_index, 24].Value = CFormatHelper.FormatNumber(vm_item.PurchasePriceAfterTax, CLocale.DigitsAfterDecimalInAmount);
                                worksheet.Cells[row_index, 25].Value = CFormatHelper.FormatNumber(vm_item.SellingPricePerUnit, CLocale.DigitsAfterDecimalInAmount);
                                // The margin was left unrounded above. Only the formatting here
                                // limits its digits, so 24.4 is shown with the amount digit count.
                                worksheet.Cells[row_index, 26].Value = CFormatHelper.FormatNumber(vm_item.Margin, CLocale.DigitsAfterDecimalInAmount);
                                // The flag is written as stored, with no formatting, under the
                                // tax-inclusive header.
                                worksheet.Cells[row_index, 27].Value = vm_item.IsPriceInclusiveSaleTaxes;
                                worksheet.Cells[row_index, 28].Value = CFormatHelper.FormatNumber(vm_item.MinimumSellingQuantity, CLocale.DigitsAfterDecimalInQuantity);
                                worksheet.Cells[row_index, 29].Value = CFormatHelper.FormatNumber(vm_item.MaximumSellingQuantity, CLocale.DigitsAfterDecimalInQuantity);
                                // The rack and the supplier account number in columns 30 and 31
                                // close the row. Both are written without formatting.
                                worksheet.Cells[row_index, 30].Value = vm_item.ItemRack;
                                worksheet.Cells[row_index, 31].Value = vm_item.DefaultSupplierAccountNumber;

                            }

                            // A failed save is logged and reported on the UI thread, then the task
                            // returns. The return still runs the outer finally, so the stream is
                            // disposed and the wait dialog hidden. It also skips the folder launch
                            // and leaves the success flag false.
                            try
                            {
                                // save work book in file system & close
                                package.SaveAs(fileStream);
                            }
                            catch (Exception ex)
                            {
                                // The log text is fixed. The exception entry that follows holds
                                // the details.
                                CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.ERROR, "Error occurred while exporting Items.");
                                CLoggingHelper.INSTANCE.Write(ex);

                                // Only the message is posted here, and the finally block hides the
                                // wait dialog later. The file-open failure instead hides the
                                // dialog in the same posted call.
                                CUtility.InvokeUIMethod(FindForm(), () => { Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_ITEMS", "Error occurred while exporting Items."), null); });
                                // This return leaves both the package's using block and the outer
                                // try, so the line that sets the success flag is skipped.
                                return;
                            }

                            // launch file
                            System.Diagnostics.Process.Start(Path.GetDirectoryName(filePath), "/select, \"" + filePath + "\"");
                        }

                        // The flag is set only after the package is saved and the folder launched.
                        // Any failure before this point leaves it false.
                        importExportCompletedSunccessfully = true;
                    }
                    catch (Exception ex)
                    {
                        // Any other failure, such as reading grid rows or building cells, is
                        // logged and reported here without rethrowing, so the task never faults.
                        CLoggingHelper.INSTANCE.Write(ex);
                        // Reported through the UI thread like the other failures. The wait dialog
                        // is left for the finally block to hide.
                        CUtility.InvokeUIMethod(FindForm(), () => { Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_ITEMS", "Error occurred while exporting Items."), null); });
                    }
                    finally
                    {
                        // The stream is released on every path that reached the try block,
                        // including the returns after a failed save or fetch.
                        if (fileStream != null)
                        {
                            // Only a stream that was actually opened reaches this call. Releasing
                            // it frees the file handle, so the saved workbook can be opened.
                            CDisposable.DisposeSafely(fileStream);
                        }

                        // Hiding the wait dialog is posted to the UI thread because the task runs
                        // on a pool thread.
                        CUtility.InvokeUIMethod(FindForm(), () => { WaitDialog.HideWaitDialog(); });
                    }
                });
            }
            else
            {
                // Multi-sheet export of the full item list. It needs no grid state because the
                // data comes from GetItemsListForExport.
                System.Threading.Tasks.Task.Run(() =>
                {
                    // Declared outside the try, as in the other branch, so that the finally can
                    // release it.
                    FileStream fileStream = null;
                    try
                    {
                        // The file is opened first, exactly as in the other export branch, and a
                        // failure returns before the fetch is attempted.
                        fileStream = File.Create(filePath);
                    }
                    catch (Exception ex)
                    {
                        CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.ERROR, "Failed to export Items.");
                        CLoggingHelper.INSTANCE.Write(ex);

                        // This path hides the wait dialog in the same posted call, because it
                        // returns before the try block whose finally would otherwise hide it.
                        CUtility.InvokeUIMethod(FindForm(), () => { Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_ITEMS", "Error occurred while exporting Items."), null); WaitDialog.HideWaitDialog(); });
                        return;
                    }
                    // Every exit from here, including the early return after a failed fetch,
                    // passes through the finally below.
                    try
                    {
                        //progress bar
                        WaitDialog.UpdateWaitDialogMessage(CLocale.GetTextByName("INFO_EXPORTING_ITEMS", "Exporting Items. Please wait..."));

                        // Declared once and reassigned inside the per-sheet loop.
                        VMItem vm_item = null;
                        // The list is passed by reference, so the service call can fill it or
                        // replace it with a list of its own. null is passed as the second
                        // argument, so the grid's current filters play no part here.
                        List<VMItem> vm_items = new List<VMItem>();
                        // This branch ignores the grid's filter and visible rows. It asks the
                        // service for the full export list, and a non-Ok result ends the export
                        // silently. In that case no workbook is saved, the success flag stays
                        // false, and the finally block still closes the stream and hides the wait
                        // dialog.
                        if (CClientContext.Current.LinkedPOS.GetItemsListForExport(ref vm_items, null) != enReturnCode.Ok)
                        { return; }
                        // Read once after the fetch, and reused as the bound of all three passes.
                        var total_num_of_count = vm_items.Count;

                        // One package holds all three sheets and is saved once, after the last
                        // sheet is filled.
                        using (OfficeOpenXml.ExcelPackage package = new OfficeOpenXml.ExcelPackage())
                        {

                            // Reassigned at the top of each pass to the sheet that pass fills.
                            OfficeOpenXml.ExcelWorksheet worksheet = null;
                            // Index i doubles as the item type matched in the data loop, so the
                            // order of these sheets fixes which type goes where.
                            for (int i = 0; i < 3; i++)
                            {
                                // The sheet names are fixed strings. Indexes 0, 1 and 2 add them
                                // in the order ITEMS, PRODUCTS, NON STOCK ITEMS.
                                if (i == 0)
                                {
                                    worksheet = package.Workbook.Worksheets.Add("ITEMS");
                                }
                                else if (i == 1)
                                {
                                    worksheet = package.Workbook.Worksheets.Add("PRODUCTS");
                                }
                                else
                                {
                                    // The else branch handles i == 2, the last pass of the loop.
                                    worksheet = package.Workbook.Worksheets.Add("NON STOCK ITEMS");
                                }

                                //header formatting
                                int row_index = 1;
                                // Row and column counters restart for each sheet, so every sheet
                                // has its header in row 1 and data from row 2.
                                int col_index = 1;
                                // Set on each sheet, because the default width belongs to the
                                // worksheet and not to the package.
                                worksheet.DefaultColWidth = 25;
                                // Headers are rebuilt on every sheet, in the same order as the
                                // cell numbers 1 to 41 used in the data loop below.
                                worksheet.Cells[row_index, col_index].Value = "Item Code";
                                // row_index is still 1 here, so this writes the header row. Each
                                // cell gets the same five style settings as in the single-sheet
                                // export.
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);


                                col_index++;
                                // Column 2 is the full item name. This layout has no columns for a
                                // short name, an international code or an internal code.
                                worksheet.Cells[row_index, col_index].Value = "Item Name";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);


                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "Unit Of Measure";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);


                                col_index++;
                                // Column 4 receives CategoryName. The sub-category comes much
                                // later, at column 16.
                                worksheet.Cells[row_index, col_index].Value = "Item Category";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);


                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "Item Brand";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "Manufacturer";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                // Selling price, in column 7, is the only price in this layout. No
                                // purchase, tax or margin figures are exported.
                                worksheet.Cells[row_index, col_index].Value = "Selling Price";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);


                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "Description";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);


                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "Search Tags";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "Minimum Selling Quantity";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "Maximum Selling Quantity";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                // Column 12 receives ReOrderLevel.
                                worksheet.Cells[row_index, col_index].Value = "Re Order Level";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                // Column 13 receives ExpiryCheckDays.
                                worksheet.Cells[row_index, col_index].Value = "Warning Days Before Expiry";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "Color";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "Size";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                // Placed after Size, so the category and sub-category columns are
                                // not next to each other.
                                worksheet.Cells[row_index, col_index].Value = "Sub Category";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                // Columns 17 to 27 hold CommonSKU, weight, flavor, formula,
                                // ingredients, design, taste, smell, texture, packaging and rack,
                                // in that order.
                                worksheet.Cells[row_index, col_index].Value = "Common SKU";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "Weight";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "Flavor";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "Formula";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "Ingredients";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "Design";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "Taste";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "Smell";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "Texture";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "Packaging";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "Rack";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                // These headers use the property names as written, without spaces,
                                // unlike the headers before them.
                                worksheet.Cells[row_index, col_index].Value = "ForGenderGroup";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "ForAgeGroup";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "ForSeason";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "QualityGroup";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                // Columns 32 to 34 hold the three serial number fields.
                                worksheet.Cells[row_index, col_index].Value = "SerialNumber1";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "SerialNumber2";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "SerialNumber3";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                // Columns 35 to 40 hold Property1 to Property6.
                                worksheet.Cells[row_index, col_index].Value = "Property1";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "Property2";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "Property3";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "Property4";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "Property5";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                worksheet.Cells[row_index, col_index].Value = "Property6";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                col_index++;
                                // Column 41 is the last header and receives the list position j +
                                // 1.
                                worksheet.Cells[row_index, col_index].Value = "Serial";
                                worksheet.Cells[row_index, col_index].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                                worksheet.Cells[row_index, col_index].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                                worksheet.Cells[row_index, col_index].Style.Font.Bold = true;
                                worksheet.Cells[row_index, col_index].Style.Font.Color.SetColor(Color.White);
                                worksheet.Cells[row_index, col_index].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, Color.White);

                                // The whole list is scanned once per sheet, so the export makes
                                // three full passes. Each item is written at most once because
                                // ItemType matches a single sheet index.
                                for (int j = 0; j < total_num_of_count; j++)
                                {
                                    // Reassigned for each j. Every item is read on every pass but
                                    // written only on the pass whose index equals its ItemType.
                                    // With 100 items, this body runs 300 times for at most 100
                                    // written rows.
                                    vm_item = vm_items[j];
                                    // Sheet index and item type must line up. Type 0 rows go to
                                    // ITEMS, type 1 to PRODUCTS and type 2 to NON STOCK ITEMS. An
                                    // item whose ItemType is any other value lands on no sheet and
                                    // is silently left out of the workbook.
                                    if (vm_item.ItemType == i)
                                    {
                                        // row_index restarted at 1 for this sheet, so the first
                                        // matching item lands on row 2. If items 0, 3 and 7 are
                                        // the only ones of type 1, PRODUCTS receives them on rows
                                        // 2, 3 and 4.
                                        row_index++;
                                        // Columns 1 to 6 are text fields, written as the VMItem
                                        // holds them.
                                        worksheet.Cells[row_index, 1].Value = vm_item.ItemCode;
                                        worksheet.Cells[row_index, 2].Value = vm_item.ItemName;
                                        worksheet.Cells[row_index, 3].Value = vm_item.UnitOfMeasureName;
                                        worksheet.Cells[row_index, 4].Value = vm_item.CategoryName;
                                        worksheet.Cells[row_index, 5].Value = vm_item.BrandName;
                                        worksheet.Cells[row_index, 6].Value = vm_item.ManufacturerName;
                                        // Values are written unformatted, unlike the single-sheet
                                        // export, so numeric cells keep their numeric values
                                        // rather than the locale-formatted text used there.
                                        worksheet.Cells[row_index, 7].Value = vm_item.SellingPricePerUnit;
                                        worksheet.Cells[row_index, 8].Value = vm_item.ItemDescription;
                                        worksheet.Cells[row_index, 9].Value = vm_item.ItemTags;
                                        worksheet.Cells[row_index, 10].Value = vm_item.MinimumSellingQuantity;
                                        worksheet.Cells[row_index, 11].Value = vm_item.MaximumSellingQuantity;
                                        // Quantities and levels are written as raw values, with no
                                        // digit setting applied.
                                        worksheet.Cells[row_index, 12].Value = vm_item.ReOrderLevel;
                                        worksheet.Cells[row_index, 13].Value = vm_item.ExpiryCheckDays;
                                        worksheet.Cells[row_index, 14].Value = vm_item.ItemColor;
                                        worksheet.Cells[row_index, 15].Value = vm_item.ItemSize;
                                        worksheet.Cells[row_index, 16].Value = vm_item.SubCategoryName;
                                        worksheet.Cells[row_index, 17].Value = vm_item.CommonSKU;
                                        worksheet.Cells[row_index, 18].Value = vm_item.ItemWeight;
                                        worksheet.Cells[row_index, 19].Value = vm_item.ItemFlavor;
                                        worksheet.Cells[row_index, 20].Value = vm_item.ItemFormula;
                                        worksheet.Cells[row_index, 21].Value = vm_item.ItemIngredients;
                                        worksheet.Cells[row_index, 22].Value = vm_item.ItemDesign;
                                        worksheet.Cells[row_index, 23].Value = vm_item.ItemTaste;
                                        worksheet.Cells[row_index, 24].Value = vm_item.ItemSmell;
                                        worksheet.Cells[row_index, 25].Value = vm_item.ItemTexture;
                                        worksheet.Cells[row_index, 26].Value = vm_item.ItemPackaging;
                                        worksheet.Cells[row_index, 27].Value = vm_item.ItemRack;
                                        worksheet.Cells[row_index, 28].Value = vm_item.ForGenderGroup;
                                        worksheet.Cells[row_index, 29].Value = vm_item.ForAgeGroup;
                                        worksheet.Cells[row_index, 30].Value = vm_item.ForSeason;
                                        worksheet.Cells[row_index, 31].Value = vm_item.QualityGroup;
                                        worksheet.Cells[row_index, 32].Value = vm_item.SerialNumber1;
                                        worksheet.Cells[row_index, 33].Value = vm_item.SerialNumber2;
                                        worksheet.Cells[row_index, 34].Value = vm_item.SerialNumber3;
                                        worksheet.Cells[row_index, 35].Value = vm_item.Property1;
                                        worksheet.Cells[row_index, 36].Value = vm_item.Property2;
                                        worksheet.Cells[row_index, 37].Value = vm_item.Property3;
                                        worksheet.Cells[row_index, 38].Value = vm_item.Property4;
                                        worksheet.Cells[row_index, 39].Value = vm_item.Property5;
                                        worksheet.Cells[row_index, 40].Value = vm_item.Property6;
                                        // The serial is the item's position in the whole fetched
                                        // list, not its row on this sheet. Numbers on one sheet
                                        // therefore follow list order and can skip. For items of
                                        // types 0, 1, 0 the ITEMS sheet shows serials 1 and 3 and
                                        // the PRODUCTS sheet shows 2.
                                        worksheet.Cells[row_index, 41].Value = (j + 1);
                                    }
                                }
                            }


                            // Same failure handling as the single-sheet export: log, report,
                            // return through the finally block. The success flag is left false.
                            try
                            {
                                // save work book in file system & close
                                package.SaveAs(fileStream);
                            }
                            catch (Exception ex)
                            {
                                CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.ERROR, "Error occurred while exporting Items.");
                                CLoggingHelper.INSTANCE.Write(ex);

                                // As in the other branch, only the message is posted here, and the
                                // finally block hides the wait dialog.
                                CUtility.InvokeUIMethod(FindForm(), () => { Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_ITEMS", "Error occurred while exporting Items."), null); });
                                return;
                            }

                            // launch file
                            System.Diagnostics.Process.Start(Path.GetDirectoryName(filePath), "/select, \"" + filePath + "\"");
                        }

                        // Reached only when the list was fetched and the workbook saved; an early
                        // return skips it.
                        importExportCompletedSunccessfully = true;
                    }
                    catch (Exception ex)
                    {
                        // Only the exception is logged here, without the fixed message entry that
                        // the save failure handler writes first.
                        CLoggingHelper.INSTANCE.Write(ex);
                        CUtility.InvokeUIMethod(FindForm(), () => { Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_ITEMS", "Error occurred while exporting Items."), null); });
                    }
                    finally
                    {
                        // Same cleanup as the single-sheet branch: the stream is disposed and the
                        // wait dialog hidden whatever happened inside the try.
                        if (fileStream != null)
                        {
                            // Releases the file handle once this branch's work has finished or
                            // failed.
                            CDisposable.DisposeSafely(fileStream);
                        }

                        // Posted last, after the stream has been released.
                        CUtility.InvokeUIMethod(FindForm(), () => { WaitDialog.HideWaitDialog(); });
                    }
                });
            }


            // The wait dialog is shown only after the task has been started. Its message text is
            // what the task's UpdateWaitDialogMessage call replaces.
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_EXPORTING_ITEMS", "Exporting Items. Please wait..."), CLocale.GetTextByName("INFO_EXPORTING_ITEMS", "Exporting Items. Please wait..."));

            // The flag is written by the task above, and the success message appears only when
            // that write has happened by the time this line runs.
            if (importExportCompletedSunccessfully)
            {
                // The success message is shown on the calling UI thread, not from inside the task.
                Msg.Info(CLocale.GetTextByName("INFO_SUCCESS_EXPORTING_ITEMS", "Items exported successfully!"), null);
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Safe to call from any thread. The refresh is posted to the containing form, and any
        /// exception from it is swallowed, so a failed refresh never reaches the caller.
        /// </summary>
        public void RefreshListControl()
        {
            // InvokeUIMethod runs the delegate against the form found by FindForm. This lets
            // editor callbacks and import dialogs call this method without regard to the thread
            // they run on.
            CUtility.InvokeUIMethod(FindForm(), delegate
            {
                // The empty catch below means the caller gets no sign that the reload failed.
                try
                {
                    // The grid may already be gone when a late OnOKDialog or import callback
                    // arrives.
                    if (GridItems != null)
                    {
                        // Reloads the page the grid is currently showing.
                        GridItems.RefreshCurrentPage();
                    }
                }
                catch { }
            });
        }
        #endregion

        /// <summary>
        /// Only the designer components container is released here; the grid is disposed with the
        /// control's child controls by the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not on a finalizer
            // pass, where disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the child controls, including GridItems.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// In new decimal(int[]) the four ints are the low, middle and high words plus a flags word
        /// whose bits 16 to 23 hold the scale. So {1,0,0,0} is 1, {0,0,0,0} is 0 and
        /// {int.MaxValue,0,0,0} is 2147483647. In {5,0,0,131072} the 131072 is 2 shifted left 16, a
        /// scale of 2, so the selling price step is 0.05. Columns with ReadOnly false can be edited
        /// in the grid, and each edit is saved at once through OnCellValueChangeCompleted.
        /// DataPropertyName must match a column name in the DataTable the grid loads.
        /// </summary>
        private void InitializeComponent()
        {
            CGridColumn colSequenceNumber = new CGridColumn();
            CGridColumn colItemCode = new CGridColumn();
            CGridColumn colInternalItemCode = new CGridColumn();
            CGridColumn colInternationalItemCode = new CGridColumn();
            CGridColumn colExternalItemCode = new CGridColumn();
            CGridColumn colSKU = new CGridColumn();
            CGridColumn colItemName = new CGridColumn();
            CGridColumn colItemDescription = new CGridColumn();
            CGridColumn colUnitOfMeasure = new CGridColumn();
            CGridColumn colSellingPrice = new CGridColumn();
            CGridColumn colPriceInclusiveSaleTaxes = new CGridColumn();
            CGridColumn colPriceInclusivePurchaseTaxes = new CGridColumn();
            CGridColumn colDepartment = new CGridColumn();
            CGridColumn colSection = new CGridColumn();
            CGridColumn colCategory = new CGridColumn();
            CGridColumn colSubCategory = new CGridColumn();
            CGridColumn colBrand = new CGridColumn();
            CGridColumn colManufacturer = new CGridColumn();
            CGridColumn colColor = new CGridColumn();
            CGridColumn colSize = new CGridColumn();
            CGridColumn colForGenderGroup = new CGridColumn();
            CGridColumn colForAgeGroup = new CGridColumn();
            CGridColumn colForSeason = new CGridColumn();
            CGridColumn colFormula = new CGridColumn();
            CGridColumn colIngredients = new CGridColumn();
            CGridColumn colQualityGroup = new CGridColumn();
            CGridColumn colRack = new CGridColumn();
            CGridColumn colSerialNumber1 = new CGridColumn();
            CGridColumn colSerialNumber2 = new CGridColumn();
            CGridColumn colSerialNumber3 = new CGridColumn();
            CGridColumn colSearchTags = new CGridColumn();
            CGridColumn colProperty1 = new CGridColumn();
            CGridColumn colProperty2 = new CGridColumn();
            CGridColumn colProperty3 = new CGridColumn();
            CGridColumn colProperty4 = new CGridColumn();
            CGridColumn colProperty5 = new CGridColumn();
            CGridColumn colProperty6 = new CGridColumn();
            CGridColumn colStatus = new CGridColumn();
            CGridColumn colSupplierAccountNumber = new CGridColumn();
            CGridColumn colSupplierName = new CGridColumn();
            this.GridItems = new GridViewSimple();
            this.SuspendLayout();
            // 
            // GridItems
            // 
            this.GridItems._ActiveRow = null;
            colSequenceNumber._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colSequenceNumber._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colSequenceNumber._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colSequenceNumber.AllowFilter = true;
            colSequenceNumber.AllowSorting = true;
            colSequenceNumber.ContentAlign = HorizontalAlignment.Right;
            colSequenceNumber.ContentType = enGridColumnContentType.Integer;
            colSequenceNumber.DataPropertyName = "SequenceNumber";
            colSequenceNumber.DisplayFormat = "0";
            colSequenceNumber.DisplayName = "COL_SEQ_NO";
            colSequenceNumber.DisplayOrder = 0;
            colSequenceNumber.Expression = "";
            colSequenceNumber.ReadOnly = true;
            colSequenceNumber.Visible = true;
            colSequenceNumber.Width = 100;
            colSequenceNumber.WidthStyle = enColumnWidthStyle.Fixed;
            colItemCode._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colItemCode._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colItemCode._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colItemCode.AllowFilter = true;
            colItemCode.AllowSorting = true;
            colItemCode.ContentAlign = HorizontalAlignment.Left;
            colItemCode.ContentType = enGridColumnContentType.Text;
            colItemCode.DataPropertyName = "ItemCode";
            colItemCode.DisplayFormat = "";
            colItemCode.DisplayName = "COL_ITEM_CODE";
            colItemCode.DisplayOrder = 1;
            colItemCode.Expression = "";
            colItemCode.ReadOnly = true;
            colItemCode.Visible = true;
            colItemCode.Width = 100;
            colItemCode.WidthStyle = enColumnWidthStyle.Fixed;
            colInternalItemCode._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colInternalItemCode._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colInternalItemCode._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colInternalItemCode.AllowFilter = true;
            colInternalItemCode.AllowSorting = true;
            colInternalItemCode.ContentAlign = HorizontalAlignment.Left;
            colInternalItemCode.ContentType = enGridColumnContentType.Text;
            colInternalItemCode.DataPropertyName = "InternalItemCode";
            colInternalItemCode.DisplayFormat = "";
            colInternalItemCode.DisplayName = "COL_INT_ITEM_CODE";
            colInternalItemCode.DisplayOrder = 2;
            colInternalItemCode.Expression = "";
            colInternalItemCode.ReadOnly = true;
            colInternalItemCode.Visible = true;
            colInternalItemCode.Width = 100;
            colInternalItemCode.WidthStyle = enColumnWidthStyle.Fixed;
            colInternationalItemCode._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colInternationalItemCode._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colInternationalItemCode._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colInternationalItemCode.AllowFilter = true;
            colInternationalItemCode.AllowSorting = true;
            colInternationalItemCode.ContentAlign = HorizontalAlignment.Left;
            colInternationalItemCode.ContentType = enGridColumnContentType.Text;
            colInternationalItemCode.DataPropertyName = "InternationalItemCode";
            colInternationalItemCode.DisplayFormat = "";
            colInternationalItemCode.DisplayName = "COL_INTL_ITEM_CODE";
            colInternationalItemCode.DisplayOrder = 3;
            colInternationalItemCode.Expression = "";
            colInternationalItemCode.ReadOnly = true;
            colInternationalItemCode.Visible = true;
            colInternationalItemCode.Width = 100;
            colInternationalItemCode.WidthStyle = enColumnWidthStyle.Fixed;
            colExternalItemCode._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colExternalItemCode._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colExternalItemCode._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colExternalItemCode.AllowFilter = true;
            colExternalItemCode.AllowSorting = true;
            colExternalItemCode.ContentAlign = HorizontalAlignment.Left;
            colExternalItemCode.ContentType = enGridColumnContentType.Text;
            colExternalItemCode.DataPropertyName = "ExternalItemCode";
            colExternalItemCode.DisplayFormat = "";
            colExternalItemCode.DisplayName = "COL_EXTERNAL_CODE";
            colExternalItemCode.DisplayOrder = 4;
            colExternalItemCode.Expression = "";
            colExternalItemCode.ReadOnly = false;
            colExternalItemCode.Visible = true;
            colExternalItemCode.Width = 100;
            colExternalItemCode.WidthStyle = enColumnWidthStyle.Fixed;
            colSKU._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colSKU._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colSKU._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colSKU.AllowFilter = true;
            colSKU.AllowSorting = true;
            colSKU.ContentAlign = HorizontalAlignment.Left;
            colSKU.ContentType = enGridColumnContentType.Text;
            colSKU.DataPropertyName = "SKU";
            colSKU.DisplayFormat = "";
            colSKU.DisplayName = "COL_SKU";
            colSKU.DisplayOrder = 5;
            colSKU.Expression = "";
            colSKU.ReadOnly = false;
            colSKU.Visible = false;
            colSKU.Width = 100;
            colSKU.WidthStyle = enColumnWidthStyle.Fixed;
            colItemName._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colItemName._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colItemName._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colItemName.AllowFilter = true;
            colItemName.AllowSorting = true;
            colItemName.ContentAlign = HorizontalAlignment.Left;
            colItemName.ContentType = enGridColumnContentType.Text;
            colItemName.DataPropertyName = "ItemName";
            colItemName.DisplayFormat = "";
            colItemName.DisplayName = "COL_NAME";
            colItemName.DisplayOrder = 6;
            colItemName.Expression = "";
            colItemName.ReadOnly = true;
            colItemName.Visible = true;
            colItemName.Width = 200;
            colItemName.WidthStyle = enColumnWidthStyle.Fixed;
            colItemDescription._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colItemDescription._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colItemDescription._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colItemDescription.AllowFilter = true;
            colItemDescription.AllowSorting = true;
            colItemDescription.ContentAlign = HorizontalAlignment.Left;
            colItemDescription.ContentType = enGridColumnContentType.Text;
            colItemDescription.DataPropertyName = "ItemDescription";
            colItemDescription.DisplayFormat = "";
            colItemDescription.DisplayName = "COL_DESCRIPTION";
            colItemDescription.DisplayOrder = 7;
            colItemDescription.Expression = "";
            colItemDescription.ReadOnly = false;
            colItemDescription.Visible = false;
            colItemDescription.Width = 100;
            colItemDescription.WidthStyle = enColumnWidthStyle.Fixed;
            colUnitOfMeasure._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colUnitOfMeasure._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colUnitOfMeasure._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colUnitOfMeasure.AllowFilter = true;
            colUnitOfMeasure.AllowSorting = true;
            colUnitOfMeasure.ContentAlign = HorizontalAlignment.Left;
            colUnitOfMeasure.ContentType = enGridColumnContentType.Text;
            colUnitOfMeasure.DataPropertyName = "UnitOfMeasureName";
            colUnitOfMeasure.DisplayFormat = "";
            colUnitOfMeasure.DisplayName = "COL_UOM";
            colUnitOfMeasure.DisplayOrder = 8;
            colUnitOfMeasure.Expression = "";
            colUnitOfMeasure.ReadOnly = true;
            colUnitOfMeasure.Visible = false;
            colUnitOfMeasure.Width = 100;
            colUnitOfMeasure.WidthStyle = enColumnWidthStyle.Fixed;
            colSellingPrice._DecimalPlaces = 2;
            colSellingPrice._Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            colSellingPrice._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colSellingPrice._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colSellingPrice.AllowFilter = true;
            colSellingPrice.AllowSorting = true;
            colSellingPrice.ContentAlign = HorizontalAlignment.Right;
            colSellingPrice.ContentType = enGridColumnContentType.Amount;
            colSellingPrice.DataPropertyName = "SellingPricePerUnit";
            colSellingPrice.DisplayFormat = "0.00";
            colSellingPrice.DisplayName = "COL_SELL_PRICE";
            colSellingPrice.DisplayOrder = 9;
            colSellingPrice.Expression = "";
            colSellingPrice.ReadOnly = true;
            colSellingPrice.Visible = true;
            colSellingPrice.Width = 200;
            colSellingPrice.WidthStyle = enColumnWidthStyle.Fixed;
            colPriceInclusiveSaleTaxes._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colPriceInclusiveSaleTaxes._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colPriceInclusiveSaleTaxes._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colPriceInclusiveSaleTaxes.AllowFilter = true;
            colPriceInclusiveSaleTaxes.AllowSorting = true;
            colPriceInclusiveSaleTaxes.ContentAlign = HorizontalAlignment.Center;
            colPriceInclusiveSaleTaxes.ContentType = enGridColumnContentType.Text;
            colPriceInclusiveSaleTaxes.DataPropertyName = "IsPriceInclusiveSaleTaxes";
            colPriceInclusiveSaleTaxes.DisplayFormat = "";
            colPriceInclusiveSaleTaxes.DisplayName = "COL_PRICE_INC_SALE_TAX";
            colPriceInclusiveSaleTaxes.DisplayOrder = 10;
            colPriceInclusiveSaleTaxes.Expression = "";
            colPriceInclusiveSaleTaxes.ReadOnly = true;
            colPriceInclusiveSaleTaxes.Visible = true;
            colPriceInclusiveSaleTaxes.Width = 150;
            colPriceInclusiveSaleTaxes.WidthStyle = enColumnWidthStyle.Fixed;
            colPriceInclusivePurchaseTaxes._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colPriceInclusivePurchaseTaxes._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colPriceInclusivePurchaseTaxes._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colPriceInclusivePurchaseTaxes.AllowFilter = true;
            colPriceInclusivePurchaseTaxes.AllowSorting = true;
            colPriceInclusivePurchaseTaxes.ContentAlign = HorizontalAlignment.Center;
            colPriceInclusivePurchaseTaxes.ContentType = enGridColumnContentType.Text;
            colPriceInclusivePurchaseTaxes.DataPropertyName = "IsPriceInclusivePurchaseTaxes";
            colPriceInclusivePurchaseTaxes.DisplayFormat = "";
            colPriceInclusivePurchaseTaxes.DisplayName = "COL_PRICE_INC_PURCH_TAX";
            colPriceInclusivePurchaseTaxes.DisplayOrder = 11;
            colPriceInclusivePurchaseTaxes.Expression = "";
            colPriceInclusivePurchaseTaxes.ReadOnly = true;
            colPriceInclusivePurchaseTaxes.Visible = true;
            colPriceInclusivePurchaseTaxes.Width = 150;
            colPriceInclusivePurchaseTaxes.WidthStyle = enColumnWidthStyle.Fixed;
            colDepartment._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colDepartment._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colDepartment._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colDepartment.AllowFilter = true;
            colDepartment.AllowSorting = true;
            colDepartment.ContentAlign = HorizontalAlignment.Left;
            colDepartment.ContentType = enGridColumnContentType.Text;
            colDepartment.DataPropertyName = "DepartmentName";
            colDepartment.DisplayFormat = "";
            colDepartment.DisplayName = "COL_DEPARTMENT";
            colDepartment.DisplayOrder = 12;
            colDepartment.Expression = "";
            colDepartment.ReadOnly = true;
            colDepartment.Visible = true;
            colDepartment.Width = 100;
            colDepartment.WidthStyle = enColumnWidthStyle.Fixed;
            colSection._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colSection._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colSection._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colSection.AllowFilter = true;
            colSection.AllowSorting = true;
            colSection.ContentAlign = HorizontalAlignment.Left;
            colSection.ContentType = enGridColumnContentType.Text;
            colSection.DataPropertyName = "SectionName";
            colSection.DisplayFormat = "";
            colSection.DisplayName = "COL_SECTION";
            colSection.DisplayOrder = 13;
            colSection.Expression = "";
            colSection.ReadOnly = true;
            colSection.Visible = true;
            colSection.Width = 100;
            colSection.WidthStyle = enColumnWidthStyle.Fixed;
            colCategory._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colCategory._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colCategory._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colCategory.AllowFilter = true;
            colCategory.AllowSorting = true;
            colCategory.ContentAlign = HorizontalAlignment.Left;
            colCategory.ContentType = enGridColumnContentType.Text;
            colCategory.DataPropertyName = "CategoryName";
            colCategory.DisplayFormat = "";
            colCategory.DisplayName = "COL_CATEGORY";
            colCategory.DisplayOrder = 14;
            colCategory.Expression = "";
            colCategory.ReadOnly = true;
            colCategory.Visible = true;
            colCategory.Width = 100;
            colCategory.WidthStyle = enColumnWidthStyle.Fixed;
            colSubCategory._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colSubCategory._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colSubCategory._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colSubCategory.AllowFilter = true;
            colSubCategory.AllowSorting = true;
            colSubCategory.ContentAlign = HorizontalAlignment.Left;
            colSubCategory.ContentType = enGridColumnContentType.Text;
            colSubCategory.DataPropertyName = "SubCategoryName";
            colSubCategory.DisplayFormat = "";
            colSubCategory.DisplayName = "COL_SUBCATEGORY";
            colSubCategory.DisplayOrder = 15;
            colSubCategory.Expression = "";
            colSubCategory.ReadOnly = true;
            colSubCategory.Visible = true;
            colSubCategory.Width = 100;
            colSubCategory.WidthStyle = enColumnWidthStyle.Fixed;
            colBrand._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colBrand._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colBrand._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colBrand.AllowFilter = true;
            colBrand.AllowSorting = true;
            colBrand.ContentAlign = HorizontalAlignment.Left;
            colBrand.ContentType = enGridColumnContentType.Text;
            colBrand.DataPropertyName = "BrandName";
            colBrand.DisplayFormat = "";
            colBrand.DisplayName = "COL_BRAND";
            colBrand.DisplayOrder = 16;
            colBrand.Expression = "";
            colBrand.ReadOnly = true;
            colBrand.Visible = true;
            colBrand.Width = 100;
            colBrand.WidthStyle = enColumnWidthStyle.Fixed;
            colManufacturer._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colManufacturer._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colManufacturer._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colManufacturer.AllowFilter = true;
            colManufacturer.AllowSorting = true;
            colManufacturer.ContentAlign = HorizontalAlignment.Left;
            colManufacturer.ContentType = enGridColumnContentType.Text;
            colManufacturer.DataPropertyName = "ManufacturerName";
            colManufacturer.DisplayFormat = "";
            colManufacturer.DisplayName = "COL_MANUFACTURER";
            colManufacturer.DisplayOrder = 17;
            colManufacturer.Expression = "";
            colManufacturer.ReadOnly = true;
            colManufacturer.Visible = true;
            colManufacturer.Width = 150;
            colManufacturer.WidthStyle = enColumnWidthStyle.Fixed;
            colColor._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colColor._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colColor._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colColor.AllowFilter = true;
            colColor.AllowSorting = true;
            colColor.ContentAlign = HorizontalAlignment.Left;
            colColor.ContentType = enGridColumnContentType.Text;
            colColor.DataPropertyName = "ItemColor";
            colColor.DisplayFormat = "";
            colColor.DisplayName = "COL_COLOR";
            colColor.DisplayOrder = 18;
            colColor.Expression = "";
            colColor.ReadOnly = false;
            colColor.Visible = false;
            colColor.Width = 100;
            colColor.WidthStyle = enColumnWidthStyle.Fixed;
            colSize._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colSize._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colSize._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colSize.AllowFilter = true;
            colSize.AllowSorting = true;
            colSize.ContentAlign = HorizontalAlignment.Left;
            colSize.ContentType = enGridColumnContentType.Text;
            colSize.DataPropertyName = "ItemSize";
            colSize.DisplayFormat = "";
            colSize.DisplayName = "COL_SIZE";
            colSize.DisplayOrder = 19;
            colSize.Expression = "";
            colSize.ReadOnly = false;
            colSize.Visible = false;
            colSize.Width = 100;
            colSize.WidthStyle = enColumnWidthStyle.Fixed;
            colForGenderGroup._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colForGenderGroup._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colForGenderGroup._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colForGenderGroup.AllowFilter = true;
            colForGenderGroup.AllowSorting = true;
            colForGenderGroup.ContentAlign = HorizontalAlignment.Left;
            colForGenderGroup.ContentType = enGridColumnContentType.Text;
            colForGenderGroup.DataPropertyName = "ForGenderGroup";
            colForGenderGroup.DisplayFormat = "";
            colForGenderGroup.DisplayName = "COL_FOR_GNDR_GP";
            colForGenderGroup.DisplayOrder = 20;
            colForGenderGroup.Expression = "";
            colForGenderGroup.ReadOnly = false;
            colForGenderGroup.Visible = false;
            colForGenderGroup.Width = 100;
            colForGenderGroup.WidthStyle = enColumnWidthStyle.Fixed;
            colForAgeGroup._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colForAgeGroup._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colForAgeGroup._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colForAgeGroup.AllowFilter = true;
            colForAgeGroup.AllowSorting = true;
            colForAgeGroup.ContentAlign = HorizontalAlignment.Left;
            colForAgeGroup.ContentType = enGridColumnContentType.Text;
            colForAgeGroup.DataPropertyName = "ForAgeGroup";
            colForAgeGroup.DisplayFormat = "";
            colForAgeGroup.DisplayName = "COL_FOR_AGE_GP";
            colForAgeGroup.DisplayOrder = 21;
            colForAgeGroup.Expression = "";
            colForAgeGroup.ReadOnly = false;
            colForAgeGroup.Visible = false;
            colForAgeGroup.Width = 100;
            colForAgeGroup.WidthStyle = enColumnWidthStyle.Fixed;
            colForSeason._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colForSeason._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colForSeason._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colForSeason.AllowFilter = true;
            colForSeason.AllowSorting = true;
            colForSeason.ContentAlign = HorizontalAlignment.Left;
            colForSeason.ContentType = enGridColumnContentType.Text;
            colForSeason.DataPropertyName = "ForSeason";
            colForSeason.DisplayFormat = "";
            colForSeason.DisplayName = "COL_FOR_SEASON";
            colForSeason.DisplayOrder = 22;
            colForSeason.Expression = "";
            colForSeason.ReadOnly = false;
            colForSeason.Visible = false;
            colForSeason.Width = 100;
            colForSeason.WidthStyle = enColumnWidthStyle.Fixed;
            colFormula._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colFormula._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colFormula._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colFormula.AllowFilter = true;
            colFormula.AllowSorting = true;
            colFormula.ContentAlign = HorizontalAlignment.Left;
            colFormula.ContentType = enGridColumnContentType.Text;
            colFormula.DataPropertyName = "ItemFormula";
            colFormula.DisplayFormat = "";
            colFormula.DisplayName = "COL_FORMULA";
            colFormula.DisplayOrder = 23;
            colFormula.Expression = "";
            colFormula.ReadOnly = false;
            colFormula.Visible = false;
            colFormula.Width = 100;
            colFormula.WidthStyle = enColumnWidthStyle.Fixed;
            colIngredients._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colIngredients._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colIngredients._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colIngredients.AllowFilter = true;
            colIngredients.AllowSorting = true;
            colIngredients.ContentAlign = HorizontalAlignment.Left;
            colIngredients.ContentType = enGridColumnContentType.Text;
            colIngredients.DataPropertyName = "ItemIngredients";
            colIngredients.DisplayFormat = "";
            colIngredients.DisplayName = "COL_INGREDIENTS";
            colIngredients.DisplayOrder = 24;
            colIngredients.Expression = "";
            colIngredients.ReadOnly = false;
            colIngredients.Visible = false;
            colIngredients.Width = 100;
            colIngredients.WidthStyle = enColumnWidthStyle.Fixed;
            colQualityGroup._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colQualityGroup._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colQualityGroup._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colQualityGroup.AllowFilter = true;
            colQualityGroup.AllowSorting = true;
            colQualityGroup.ContentAlign = HorizontalAlignment.Left;
            colQualityGroup.ContentType = enGridColumnContentType.Text;
            colQualityGroup.DataPropertyName = "QualityGroup";
            colQualityGroup.DisplayFormat = "";
            colQualityGroup.DisplayName = "COL_QUALITY_GP";
            colQualityGroup.DisplayOrder = 25;
            colQualityGroup.Expression = "";
            colQualityGroup.ReadOnly = false;
            colQualityGroup.Visible = false;
            colQualityGroup.Width = 100;
            colQualityGroup.WidthStyle = enColumnWidthStyle.Fixed;
            colRack._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colRack._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colRack._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colRack.AllowFilter = true;
            colRack.AllowSorting = true;
            colRack.ContentAlign = HorizontalAlignment.Left;
            colRack.ContentType = enGridColumnContentType.Text;
            colRack.DataPropertyName = "ItemRack";
            colRack.DisplayFormat = "";
            colRack.DisplayName = "COL_RACK";
            colRack.DisplayOrder = 26;
            colRack.Expression = "";
            colRack.ReadOnly = false;
            colRack.Visible = true;
            colRack.Width = 100;
            colRack.WidthStyle = enColumnWidthStyle.Fixed;
            colSerialNumber1._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colSerialNumber1._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colSerialNumber1._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colSerialNumber1.AllowFilter = true;
            colSerialNumber1.AllowSorting = true;
            colSerialNumber1.ContentAlign = HorizontalAlignment.Left;
            colSerialNumber1.ContentType = enGridColumnContentType.Text;
            colSerialNumber1.DataPropertyName = "SerialNumber1";
            colSerialNumber1.DisplayFormat = "";
            colSerialNumber1.DisplayName = "COL_SER_NO1";
            colSerialNumber1.DisplayOrder = 27;
            colSerialNumber1.Expression = "";
            colSerialNumber1.ReadOnly = false;
            colSerialNumber1.Visible = false;
            colSerialNumber1.Width = 100;
            colSerialNumber1.WidthStyle = enColumnWidthStyle.Fixed;
            colSerialNumber2._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colSerialNumber2._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colSerialNumber2._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colSerialNumber2.AllowFilter = true;
            colSerialNumber2.AllowSorting = true;
            colSerialNumber2.ContentAlign = HorizontalAlignment.Left;
            colSerialNumber2.ContentType = enGridColumnContentType.Text;
            colSerialNumber2.DataPropertyName = "SerialNumber2";
            colSerialNumber2.DisplayFormat = "";
            colSerialNumber2.DisplayName = "COL_SER_NO2";
            colSerialNumber2.DisplayOrder = 28;
            colSerialNumber2.Expression = "";
            colSerialNumber2.ReadOnly = false;
            colSerialNumber2.Visible = false;
            colSerialNumber2.Width = 100;
            colSerialNumber2.WidthStyle = enColumnWidthStyle.Fixed;
            colSerialNumber3._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colSerialNumber3._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colSerialNumber3._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colSerialNumber3.AllowFilter = true;
            colSerialNumber3.AllowSorting = true;
            colSerialNumber3.ContentAlign = HorizontalAlignment.Left;
            colSerialNumber3.ContentType = enGridColumnContentType.Text;
            colSerialNumber3.DataPropertyName = "SerialNumber3";
            colSerialNumber3.DisplayFormat = "";
            colSerialNumber3.DisplayName = "COL_SER_NO3";
            colSerialNumber3.DisplayOrder = 29;
            colSerialNumber3.Expression = "";
            colSerialNumber3.ReadOnly = false;
            colSerialNumber3.Visible = false;
            colSerialNumber3.Width = 100;
            colSerialNumber3.WidthStyle = enColumnWidthStyle.Fixed;
            colSearchTags._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colSearchTags._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colSearchTags._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colSearchTags.AllowFilter = true;
            colSearchTags.AllowSorting = true;
            colSearchTags.ContentAlign = HorizontalAlignment.Left;
            colSearchTags.ContentType = enGridColumnContentType.Text;
            colSearchTags.DataPropertyName = "ItemTags";
            colSearchTags.DisplayFormat = "";
            colSearchTags.DisplayName = "COL_SEARCH_TAGS";
            colSearchTags.DisplayOrder = 30;
            colSearchTags.Expression = "";
            colSearchTags.ReadOnly = false;
            colSearchTags.Visible = true;
            colSearchTags.Width = 150;
            colSearchTags.WidthStyle = enColumnWidthStyle.Fixed;
            colProperty1._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colProperty1._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colProperty1._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colProperty1.AllowFilter = true;
            colProperty1.AllowSorting = true;
            colProperty1.ContentAlign = HorizontalAlignment.Left;
            colProperty1.ContentType = enGridColumnContentType.Text;
            colProperty1.DataPropertyName = "Property1";
            colProperty1.DisplayFormat = "";
            colProperty1.DisplayName = "COL_PROPERTY1";
            colProperty1.DisplayOrder = 31;
            colProperty1.Expression = "";
            colProperty1.ReadOnly = false;
            colProperty1.Visible = false;
            colProperty1.Width = 100;
            colProperty1.WidthStyle = enColumnWidthStyle.Fixed;
            colProperty2._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colProperty2._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colProperty2._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colProperty2.AllowFilter = true;
            colProperty2.AllowSorting = true;
            colProperty2.ContentAlign = HorizontalAlignment.Left;
            colProperty2.ContentType = enGridColumnContentType.Text;
            colProperty2.DataPropertyName = "Property2";
            colProperty2.DisplayFormat = "";
            colProperty2.DisplayName = "COL_PROPERTY2";
            colProperty2.DisplayOrder = 32;
            colProperty2.Expression = "";
            colProperty2.ReadOnly = false;
            colProperty2.Visible = false;
            colProperty2.Width = 100;
            colProperty2.WidthStyle = enColumnWidthStyle.Fixed;
            colProperty3._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colProperty3._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colProperty3._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colProperty3.AllowFilter = true;
            colProperty3.AllowSorting = true;
            colProperty3.ContentAlign = HorizontalAlignment.Left;
            colProperty3.ContentType = enGridColumnContentType.Text;
            colProperty3.DataPropertyName = "Property3";
            colProperty3.DisplayFormat = "";
            colProperty3.DisplayName = "COL_PROPERTY3";
            colProperty3.DisplayOrder = 33;
            colProperty3.Expression = "";
            colProperty3.ReadOnly = false;
            colProperty3.Visible = false;
            colProperty3.Width = 100;
            colProperty3.WidthStyle = enColumnWidthStyle.Fixed;
            colProperty4._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colProperty4._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colProperty4._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colProperty4.AllowFilter = true;
            colProperty4.AllowSorting = true;
            colProperty4.ContentAlign = HorizontalAlignment.Left;
            colProperty4.ContentType = enGridColumnContentType.Text;
            colProperty4.DataPropertyName = "Property4";
            colProperty4.DisplayFormat = "";
            colProperty4.DisplayName = "COL_PROPERTY4";
            colProperty4.DisplayOrder = 34;
            colProperty4.Expression = "";
            colProperty4.ReadOnly = false;
            colProperty4.Visible = false;
            colProperty4.Width = 100;
            colProperty4.WidthStyle = enColumnWidthStyle.Fixed;
            colProperty5._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colProperty5._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colProperty5._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colProperty5.AllowFilter = true;
            colProperty5.AllowSorting = true;
            colProperty5.ContentAlign = HorizontalAlignment.Left;
            colProperty5.ContentType = enGridColumnContentType.Text;
            colProperty5.DataPropertyName = "Property5";
            colProperty5.DisplayFormat = "";
            colProperty5.DisplayName = "COL_PROPERTY5";
            colProperty5.DisplayOrder = 35;
            colProperty5.Expression = "";
            colProperty5.ReadOnly = false;
            colProperty5.Visible = false;
            colProperty5.Width = 100;
            colProperty5.WidthStyle = enColumnWidthStyle.Fixed;
            colProperty6._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colProperty6._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colProperty6._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colProperty6.AllowFilter = true;
            colProperty6.AllowSorting = true;
            colProperty6.ContentAlign = HorizontalAlignment.Left;
            colProperty6.ContentType = enGridColumnContentType.Text;
            colProperty6.DataPropertyName = "Property6";
            colProperty6.DisplayFormat = "";
            colProperty6.DisplayName = "COL_PROPERTY6";
            colProperty6.DisplayOrder = 36;
            colProperty6.Expression = "";
            colProperty6.ReadOnly = false;
            colProperty6.Visible = false;
            colProperty6.Width = 100;
            colProperty6.WidthStyle = enColumnWidthStyle.Fixed;
            colStatus._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colStatus._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colStatus._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colStatus.AllowFilter = true;
            colStatus.AllowSorting = true;
            colStatus.ContentAlign = HorizontalAlignment.Left;
            colStatus.ContentType = enGridColumnContentType.Text;
            colStatus.DataPropertyName = "StatusName";
            colStatus.DisplayFormat = "";
            colStatus.DisplayName = "COL_STATUS";
            colStatus.DisplayOrder = 37;
            colStatus.Expression = "";
            colStatus.ReadOnly = true;
            colStatus.Visible = true;
            colStatus.Width = 100;
            colStatus.WidthStyle = enColumnWidthStyle.Fixed;
            colSupplierAccountNumber._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colSupplierAccountNumber._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colSupplierAccountNumber._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colSupplierAccountNumber.AllowFilter = true;
            colSupplierAccountNumber.AllowSorting = true;
            colSupplierAccountNumber.ContentAlign = HorizontalAlignment.Left;
            colSupplierAccountNumber.ContentType = enGridColumnContentType.Text;
            colSupplierAccountNumber.DataPropertyName = "DefaultSupplierAccountNumber";
            colSupplierAccountNumber.DisplayFormat = "";
            colSupplierAccountNumber.DisplayName = "SUPPLIER_ACCOUNT_NO";
            colSupplierAccountNumber.DisplayOrder = 38;
            colSupplierAccountNumber.Expression = "";
            colSupplierAccountNumber.ReadOnly = true;
            colSupplierAccountNumber.Visible = true;
            colSupplierAccountNumber.Width = 100;
            colSupplierAccountNumber.WidthStyle = enColumnWidthStyle.Fixed;
            colSupplierName._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            colSupplierName._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            colSupplierName._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            colSupplierName.AllowFilter = true;
            colSupplierName.AllowSorting = true;
            colSupplierName.ContentAlign = HorizontalAlignment.Left;
            colSupplierName.ContentType = enGridColumnContentType.Text;
            colSupplierName.DataPropertyName = "DefaultSupplierAccountName";
            colSupplierName.DisplayFormat = "";
            colSupplierName.DisplayName = "SUPPLIER_NAME";
            colSupplierName.DisplayOrder = 39;
            colSupplierName.Expression = "";
            colSupplierName.ReadOnly = true;
            colSupplierName.Visible = true;
            colSupplierName.Width = 100;
            colSupplierName.WidthStyle = enColumnWidthStyle.Fixed;
            this.GridItems._Columns = new CGridColumn[] {
                colSequenceNumber,
                colItemCode,
                colInternalItemCode,
                colInternationalItemCode,
                colExternalItemCode,
                colSKU,
                colItemName,
                colItemDescription,
                colUnitOfMeasure,
                colSellingPrice,
                colPriceInclusiveSaleTaxes,
                colPriceInclusivePurchaseTaxes,
                colDepartment,
                colSection,
                colCategory,
                colSubCategory,
                colBrand,
                colManufacturer,
                colColor,
                colSize,
                colForGenderGroup,
                colForAgeGroup,
                colForSeason,
                colFormula,
                colIngredients,
                colQualityGroup,
                colRack,
                colSerialNumber1,
                colSerialNumber2,
                colSerialNumber3,
                colSearchTags,
                colProperty1,
                colProperty2,
                colProperty3,
                colProperty4,
                colProperty5,
                colProperty6,
                colStatus,
                colSupplierAccountNumber,
                colSupplierName};
            this.GridItems._HeadingText = "DEPOSIT_ITEMS";
            this.GridItems._SelectedFilter = null;
            this.GridItems._SettingsFileName = "ItemsListControl";
            this.GridItems._ShowColumnsButton = true;
            this.GridItems._ShowCopyButton = true;
            this.GridItems._ShowDeleteButton = false;
            this.GridItems._ShowImportExportButton = true;
            this.GridItems._ShowOkButton = false;
            this.GridItems._ShowOnlineButton = true;
            this.GridItems._ShowViewButton = false;
            this.GridItems._StatusText = "Status";
            this.GridItems.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.GridItems.Dock = DockStyle.Fill;
            this.GridItems.IsActiveAcontrol = false;
            this.GridItems.Location = new Point(0, 0);
            this.GridItems.Margin = new Padding(0);
            this.GridItems.MinimumSize = new Size(117, 115);
            this.GridItems.Name = "GridItems";
            this.GridItems.Size = new Size(700, 450);
            this.GridItems.TabIndex = 0;
            this.GridItems._OnGridViewLoad += new GridViewLoad(this.GridItems__OnGridViewLoad);
            this.GridItems._OnGridViewFilter += new GridViewFilter(this.GridItems__OnGridViewFilter);
            this.GridItems._OnOnlineButtonClicked += new OnlineButtonClicked(this.GridItems__OnOnlineButtonClicked);
            this.GridItems._OnNewButtonClicked += new NewButtonClicked(this.GridItems__OnNewButtonClicked);
            this.GridItems._OnEditButtonClicked += new EditButtonClicked(this.GridItems__OnEditButtonClicked);
            this.GridItems._OnCopyButtonClicked += new CopyButtonClicked(this.GridItems__OnCopyButtonClicked);
            this.GridItems._OnImport += new Import(this.GridItems__OnImport);
            this.GridItems._OnExport += new Export(this.GridItems__OnExport);
            this.GridItems._OnRowDoubleClicked += new RowDoubleClicked(this.GridItems__OnRowDoubleClicked);
            this.GridItems._OnCellValueChangeCompleted += new CellValueChangeCompleted(this.GridItems__OnCellValueChangeCompleted);
            // 
            // DepositItemsListControl
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.GridItems);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DepositItemsListControl";
            this.Size = new Size(700, 450);
            this.Load += new System.EventHandler(this.ItemsListControl_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
