/*
 * Hosts the grid of non-stock items and connects its events to the LinkedPOS client. Loading and
 * filtering run one server query, and an edited cell saves its whole row. The New, Edit, online
 * catalogue and Import buttons each pass a permission check before they open a dialog or editor.
 * Editors are kept in three fields and shown modeless, so the grid is refreshed later, when an
 * editor raises OnOKDialog and calls RefreshListControl, which marshals the refresh onto the
 * form's UI thread. Export asks for an .xlsx path on the UI thread, then builds the workbook on a
 * thread-pool task in one of two layouts chosen by CRuntimeSettings.LinkedItemDeptSecCatSubCat.
 * The handler and the task share the wait dialog, which the handler shows and the task hides, and
 * a captured success flag.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

using TenTec.Windows.iGridLib;

using ElteRio.Common;
using ElteRio.Windows;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.Common;

namespace ElteRio.LinkedPOS
{
  [ToolboxItem(false)]
  public partial class ItemsNonStockListControl : UserControl
	{
		/// <summary>
		/// Editors are held in fields because they are shown modeless and outlive the handler that
		/// opened them. Each one is disposed before a replacement is created.
		/// </summary>
		private ItemNonStockEditor mItemNonStockEditor;
		/// <summary>
		/// Variant editor that New opens when the license is not Open edition in POS client mode.
		/// Like the other two fields, it is disposed and set to null before New creates a
		/// replacement. The Edit handler leaves it alone.
		/// </summary>
		private ItemEditorWithVariants mItemEditorWithVariants;
		/// <summary>
		/// Variant editor that New opens when the license is Open edition in POS client mode, the
		/// same condition that hides the online button at load.
		/// </summary>
		private ItemEditorWithVariantsEx mItemEditorWithVariantsEx;

    /// <summary>
    /// Only designer setup runs here. License-dependent changes wait for the Load event, where
    /// design-time instances are filtered out.
    /// </summary>
    public ItemsNonStockListControl()
    {
      this.InitializeComponent();
    }

    #region Form Load

		/// <summary>
		/// The license is read once, when the control loads. The online button's visibility
		/// therefore reflects edition and client mode at that moment, and nothing in this control
		/// recalculates it afterwards.
		/// </summary>
		private void ItemsControl_Load(object sender, EventArgs e)
		{
      // The designer also instantiates this control. Returning here keeps license checks out of
      // design time.
      if (this.IsDesignMode())
      {
        // A design-time instance leaves here with the online button in its default state.
        return;
      }

      // In Open edition with POS client mode, the online catalogue button is hidden. The New
      // button uses the same check to pick the Ex variant editor.
      if (CLicenseInfo.INSTANCE.Edition == enEdition.Open && CLicenseInfo.INSTANCE.ClientMode == enClientMode.POS)
      {
        // Hiding the button is the only effect of this check. The online button's click handler
        // does not repeat the license test and relies on its permission check alone.
        this.GridNonStockItems._ShowOnlineButton = false;
      }
    }

		#endregion

		#region Grid Operations

		/// <summary>
		/// Loading is filtering with no filters. Both go through the same server query.
		/// </summary>
		private void ItemsGrid__OnGridViewLoad(bool includeImages, ref DataTable dataSource)
    {
      // Passing null as the filter list is what makes this an unfiltered load. The filter handler
      // forwards that null unchanged, and dataSource is filled by reference through the same call.
      ItemsGrid__OnGridViewFilter(null, includeImages, ref dataSource);
    }

    /// <summary>
    /// Receives the grid's current filters and fills dataSource by reference with the server's
    /// result for the user's offices, with or without images as includeImages asks. Transform
    /// converts the grid's CFilter list into the argument GetItemsNonStockList takes.
    /// </summary>
    private void ItemsGrid__OnGridViewFilter(List<CFilter> filtersList, bool includeImages, ref DataTable dataSource)
    {
      // A null filter list is passed on as null rather than transformed. The query is scoped to
      // the current user's offices.
      CClientContext.Current.LinkedPOS.GetItemsNonStockList(CClientContext.Current.LinkedPOS.CurrentUser.Offices, ref dataSource, (filtersList != null ? filtersList.Transform() : null), includeImages);
    }

    /// <summary>
    /// The whole row is saved, not just the edited cell: every value injected from the DataRow is
    /// sent as an update. Rows that fail IsValid are not saved.
    /// </summary>
    private void DGVItems__OnCellValueChangeCompleted(iGrid _Grid, iGRow _Row, int _RowIndex, int _ColumnIndex, ref object _NewValue, CGridColumn _GridColumn, DataRow _RowData)
    {
      // An invalid row returns here without being saved and without any message to the user.
      if (!_RowData.IsValid())
      {
        return;
      }

      // Each edit builds a new VMItem from the row instead of reusing one, so the update holds
      // exactly what the DataRow holds at this moment.
      VMItem vmItem = new VMItem().InjectFrom<VMItem>(_RowData);
      // Action is set to Update before the save. This handler never sends any other action.
      vmItem.Action = enAction.Update;

      // Nothing in this handler refreshes the grid after the save, so the grid keeps the values it
      // already shows.
      CClientContext.Current.LinkedPOS.SaveUpdateItemNonStock(vmItem);
    }

    /// <summary>
    /// Raised by the grid's online button, which Load hides in Open edition POS mode. The dialog is
    /// modal, so the page refresh below happens only after the user has closed it.
    /// </summary>
    private void ItemsGrid__OnOnlineButtonClicked(ref DataRow _DataRow)
    {
      // Without permission, an unauthorised message is shown and no catalogue dialog opens.
      if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 20 }) != enReturnCode.Result_Ok)
      {
        // The error text is looked up by the name of Err_UnAuthorized. The second argument comes
        // from MsgMap for the current language's two-letter ISO code and this return code, and
        // serves as the default text, in the same way the English strings do in the export
        // messages.
        Msg.Err(CLocale.GetTextByName(enReturnCode.Err_UnAuthorized.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.Err_UnAuthorized]));
        // Nothing has been created yet, so there is nothing to dispose and the grid stays as it
        // was.
        return;
      }

      // The using block disposes the modal dialog once ShowDialog returns, whatever result it
      // gave.
      using (OnlineItemsDialog itemsDialog = new OnlineItemsDialog())
      {
        // ItemType restricts the catalogue dialog to non-stock items, matching the contents of
        // this grid.
        itemsDialog.ItemType = enItemType.NonStockItem;
        // FindForm supplies the containing form as owner, so the dialog stays in front of that
        // form rather than being tied to the bare control.
        if (itemsDialog.ShowDialog(this.FindForm()) == DialogResult.OK)
        {
          // The current page is reloaded only when the catalogue dialog closes with OK.
          this.GridNonStockItems.RefreshCurrentPage();
        }
      }
    }

    /// <summary>
    /// Runs the whole add flow in order: permission check, disposal of editors left open, an
    /// optional modal chooser between a plain item and an item with variants, and finally a
    /// modeless editor in Add mode.
    /// </summary>
    private void ItemsGrid__OnNewButtonClicked(ref DataRow _DataRow)
    {
      // New, online and import all pass with either permission code 0 or 20. Edit checks 0 or 21
      // instead.
      if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 20 }) != enReturnCode.Result_Ok)
      {
        // Same lookup of the unauthorised text as in the online button handler.
        Msg.Err(CLocale.GetTextByName(enReturnCode.Err_UnAuthorized.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.Err_UnAuthorized]));
        // A denied user returns before the disposal below, so any editor that is already open
        // stays open.
        return;
      }

      // Editors left open by an earlier click are disposed first, so each field holds at most one
      // live editor and the new one replaces it.
      if (this.mItemNonStockEditor != null)
      {
        // Disposing a shown form also destroys its window. An editor still open from an earlier
        // click is therefore discarded, and this code asks no question about unsaved changes
        // first.
        this.mItemNonStockEditor.Dispose();
        // Setting the field to null stops the check above from disposing the same instance again
        // on the next click.
        this.mItemNonStockEditor = null;
      }

      // All three fields are cleared, not only the one the new editor will use. After New
      // finishes, at most one editor is held across these fields.
      if (this.mItemEditorWithVariants != null)
      {
        this.mItemEditorWithVariants.Dispose();
        this.mItemEditorWithVariants = null;
      }

      if (this.mItemEditorWithVariantsEx != null)
      {
        this.mItemEditorWithVariantsEx.Dispose();
        this.mItemEditorWithVariantsEx = null;
      }

      // Starts false, so the plain editor is the default whenever item variants are turned off in
      // the runtime settings.
      bool itemWithVariants = false;
      // When item variants are not allowed, the chooser is skipped and the plain non-stock editor
      // always opens.
      if (CRuntimeSettings.AllowItemVariants == true)
      {
        // The chooser is modal. The using block disposes it once its ItemWithVariants answer has
        // been read.
        using (NormalItemOrWithVariantsDialog itemsNonStockDialog = new NormalItemOrWithVariantsDialog())
        {
          // Cancelling the chooser returns here after the previous editors have already been
          // disposed, so none stays open.
          if (itemsNonStockDialog.ShowDialog(this.FindForm()) != DialogResult.OK)
          {
            return;
          }

          // Read inside the using block, while the dialog object is still alive.
          itemWithVariants = itemsNonStockDialog.ItemWithVariants;
        }
      }

      // The plain non-stock editor opens when variants are disabled or when the user chose a
      // normal item in the chooser.
      if (!itemWithVariants)
      {
        // Editors are shown modeless with the form as owner, so this method returns at once. The
        // grid refresh happens later through the OnOKDialog callback.
        mItemNonStockEditor = new ItemNonStockEditor
        {
          ObjectMode = enObjectMode.Add
        };
        // Each editor gets its own lambda. The refresh goes through RefreshListControl, which
        // posts it to the form's UI thread.
        this.mItemNonStockEditor.OnOKDialog += new OKDialog(() =>
        {
          this.RefreshListControl();
        });

        // Show with an owner keeps the editor above the main form while the user can still work in
        // the grid.
        this.mItemNonStockEditor.Show(this.FindForm());
        // This return keeps the variant branch below from opening a second editor.
        return;
      }

      // The same Open edition plus POS client mode check that hides the online button picks the Ex
      // variant editor here.
      if (CLicenseInfo.INSTANCE.Edition == enEdition.Open && CLicenseInfo.INSTANCE.ClientMode == enClientMode.POS)
      {
        // Both variant editors get ItemType NonStockItem. The plain editor above is given no
        // ItemType.
        this.mItemEditorWithVariantsEx = new ItemEditorWithVariantsEx
        {
          ObjectMode = enObjectMode.Add,
          ItemType = enItemType.NonStockItem
        };
        this.mItemEditorWithVariantsEx.OnOKDialog += new OKDialog(() =>
        {
          this.RefreshListControl();
        });

        // Shown modeless like the plain editor, and the method ends right after this call.
        this.mItemEditorWithVariantsEx.Show(this.FindForm());
      }
      else
      {
        // Used whenever the license is anything other than Open edition in POS client mode.
        this.mItemEditorWithVariants = new ItemEditorWithVariants
        {
          ObjectMode = enObjectMode.Add,
          ItemType = enItemType.NonStockItem
        };
        this.mItemEditorWithVariants.OnOKDialog += new OKDialog(() =>
        {
          this.RefreshListControl();
        });

        this.mItemEditorWithVariants.Show(this.FindForm());
      }
    }

    /// <summary>
    /// Opens the selected row for update. Unlike New, this path offers no chooser: an existing item
    /// is always edited in ItemNonStockEditor, whichever editor created it.
    /// </summary>
    private void ItemsGrid__OnEditButtonClicked(int _RowIndex, DataRow _RowData, ref bool _ShouldRefreshGrid)
    {
      // This is cleared before the permission check, so the caller never refreshes the grid after
      // this handler. Refreshing is left to the editor's OnOKDialog callback.
      _ShouldRefreshGrid = false;

      // Edit accepts code 21 where New accepts 20. Code 0 passes both checks.
      if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 21 }) != enReturnCode.Result_Ok)
      {
        Msg.Err(CLocale.GetTextByName(enReturnCode.Err_UnAuthorized.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.Err_UnAuthorized]));
        // On denial _ShouldRefreshGrid is already false, so the grid is left exactly as it was.
        return;
      }

      // Only the non-stock editor is disposed here. Variant editors opened from the New button
      // stay open.
      if (this.mItemNonStockEditor != null)
      {
        // An editor still open from an earlier Edit, or from the plain New path, is replaced.
        // Opening a second row therefore closes the first row's editor.
        this.mItemNonStockEditor.Dispose();
        this.mItemNonStockEditor = null;
      }

      // The grid row supplies only the key. The item is reloaded by ItemIdPK so the editor works
      // on the record returned by GetItem, not on the grid's columns.
      VMItem vmItem = new VMItem().InjectFrom<VMItem>(_RowData);
      // GetItem overwrites vmItem through its ref parameter. The values injected from the row
      // matter here only for the ItemIdPK they supply.
      CClientContext.Current.LinkedPOS.GetItem(vmItem.ItemIdPK, ref vmItem, true);

      // Update mode, together with _Item set to the reloaded record, hands that record to the
      // editor.
      mItemNonStockEditor = new ItemNonStockEditor
      {
        ObjectMode = enObjectMode.Update,
        _Item = vmItem
      };
      this.mItemNonStockEditor.OnOKDialog += new OKDialog(() =>
      {
        this.RefreshListControl();
      });

      // Shown modeless. Because _ShouldRefreshGrid was cleared at the start, the grid refreshes
      // only when the editor raises OnOKDialog.
      this.mItemNonStockEditor.Show(this.FindForm());
    }

    private void ItemsGrid__OnRowDoubleClicked(int _RowIndex, DataRow _RowData)
    {
      // Double-click goes through the grid's edit button action instead of opening an editor
      // directly.
      this.GridNonStockItems.PerformEditButtonClick();
    }

		/// <summary>
		/// Import is a two-step flow. A modal dialog picks the source type, file and item type,
		/// then a source-specific dialog performs the import, and the grid refreshes only when that
		/// second dialog returns OK.
		/// </summary>
		private void GridNonStockItems__OnImport(ref DataTable dataSource)
		{
			// Import requires the same permission codes, 0 or 20, as New and the online catalogue.
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 20 }) != enReturnCode.Result_Ok)
			{
				Msg.Err(CLocale.GetTextByName(enReturnCode.Err_UnAuthorized.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.Err_UnAuthorized]));
				return;
			}

			// These locals carry the first dialog's answers past its disposal. They are assigned
			// only after that dialog returns OK, so the later steps never see their initial
			// values.
			string selectedSourceType = "";
			string selectedFileName = "";
			int selectedItemsType = 0;
			// SelectedItemsType starts at 2, the same ItemType value the export writes to the NON
			// STOCK ITEMS sheet. The first dialog may change it, and whatever it returns is passed
			// on to the source-specific dialog.
			using (ImportItemsStep1Dialog importItemsDialog = new ImportItemsStep1Dialog() { SelectedItemsType = 2})
			{
				// Both import steps are shown with the control itself as owner, not with FindForm
				// as in the New and Edit paths.
				if (importItemsDialog.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}

				selectedSourceType = importItemsDialog.SelectedSourceType;
				selectedFileName = importItemsDialog.SelectedFileName;
				selectedItemsType = importItemsDialog.SelectedItemsType;
			}

			// A file that does not exist ends the import silently, without opening any source
			// dialog.
			if (!System.IO.File.Exists(selectedFileName))
			{
				// File.Exists is also false for an empty or null name. A first dialog that returns
				// without a file name therefore ends the import here as well.
				return;
			}

			// Source types are compared case-insensitively. A value matching none of the three
			// branches does nothing and refreshes nothing.
			if (String.Compare(selectedSourceType, "CSV_FILE", true) == 0)
			{
				// Each source dialog receives the same three values. The source type is passed on
				// exactly as the first dialog returned it, whatever its letter case.
				using (ImportItemsFromCSVFileDialog importItemsFromCSVFileDialog = new ImportItemsFromCSVFileDialog()
				{
					SelectedSourceType = selectedSourceType,
					SelectedFileName = selectedFileName,
					SelectedItemsType = selectedItemsType
				})
				{
					// The grid is refreshed only when the import dialog closes with OK.
					if (importItemsFromCSVFileDialog.ShowDialog(this) == DialogResult.OK)
					{
						this.RefreshListControl();
					}
				}
			}
			else if (String.Compare(selectedSourceType, "TEXT_FILE", true) == 0)
			{
				// Same pattern as the CSV branch, for a text file.
				using (ImportItemsFromTextFileDialog importItemsFromTextFileDialog = new ImportItemsFromTextFileDialog()
				{
					SelectedSourceType = selectedSourceType,
					SelectedFileName = selectedFileName,
					SelectedItemsType = selectedItemsType
				})
				{
					if (importItemsFromTextFileDialog.ShowDialog(this) == DialogResult.OK)
					{
						this.RefreshListControl();
					}
				}
			}
			else if (string.Compare(selectedSourceType, "EXCEL_SHEET", true) == 0)
			{
				// The same LinkedItemDeptSecCatSubCat setting that chooses the export layout
				// chooses the Excel import dialog here.
				if (CRuntimeSettings.LinkedItemDeptSecCatSubCat)
				{
					// The Ex dialog is used when LinkedItemDeptSecCatSubCat is on. Otherwise the
					// plain Excel dialog runs with the same three values.
					using (ImportItemsFromExcelSheetDialogEx importItemsFromExcelSheetDialog = new ImportItemsFromExcelSheetDialogEx()
          {
						SelectedSourceType = selectedSourceType,
						SelectedFileName = selectedFileName,
						SelectedItemsType = selectedItemsType
					})
					{
						if (importItemsFromExcelSheetDialog.ShowDialog(this) == DialogResult.OK)
						{
							this.RefreshListControl();
						}
					}
				}
				else
				{
					using (ImportItemsFromExcelSheetDialog importItemsFromExcelSheetDialog = new ImportItemsFromExcelSheetDialog()
					{
						SelectedSourceType = selectedSourceType,
						SelectedFileName = selectedFileName,
						SelectedItemsType = selectedItemsType
					})
					{
						if (importItemsFromExcelSheetDialog.ShowDialog(this) == DialogResult.OK)
						{
							this.RefreshListControl();
						}
					}
				}
			}
		}

    /// <summary>
    /// The handler itself only asks for a path and starts a task. The workbook is built and written
    /// on a thread-pool thread, in the layout selected by LinkedItemDeptSecCatSubCat.
    /// </summary>
    private void GridNonStockItems__OnExport(DataTable dataSource)
    {
      // Set from the save dialog and then captured by whichever export lambda runs.
      string filePath = "";
      // Captured by both export lambdas, so an assignment inside the task writes to this same
      // local and not to a copy.
      bool importExportCompletedSunccessfully = false;

      using (SaveFileDialog saveFileDialog = new SaveFileDialog())
      {
        // With RestoreDirectory false, the folder the user picks remains the process's current
        // directory after the dialog closes.
        saveFileDialog.RestoreDirectory = false;
        // Only the .xlsx filter is offered, matching the ExcelPackage workbook format that both
        // layouts save.
        saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
        // Cancelling the save dialog ends the export before any task is started or any wait dialog
        // is shown.
        if (saveFileDialog.ShowDialog(this) != DialogResult.OK)
        {
          return;
        }

        // The file name is copied out before the dialog is disposed, because the background task
        // uses it later.
        filePath = saveFileDialog.FileName;
      }

			// LinkedItemDeptSecCatSubCat selects between two separate layouts. One is a single
			// sheet built from the grid's visible rows, with department, section, category and sub
			// category columns and computed prices. The other is three sheets built from a fresh
			// list fetched through GetItemsListForExport and split by item type.
			if (CRuntimeSettings.LinkedItemDeptSecCatSubCat)
			{
				// The Task returned by Task.Run is neither stored nor awaited. Control returns to
				// this handler at once and goes on to ShowWaitDialog while the export runs.
				Task.Run(() =>
				{
					// Declared outside the try so that the later finally can reach it. It stays
					// null if File.Create throws.
					System.IO.FileStream fileStream = null;
					try
					{
						// The output file is created before any rows are collected. A path that
						// cannot be written to is therefore reported before the workbook is built.
						// File.Create replaces any existing file at that path.
						fileStream = System.IO.File.Create(filePath);
					}
					catch (Exception ex)
					{
						// Logged as a warning line, followed by the exception as a separate entry.
						CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Warning, "Failed to export items.");
						CLoggingHelper.INSTANCE.Write(ex);

						// The message box is raised through InvokeUIMethod because this catch runs
						// on the task's thread, not the UI thread.
						CUtility.InvokeUIMethod(this.FindForm(), () => { Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_ITEMS", "Error occurred while exporting items.")); WaitDialog.HideWaitDialog(); });
						// This early return skips the main try block, so its finally never runs.
						// That is why the catch above hides the wait dialog itself.
						return;
					}

					try
					{
						// Replaces the wait dialog's text while rows are collected and the
						// workbook is built.
						WaitDialog.UpdateWaitDialogMessage(CLocale.GetTextByName("INFO_EXPORTING_ITEMS", "Exporting items. Please wait..."));

						DataRow rowData = null;
						// The grid's rows and their Tag values are read from the task thread,
						// after the save dialog has closed.
						iGRowCollection rows = this.GridNonStockItems._Grid.Rows;
						// rowCount is taken once before the loop and serves as the bound for the
						// row indexer.
						int rowCount = this.GridNonStockItems._Grid.Rows.Count;
						VMItem vmItem = null;

						// Filled from the grid's loaded rows rather than from a server call, so
						// only items already in the grid can appear in this layout.
						List<VMItem> itemsList = new List<VMItem>();

						// Only rows currently visible in the grid are exported, so the sheet
						// matches the grid's active filter. Rows whose Tag is not a DataRow are
						// skipped.
						for (int i = 0; i < rowCount; ++i)
						{
							if (rows[i].Visible == false)
							{
								continue;
							}

							// Tag is expected to hold the row's DataRow. The as cast yields null
							// for anything else instead of throwing.
							rowData = rows[i].Tag as DataRow;
							if (rowData == null)
							{
								continue;
							}

							// Each visible row with a DataRow tag becomes its own VMItem, filled
							// by InjectFrom.
							itemsList.Add(new VMItem().InjectFrom<VMItem>(rowData));
						}

						// With no rows to export, the task returns here. The finally block still
						// disposes the stream and hides the wait dialog, and the success flag
						// stays false.
						if (itemsList == null || itemsList.Count == 0)
						{
							// No message is shown for an empty grid. The user only sees the wait
							// dialog disappear.
							return;
						}

						// Read once, after the list is complete. The list is not changed while the
						// workbook is built.
						int itemsCount = itemsList.Count;

						// The package is built in memory and only written out by SaveAs into the
						// stream opened earlier.
						using (OfficeOpenXml.ExcelPackage package = new OfficeOpenXml.ExcelPackage())
						{
							// This layout writes a single worksheet named Items.
							OfficeOpenXml.ExcelWorksheet workSheet = package.Workbook.Worksheets.Add("Items");

							// Row 1 receives the headers. currentRow is not advanced until the
							// first item is written.
							int currentRow = 1;
							// Every column on this sheet gets a default width of 25.
							workSheet.DefaultColWidth = 25;

							// Row 1 is the header row. Every header cell gets the same solid
							// #00B0F0 fill, bold white font and thin white border, and data starts
							// on row 2.
							workSheet.Cells[currentRow, 1].Value = "Item Code";
							// Every header cell repeats the same five style lines. Only the column
							// number and the title change from cell to cell.
							workSheet.Cells[currentRow, 1].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 1].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 1].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 1].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 1].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							// Filled from InternationalItemCode. Column 3 takes InternalItemCode.
							workSheet.Cells[currentRow, 2].Value = "Item International Code";
							workSheet.Cells[currentRow, 2].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 2].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 2].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 2].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 2].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							workSheet.Cells[currentRow, 3].Value = "Item Internal Code";
							workSheet.Cells[currentRow, 3].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 3].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 3].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 3].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 3].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							workSheet.Cells[currentRow, 4].Value = "Item Full Name";
							workSheet.Cells[currentRow, 4].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 4].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 4].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 4].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 4].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							workSheet.Cells[currentRow, 5].Value = "Item Short Name";
							workSheet.Cells[currentRow, 5].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 5].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 5].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 5].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 5].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							workSheet.Cells[currentRow, 6].Value = "Unit of Measure";
							workSheet.Cells[currentRow, 6].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 6].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 6].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 6].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 6].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							// Filled from DefaultPurchaseQuantity, formatted with the quantity
							// digit setting.
							workSheet.Cells[currentRow, 7].Value = "Purchase Quantity Size";
							workSheet.Cells[currentRow, 7].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 7].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 7].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 7].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 7].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							// Columns 8 to 15 hold code and name pairs for department, section,
							// category and sub category. The multi-sheet layout has only the
							// category and sub category names.
							workSheet.Cells[currentRow, 8].Value = "Department Code";
							workSheet.Cells[currentRow, 8].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 8].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 8].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 8].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 8].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							workSheet.Cells[currentRow, 9].Value = "Department Name";
							workSheet.Cells[currentRow, 9].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 9].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 9].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 9].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 9].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							workSheet.Cells[currentRow, 10].Value = "Section Code";
							workSheet.Cells[currentRow, 10].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 10].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 10].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 10].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 10].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							workSheet.Cells[currentRow, 11].Value = "Section Name";
							workSheet.Cells[currentRow, 11].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 11].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 11].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 11].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 11].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							workSheet.Cells[currentRow, 12].Value = "Category Code";
							workSheet.Cells[currentRow, 12].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 12].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 12].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 12].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 12].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							workSheet.Cells[currentRow, 13].Value = "Category Name";
							workSheet.Cells[currentRow, 13].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 13].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 13].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 13].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 13].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							workSheet.Cells[currentRow, 14].Value = "Sub Category Code";
							workSheet.Cells[currentRow, 14].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 14].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 14].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 14].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 14].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							workSheet.Cells[currentRow, 15].Value = "Sub Category Name";
							workSheet.Cells[currentRow, 15].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 15].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 15].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 15].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 15].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							workSheet.Cells[currentRow, 16].Value = "Brand Name";
							workSheet.Cells[currentRow, 16].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 16].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 16].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 16].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 16].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							workSheet.Cells[currentRow, 17].Value = "Manufacturer";
							workSheet.Cells[currentRow, 17].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 17].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 17].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 17].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 17].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							// Columns 18 to 24 follow the price chain worked out in the item loop:
							// purchase price, discount percent and amount, price after discount,
							// tax percent and amount, and price after tax.
							workSheet.Cells[currentRow, 18].Value = "Purchase Price";
							workSheet.Cells[currentRow, 18].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 18].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 18].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 18].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 18].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							workSheet.Cells[currentRow, 19].Value = "Discount %";
							workSheet.Cells[currentRow, 19].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 19].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 19].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 19].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 19].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							workSheet.Cells[currentRow, 20].Value = "Discount Amount";
							workSheet.Cells[currentRow, 20].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 20].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 20].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 20].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 20].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							// Holds PurchasePricePerUnitAfterDiscount.
							workSheet.Cells[currentRow, 21].Value = "Purchase Pirce After Discount";
							workSheet.Cells[currentRow, 21].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 21].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 21].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 21].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 21].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							workSheet.Cells[currentRow, 22].Value = "Tax %";
							workSheet.Cells[currentRow, 22].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 22].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 22].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 22].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 22].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							workSheet.Cells[currentRow, 23].Value = "Tax Amount";
							workSheet.Cells[currentRow, 23].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 23].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 23].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 23].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 23].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							workSheet.Cells[currentRow, 24].Value = "Purchase Price After Tax";
							workSheet.Cells[currentRow, 24].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 24].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 24].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 24].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 24].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							workSheet.Cells[currentRow, 25].Value = "Selling Price";
							workSheet.Cells[currentRow, 25].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 25].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 25].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 25].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 25].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							// Margin is a percentage of the selling price. Selling at 25.00 with a
							// cost after tax of 17.84 gives (25 - 17.84) / 25 * 100 = 28.64.
							// Selling below cost, for example at 150 against 189, gives -26.
							workSheet.Cells[currentRow, 26].Value = "Margin";
							workSheet.Cells[currentRow, 26].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 26].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 26].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 26].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 26].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							workSheet.Cells[currentRow, 27].Value = "Selling Price Tax Inclusive";
							workSheet.Cells[currentRow, 27].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 27].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 27].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 27].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 27].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							workSheet.Cells[currentRow, 28].Value = "Minimum Selling Quantity";
							workSheet.Cells[currentRow, 28].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 28].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 28].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 28].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 28].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							workSheet.Cells[currentRow, 29].Value = "Maximum Selling Quantity";
							workSheet.Cells[currentRow, 29].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 29].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 29].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 29].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 29].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							workSheet.Cells[currentRow, 30].Value = "Rack";
							workSheet.Cells[currentRow, 30].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 30].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 30].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 30].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 30].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							// Column 31 is the last header. The item loop writes the same 31
							// columns and nothing beyond them.
							workSheet.Cells[currentRow, 31].Value = "Supplier Account Number";
							workSheet.Cells[currentRow, 31].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							workSheet.Cells[currentRow, 31].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
							workSheet.Cells[currentRow, 31].Style.Font.Bold = true;
							workSheet.Cells[currentRow, 31].Style.Font.Color.SetColor(System.Drawing.Color.White);
							workSheet.Cells[currentRow, 31].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

							// For every exported item, discount, tax and margin are recomputed
							// from the purchase price and percentages. The results are written
							// back into the VMItem before its cells are filled.
							for (int i = 0; i < itemsCount; ++i)
							{
								// vmItem points at the current list entry, so the values
								// recomputed below are written into that entry itself.
								vmItem = itemsList[i];

								// A negative discount percent matches neither branch. The discount
								// amount and price after discount then keep the values injected
								// from the grid row, and the tax step builds on them.
								if (vmItem.PurchasePriceDiscountPercent == 0)
								{
									// A zero percent forces the discount amount to zero, even if
									// the grid row carried some other amount.
									vmItem.PurchasePriceDiscountAmount = 0;
									// The price after discount is then the purchase price itself.
									// For example, 200 stays 200.
									vmItem.PurchasePricePerUnitAfterDiscount = vmItem.PurchasePricePerUnit;
								}
								else if (vmItem.PurchasePriceDiscountPercent > 0)
								{
									// Worked example with DigitsAfterDecimalInAmount at 2: a price
									// of 200 with a 10 percent discount gives 200 / 100 * 10 =
									// 20.00 off, leaving 180.00. Only the discount amount is
									// rounded, so the subtraction below is exact.
									vmItem.PurchasePriceDiscountAmount = Math.Round((vmItem.PurchasePricePerUnit / 100) * vmItem.PurchasePriceDiscountPercent, CLocale.DigitsAfterDecimalInAmount);
									// Math.Round without a midpoint mode rounds halves to even, so
									// a computed amount of 0.125 becomes 0.12 at two digits. With
									// a price of 19.99 and 15 percent, 19.99 / 100 * 15 = 2.9985
									// rounds to 3.00, and the price after discount is 16.99.
									vmItem.PurchasePricePerUnitAfterDiscount = vmItem.PurchasePricePerUnit - vmItem.PurchasePriceDiscountAmount;
								}

								// This must run after the discount step, because tax is charged on
								// PurchasePricePerUnitAfterDiscount. As with the discount, a
								// negative tax percent matches neither branch and leaves the row's
								// own tax values in place.
								if (vmItem.PurchasePriceTaxPercent == 0)
								{
									// A zero tax percent clears the tax amount and carries the
									// discounted price over unchanged.
									vmItem.PurchasePriceTaxAmount = 0;
									vmItem.PurchasePriceAfterTax = vmItem.PurchasePricePerUnitAfterDiscount;
								}
								else if (vmItem.PurchasePriceTaxPercent > 0)
								{
									// Continuing the example, 5 percent tax on 180.00 is 180 / 100
									// * 5 = 9.00, so the purchase price after tax is 189.00.
									vmItem.PurchasePriceTaxAmount = Math.Round((vmItem.PurchasePricePerUnitAfterDiscount / 100) * vmItem.PurchasePriceTaxPercent, CLocale.DigitsAfterDecimalInAmount);
									// Continuing the 19.99 example, 5 percent of 16.99 is 0.8495,
									// which rounds to 0.85 and gives 17.84 after tax.
									vmItem.PurchasePriceAfterTax = vmItem.PurchasePricePerUnitAfterDiscount + vmItem.PurchasePriceTaxAmount;
								}

								// A zero or negative selling price would divide by zero in the
								// margin formula. In that case the margin is the negative of the
								// cost after tax instead, for example -189.00 for the item in the
								// worked example.
								if (vmItem.SellingPricePerUnit <= 0)
								{
									// The sign flip shows the whole cost after tax as the margin.
									// This branch also catches a negative selling price.
									vmItem.Margin = -1 * vmItem.PurchasePriceAfterTax;
								}
								else
								{
									// Margin is a percentage of the selling price, not of cost.
									// Selling at 250.00 with a cost after tax of 189.00 gives (250
									// - 189) / 250 * 100 = 24.4. Margin is not rounded here; it is
									// only rounded when FormatNumber writes it into column 26.
									vmItem.Margin = ((vmItem.SellingPricePerUnit - vmItem.PurchasePriceAfterTax) / (vmItem.SellingPricePerUnit)) * 100;
								}

								// Advanced once per item, so item i of the list is written on row
								// i + 2.
								++currentRow;

								// These column numbers must stay in step with the 31 header cells
								// written above. Inserting a header without shifting these writes
								// puts values under the wrong titles.
								workSheet.Cells[currentRow, 1].Value = vmItem.ItemCode;
								// Column 2, titled Item International Code, takes
								// InternationalItemCode. Column 3 takes InternalItemCode.
								workSheet.Cells[currentRow, 2].Value = vmItem.InternationalItemCode;
								workSheet.Cells[currentRow, 3].Value = vmItem.InternalItemCode;
								// ItemName fills the column titled Item Full Name.
								workSheet.Cells[currentRow, 4].Value = vmItem.ItemName;
								workSheet.Cells[currentRow, 5].Value = vmItem.ItemShortName;
								workSheet.Cells[currentRow, 6].Value = vmItem.UnitOfMeasureName;
								// Quantities use the quantity digit setting. Prices, percentages
								// and margin in this row use the amount digit setting.
								workSheet.Cells[currentRow, 7].Value = CFormatHelper.FormatNumber(vmItem.DefaultPurchaseQuantity, CLocale.DigitsAfterDecimalInQuantity);
								workSheet.Cells[currentRow, 8].Value = vmItem.DepartmentCode;
								workSheet.Cells[currentRow, 9].Value = vmItem.DepartmentName;
								workSheet.Cells[currentRow, 10].Value = vmItem.SectionCode;
								workSheet.Cells[currentRow, 11].Value = vmItem.SectionName;
								workSheet.Cells[currentRow, 12].Value = vmItem.CategoryCode;
								workSheet.Cells[currentRow, 13].Value = vmItem.CategoryName;
								workSheet.Cells[currentRow, 14].Value = vmItem.SubCategoryCode;
								workSheet.Cells[currentRow, 15].Value = vmItem.SubCategoryName;
								workSheet.Cells[currentRow, 16].Value = vmItem.BrandName;
								workSheet.Cells[currentRow, 17].Value = vmItem.ManufacturerName;
								// The same DigitsAfterDecimalInAmount setting drives both the
								// rounding in the loop and this formatting, so the written amounts
								// agree with the rounded values.
								workSheet.Cells[currentRow, 18].Value = CFormatHelper.FormatNumber(vmItem.PurchasePricePerUnit, CLocale.DigitsAfterDecimalInAmount);
								workSheet.Cells[currentRow, 19].Value = CFormatHelper.FormatNumber(vmItem.PurchasePriceDiscountPercent, CLocale.DigitsAfterDecimalInAmount);
								workSheet.Cells[currentRow, 20].Value = CFormatHelper.FormatNumber(vmItem.PurchasePriceDiscountAmount, CLocale.DigitsAfterDecimalInAmount);
								workSheet.Cells[currentRow, 21].Value = CFormatHelper.FormatNumber(vmItem.PurchasePricePerUnitAfterDiscount, CLocale.DigitsAfterDecimalInAmount);
								workSheet.Cells[currentRow, 22].Value = CFormatHelper.FormatNumber(vmItem.PurchasePriceTaxPercent, CLocale.DigitsAfterDecimalInAmount);
								workSheet.Cells[currentRow, 23].Value = CFormatHelper.FormatNumber(vmItem.PurchasePriceTaxAmount, CLocale.DigitsAfterDecimalInAmount);
								workSheet.Cells[currentRow, 24].Value = CFormatHelper.FormatNumber(vmItem.PurchasePriceAfterTax, CLocale.DigitsAfterDecimalInAmount);
								workSheet.Cells[currentRow, 25].Value = CFormatHelper.FormatNumber(vmItem.SellingPricePerUnit, CLocale.DigitsAfterDecimalInAmount);
								workSheet.Cells[currentRow, 26].Value = CFormatHelper.FormatNumber(vmItem.Margin, CLocale.DigitsAfterDecimalInAmount);
								// Column 27, titled Selling Price Tax Inclusive, holds the
								// IsPriceInclusiveSaleTaxes flag, not an amount.
								workSheet.Cells[currentRow, 27].Value = vmItem.IsPriceInclusiveSaleTaxes;
								// The selling quantity limits use the quantity digit setting, like
								// column 7.
								workSheet.Cells[currentRow, 28].Value = CFormatHelper.FormatNumber(vmItem.MinimumSellingQuantity, CLocale.DigitsAfterDecimalInQuantity);
								workSheet.Cells[currentRow, 29].Value = CFormatHelper.FormatNumber(vmItem.MaximumSellingQuantity, CLocale.DigitsAfterDecimalInQuantity);
								workSheet.Cells[currentRow, 30].Value = vmItem.ItemRack;
								// DefaultSupplierAccountNumber fills the last column, 31.
								workSheet.Cells[currentRow, 31].Value = vmItem.DefaultSupplierAccountNumber;
							}

							// A save failure is logged, reported and ends the task before the
							// success flag is set. The outer finally still disposes the stream and
							// hides the wait dialog.
							try
							{
								package.SaveAs(fileStream);
							}
							catch (Exception ex2)
							{
								// Logged the same way as a File.Create failure: a warning line
								// first, then the exception.
								CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Warning, "Error occurred while exporting Items.");
								CLoggingHelper.INSTANCE.Write(ex2);

								// Only the message is marshalled here. The outer finally hides the
								// wait dialog as the return unwinds through it.
								CUtility.InvokeUIMethod(this.FindForm(), () => Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_ITEMS", "Error occurred while exporting Items.")));
								// Returning from inside the using block still disposes the package
								// and runs the outer finally.
								return;
							}

							// Opens Explorer on the containing folder with the new file selected.
							// This runs only after SaveAs returned without an exception.
							System.Diagnostics.Process.Start("explorer.exe", "/select, \"" + filePath + "\"");
						}

						// Reached only when building, saving and the Explorer launch all completed
						// without an exception.
						importExportCompletedSunccessfully = true;
					}
					catch (Exception ex)
					{
						// Catches anything else thrown while rows are collected, the sheet is
						// built or Explorer is started. The exception is logged without the
						// warning line the other handlers write first.
						CLoggingHelper.INSTANCE.Write(ex);

						// The user sees the same failure text as for a save error.
						CUtility.InvokeUIMethod(this.FindForm(), () => Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_ITEMS", "Error occurred while exporting Items.")));
					}
					finally
					{
						// This try is reached only after File.Create succeeded, so fileStream is
						// set by the time this block runs.
						if (fileStream != null)
						{
							// Nothing here deletes the file that File.Create made. After a
							// failure, an empty or partly written file stays at filePath.
							fileStream.DisposeSafely();
						}

						// This code runs on a thread-pool thread, so the wait dialog is hidden
						// through InvokeUIMethod on the form's UI thread.
						CUtility.InvokeUIMethod(this.FindForm(), () => WaitDialog.HideWaitDialog());
					}
				});
			}
			else
			{
				// This layout exports items of all three types from the server list. The file is
				// therefore not limited to non-stock items or to what the grid shows.
				Task.Run(() =>
				{
					// Same role as in the other layout: null until File.Create succeeds, then
					// closed in the finally.
					System.IO.FileStream fileStream = null;
					try
					{
						// As in the other layout, the file is created first so that a write
						// failure stops the export before the list is fetched.
						fileStream = System.IO.File.Create(filePath);
					}
					catch (Exception ex)
					{
						CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Warning, "Failed to export Items.");
						CLoggingHelper.INSTANCE.Write(ex);

						CUtility.InvokeUIMethod(this.FindForm(), () => { Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_ITEMS", "Error occurred while exporting Items.")); WaitDialog.HideWaitDialog(); });
						// As in the single-sheet layout, this return bypasses the later finally,
						// so the catch hides the wait dialog itself.
						return;
					}

					try
					{
						WaitDialog.UpdateWaitDialogMessage(CLocale.GetTextByName("INFO_EXPORTING_ITEMS", "Exporting Items. Please wait..."));
						VMItem vmItem = null;

						// Starts empty and is filled by GetItemsListForExport through its ref
						// parameter.
						List<VMItem> itemsList = new List<VMItem>();

						// A result other than Result_Ok ends the task without a message. The
						// finally block still closes the stream and hides the wait dialog.
						if (CClientContext.Current.LinkedPOS.GetItemsListForExport(ref itemsList) != enReturnCode.Result_Ok)
						{
							return;
						}

						int itemsCount = itemsList.Count;

						using (OfficeOpenXml.ExcelPackage package = new OfficeOpenXml.ExcelPackage())
						{
							// Assigned once per pass of the sheet loop below.
							OfficeOpenXml.ExcelWorksheet workSheet = null;
							// The workbook always gets three sheets in this order, even when a
							// sheet ends up with only its header row. The loop index doubles as
							// the ItemType value: type 0 goes to ITEMS, 1 to PRODUCTS and 2 to NON
							// STOCK ITEMS.
							for (int sheetCount = 0; sheetCount < 3; sheetCount++)
							{
								if (sheetCount == 0)
								{
									workSheet = package.Workbook.Worksheets.Add("ITEMS");
								}
								else if (sheetCount == 1)
								{
									workSheet = package.Workbook.Worksheets.Add("PRODUCTS");
								}
								else
								{
									workSheet = package.Workbook.Worksheets.Add("NON STOCK ITEMS");
								}

								//Create Headers and format them 
								int currentRow = 1;
								// currentRow is reset for each sheet, so every sheet starts its
								// data on row 2, below its own header.
								workSheet.DefaultColWidth = 25;

								// Headers advance currentColumn one step at a time, 41 columns in
								// all, ending with Serial. The data loop writes the same sequence,
								// so a column added, removed or moved in one place must be changed
								// in the other too.
								int currentColumn = 1;
								// This header block runs once per sheet, so the three sheets share
								// an identical header.
								workSheet.Cells[currentRow, currentColumn].Value = "Item Code";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "Item Name";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "Unit Of Measure";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								// Only the category name is exported. This layout has no category
								// code column.
								workSheet.Cells[currentRow, currentColumn].Value = "Item Category";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "Item Brand";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "Manufacturer";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "Selling Price";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "Description";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								// Filled from ItemTags.
								workSheet.Cells[currentRow, currentColumn].Value = "Search Tags";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "Minimum Selling Quantity";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "Maximum Selling Quantity";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "Re Order Level";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								// Filled from ExpiryCheckDays.
								workSheet.Cells[currentRow, currentColumn].Value = "Warning Days Before Expiry";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "Color";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "Size";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								// Sub Category sits after Size in this layout, away from Item
								// Category in column 4.
								workSheet.Cells[currentRow, currentColumn].Value = "Sub Category";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "Common SKU";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "Weight";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "Flavor";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "Formula";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "Ingredients";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "Design";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "Taste";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "Smell";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "Texture";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "Packaging";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "Rack";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								// This header and the three after it are written without spaces
								// between the words.
								workSheet.Cells[currentRow, currentColumn].Value = "ForGenderGroup";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "ForAgeGroup";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "ForSeason";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "QualityGroup";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "SerialNumber1";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "SerialNumber2";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "SerialNumber3";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "Property1";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "Property2";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "Property3";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "Property4";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "Property5";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								workSheet.Cells[currentRow, currentColumn].Value = "Property6";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								++currentColumn;
								// Column 41 is not a stored field. The item loop computes it from
								// the list index.
								workSheet.Cells[currentRow, currentColumn].Value = "Serial";
								workSheet.Cells[currentRow, currentColumn].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								workSheet.Cells[currentRow, currentColumn].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#00B0F0"));
								workSheet.Cells[currentRow, currentColumn].Style.Font.Bold = true;
								workSheet.Cells[currentRow, currentColumn].Style.Font.Color.SetColor(System.Drawing.Color.White);
								workSheet.Cells[currentRow, currentColumn].Style.Border.BorderAround(OfficeOpenXml.Style.ExcelBorderStyle.Thin, System.Drawing.Color.White);

								// Each sheet scans the whole list, so building the three sheets
								// takes three passes over itemsCount items.
								for (int i = 0; i < itemsCount; ++i)
								{
									vmItem = itemsList[i];

									// The full list is scanned once per sheet, keeping only items
									// whose ItemType equals this sheet's index. An item with any
									// ItemType outside 0 to 2 appears on no sheet.
									if (vmItem.ItemType != sheetCount)
									{
										continue;
									}

									// currentRow counts only the items written to this sheet, so
									// the rows stay contiguous even where the serial column skips
									// numbers.
									++currentRow;

									// currentColumn restarts at 1 for each item row, so it lines
									// up with the header row built above.
									currentColumn = 1;
									// Unlike the single-sheet layout, values here are assigned as
									// they are, with no CFormatHelper formatting and no recomputed
									// prices.
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.ItemCode;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.ItemName;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.UnitOfMeasureName;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.CategoryName;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.BrandName;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.ManufacturerName;

									++currentColumn;
									// The selling price is written as the raw value, not rounded
									// to DigitsAfterDecimalInAmount.
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.SellingPricePerUnit;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.ItemDescription;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.ItemTags;

									++currentColumn;
									// Quantities are also written raw here, unlike the
									// quantity-formatted cells of the single-sheet layout.
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.MinimumSellingQuantity;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.MaximumSellingQuantity;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.ReOrderLevel;

									++currentColumn;
									// ExpiryCheckDays lands under the Warning Days Before Expiry
									// header.
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.ExpiryCheckDays;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.ItemColor;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.ItemSize;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.SubCategoryName;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.CommonSKU;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.ItemWeight;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.ItemFlavor;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.ItemFormula;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.ItemIngredients;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.ItemDesign;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.ItemTaste;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.ItemSmell;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.ItemTexture;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.ItemPackaging;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.ItemRack;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.ForGenderGroup;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.ForAgeGroup;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.ForSeason;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.QualityGroup;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.SerialNumber1;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.SerialNumber2;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.SerialNumber3;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.Property1;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.Property2;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.Property3;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.Property4;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.Property5;

									++currentColumn;
									workSheet.Cells[currentRow, currentColumn].Value = vmItem.Property6;

									// For example, with five items of types 0, 2, 1, 2 and 0, the
									// ITEMS sheet gets serials 1 and 5, PRODUCTS gets 3, and NON
									// STOCK ITEMS gets 2 and 4.
									++currentColumn;
									// The serial is the item's position in the whole export list
									// plus one, not a per-sheet counter. The numbers on one sheet
									// can therefore skip values that belong to items on the other
									// sheets.
									workSheet.Cells[currentRow, currentColumn].Value = i + 1;
								}
							}

							// Same failure handling as the single-sheet layout: log, report on the
							// UI thread, return with the success flag still false.
							try
							{
								package.SaveAs(fileStream);
							}
							catch (Exception ex2)
							{
								CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Warning, "Error occurred while exporting Items.");
								CLoggingHelper.INSTANCE.Write(ex2);

								CUtility.InvokeUIMethod(this.FindForm(), () => Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_ITEMS", "Error occurred while exporting Items.")));
								// The flag stays false. The finally below still closes the stream
								// and hides the wait dialog.
								return;
							}

							// Explorer opens with the saved file selected. If Explorer fails to
							// start, the outer catch reports an export error even though the file
							// has already been saved.
							System.Diagnostics.Process.Start("explorer.exe", "/select, \"" + filePath + "\"");
						}

						// Set from the task thread. The handler reads this same captured variable
						// after showing the wait dialog.
						importExportCompletedSunccessfully = true;
					}
					catch (Exception ex)
					{
						// Covers failures in GetItemsListForExport and in building the three
						// sheets.
						CLoggingHelper.INSTANCE.Write(ex);

						CUtility.InvokeUIMethod(this.FindForm(), () => Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_ITEMS", "Error occurred while exporting Items.")));
					}
					finally
					{
						if (fileStream != null)
						{
							fileStream.DisposeSafely();
						}

						CUtility.InvokeUIMethod(this.FindForm(), () => WaitDialog.HideWaitDialog());
					}
				});
			}

			// The export task is already running when this call shows the wait dialog. The task
			// hides the dialog when it ends, through InvokeUIMethod.
			WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_EXPORTING_ITEMS", "Exporting Items. Please wait..."), CLocale.GetTextByName("INFO_EXPORTING_ITEMS", "Exporting Items. Please wait..."));
      // importExportCompletedSunccessfully is written only by the export task, after the save and
      // the Explorer launch have succeeded.
      if (importExportCompletedSunccessfully == true)
      {
        // The success text is looked up under INFO_SUCCESS_EXPORTING_ITEMS, with the English
        // sentence as the default argument.
        Msg.Info(CLocale.GetTextByName("INFO_SUCCESS_EXPORTING_ITEMS", "Items exported successfully!"));
      }
    }

		/// <summary>
		/// Public, so code outside this control can also ask for a refresh. It reloads only the
		/// grid's current page.
		/// </summary>
		public void RefreshListControl()
		{
			// Callbacks from editors and import dialogs all arrive here. The refresh is marshalled
			// onto the owning form's UI thread, and any exception it throws is caught and
			// discarded.
			CUtility.InvokeUIMethod(this.FindForm(), () =>
			{
				// A failed refresh leaves the old rows on screen and shows no message.
				try
				{
					// The grid field is checked for null before it is used.
					if (this.GridNonStockItems != null)
					{
						// Reloads only the page currently shown, the same call the online
						// catalogue handler makes after OK.
						this.GridNonStockItems.RefreshCurrentPage();
					}
				}
				catch { }
			});
		}

		#endregion
	}
}
