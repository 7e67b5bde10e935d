/*
 * Backs the items screen. One GridViewSimple raises events, and the handlers here answer them by
 * calling the LinkedPOS client in CClientContext.Current or by opening dialogs and editors.
 * Loading and filtering share one handler that fills the grid's DataTable by reference, and inline
 * cell edits are saved row by row. New, edit and copy share four editor fields, and the editors
 * they open are non-modal and refresh the grid when confirmed. Import runs a source dialog and
 * then a type-specific dialog. Export writes an .xlsx workbook on a pool thread behind a wait
 * dialog and passes UI work back through CUtility.InvokeUIMethod.
 */
using ElteRio.Common;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TenTec.Windows.iGridLib;
using System.Threading.Tasks;

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Hosts the items grid and handles its load, filter, new, edit, copy, inline-edit, import,
    /// export and online actions. Each action that changes items first checks that the user holds
    /// either MANAGE_ITEMS or the privilege specific to that action. Item editors are opened
    /// non-modally and refresh the grid themselves when confirmed.
    /// </summary>
    [ToolboxItem(false)]
    public class ItemsListControl : UserControl
    {
        /// <summary>
        /// At most one item editor is kept alive at a time. The handlers dispose any open editor
        /// before creating a new one. There are four fields because the editor depends on two
        /// things: whether the item has variants, and whether the licence edition is
        /// ULTIMATE_CONTROL.
        /// </summary>
        ItemEditor mItemEditor = null;
        /// <summary>
        /// Holds the extended editor for an item without variants. Only the new, edit and copy
        /// paths assign it, and only when the licence edition is ULTIMATE_CONTROL.
        /// </summary>
        ItemEditorEx mItemEditorEx = null;
        /// <summary>
        /// Holds the variants editor for editions other than ULTIMATE_CONTROL. Only the new and
        /// edit paths assign it, when the item has variants.
        /// </summary>
        ItemEditorWithVariants mItemEditorWithVariants = null;
        /// <summary>
        /// Holds the extended variants editor. It is set only when the item has variants and the
        /// edition is ULTIMATE_CONTROL, the one combination where both choices point to the Ex
        /// variant.
        /// </summary>
        ItemEditorWithVariantsEx mItemEditorWithVariantsEx = null;

        /// <summary>
        /// This is the designer's component container. Dispose(bool) releases it only when
        /// disposing is true and the field is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //Keep the last selection
        static int _DepartmentId = -1;
        static int _SectionId = -1;
        static int _CategoryId = -1;
        static int _SubCategoryId = -1;

        /// <summary>
        /// InitializeComponent creates the grid and subscribes every handler below to its events.
        /// No handler can run until this constructor has called it.
        /// </summary>
        public ItemsListControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent subscribes this handler to the control's Load event.
        /// </summary>
        private void ItemsListControl_Load(object sender, EventArgs e)
        {
            this.IsDesignMode();
        }

        /// <summary>
        /// The initial load is the filtered load with no filters, so it passes the same permission
        /// check.
        /// </summary>
        private void GridItems__OnGridViewLoad(bool includeImages, ref DataTable dataSource)
        {
            // Both arguments are passed through exactly as received. Whatever the filter handler
            // leaves in dataSource is what the grid shows after its first load.
            GridItems__OnGridViewFilter(null, includeImages, ref dataSource);
        }

        /// <summary>
        /// This handler serves the initial load and every filtered reload. The grid hands in its
        /// DataTable by reference and displays whatever GetItemsList leaves there. The gate accepts
        /// MANAGE_ITEMS or ITEMS_ADD_EDIT_DELETE. The new, copy, online and import actions accept
        /// ITEM_ADD_EDIT as the second privilege, and edit accepts ITEM_MODIFY, so listing and
        /// changing items are granted separately.
        /// </summary>
        private void GridItems__OnGridViewFilter(List<CFilter> filtersList, bool includeImages, ref DataTable dataSource)
        {
            // CheckAnyPermissions succeeds if the user holds any one of the listed privileges. If
            // the check fails, dataSource is left untouched and the grid gets no new rows.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { (ushort)Privileges.MANAGE_ITEMS, (ushort)Privileges.ITEMS_ADD_EDIT_DELETE }) != enReturnCode.SUCCESS)
            {
                // The message is looked up by the return code's name. The second argument is the
                // MsgMap entry for the current language's two-letter ISO code, so the call takes a
                // name and a text, the same shape as the export messages that pass English text.
                Msg.Err(CLocale.GetTextByName(enReturnCode.UNAUTHORISED_ACCESS_TO_PRIVILEGE.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.UNAUTHORISED_ACCESS_TO_PRIVILEGE]));
                return;
            }
            // Items are limited to the current user's offices. A null filter list is passed
            // through as null, which is how the initial load asks for the unfiltered list.
            CClientContext.Current.LinkedPOS.GetItemsList(CClientContext.Current.LinkedPOS.CurrentUser.Offices, ref dataSource, filtersList != null ? filtersList.Transform() : null, includeImages);
        }

        /// <summary>
        /// Fires after an inline edit in one of the columns that are not read-only, such as
        /// external code, SKU, description, colour, size or rack. The whole row is saved as an EDIT
        /// straight away, with no editor involved.
        /// </summary>
        private void GridItems__OnCellValueChangeCompleted(iGrid _Grid, iGRow _Row, int _RowIndex, int _ColumnIndex, ref object _NewValue, CGridColumn _GridColumn, DataRow _RowData)
        {
            // A row that CTypeHelper rejects is ignored and nothing is saved.
            if (!CTypeHelper.IsValid(_RowData))
            {
                return;
            }
            // The whole DataRow is copied into a fresh VMItem. Columns the user did not touch are
            // therefore sent back with the values the grid currently holds, not with values
            // reloaded from storage.
            VMItem editedItem = CValueIjector.InjectFrom<VMItem>(new VMItem(), _RowData);
            // EDIT marks this as an update of the item whose ItemIdPK came from the row. The copy
            // handler below marks its item ADD and gives it a new key instead.
            editedItem.Action = enAction.EDIT;

            //Edit the item now
            CClientContext.Current.LinkedPOS.SaveUpdateItem(editedItem);
        }

        /// <summary>
        /// Opens the online items dialog modally. It is guarded by the same MANAGE_ITEMS or
        /// ITEM_ADD_EDIT check as the new and copy actions. ShowDialog blocks until the dialog
        /// closes, and the using block disposes the dialog on every path, including a cancelled
        /// one.
        /// </summary>
        private void GridItems__OnOnlineButtonClicked(ref DataRow _DataRow)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { (ushort)Privileges.MANAGE_ITEMS, (ushort)Privileges.ITEM_ADD_EDIT }) != enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.UNAUTHORISED_ACCESS_TO_PRIVILEGE.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.UNAUTHORISED_ACCESS_TO_PRIVILEGE]));
                return;
            }

            using (OnlineItemsDialog theForm = new OnlineItemsDialog())
            {
                // FindForm returns the form that hosts this control. That form becomes the
                // dialog's owner, so the dialog stays in front of it while open.
                if (theForm.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    // Only an OK result reloads the current page. Any other result leaves the grid
                    // exactly as it was.
                    GridItems.RefreshCurrentPage(false);
                }
            }
        }

        /// <summary>
        /// Creates a new item. Two choices pick one of four editors: whether the item has variants,
        /// and whether the licence edition is ULTIMATE_CONTROL. For example, with variants allowed,
        /// the user choosing variants and an ULTIMATE_CONTROL licence, ItemEditorWithVariantsEx
        /// opens. With variants not allowed and any other edition, ItemEditor opens.
        /// </summary>
        private void GridItems__OnNewButtonClicked(ref DataRow _DataRow)
        {
            // The gate is MANAGE_ITEMS or ITEM_ADD_EDIT. A refusal shows the error and returns
            // before the editor cleanup below, so an editor left open by an earlier action stays
            // open.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { (ushort)Privileges.MANAGE_ITEMS, (ushort)Privileges.ITEM_ADD_EDIT }) != enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.UNAUTHORISED_ACCESS_TO_PRIVILEGE.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.UNAUTHORISED_ACCESS_TO_PRIVILEGE]));
                return;
            }

            // Editors are shown with Show rather than ShowDialog, so an earlier one may still be
            // open. It is disposed here before the new-item choice is offered, so cancelling the
            // choice below still closes it.
            if (mItemEditor != null)
            {
                // Disposing the form removes its window if it is still shown. Setting the field to
                // null keeps the checks in later handlers from disposing the same editor a second
                // time.
                mItemEditor.Dispose();
                mItemEditor = null;
            }

            // The four checks are independent. Every editor field is therefore cleared, whichever
            // kind of editor the last action left open.
            if (mItemEditorEx != null)
            {
                mItemEditorEx.Dispose();
                mItemEditorEx = null;
            }

            if (mItemEditorWithVariants != null)
            {
                mItemEditorWithVariants.Dispose();
                mItemEditorWithVariants = null;
            }

            if (mItemEditorWithVariantsEx != null)
            {
                mItemEditorWithVariantsEx.Dispose();
                mItemEditorWithVariantsEx = null;
            }

            // Stays false when item variants are not allowed, which sends the code below to one of
            // the two normal-item editors.
            bool itemWithVariants = false;
            // The normal-or-variants dialog is offered only when variants are allowed. Cancelling
            // it aborts without opening any editor. When variants are not allowed, a normal item
            // is always created.
            if (CRuntimeSettings.AllowItemVariants)
            {
                // The using block disposes the choice dialog before any editor is created. After
                // this handler returns, only the editor remains on screen.
                using (NormalItemOrWithVariantsDialog theForm = new NormalItemOrWithVariantsDialog())
                {
                    if (theForm.ShowDialog(FindForm()) != DialogResult.OK)
                    {
                        return;
                    }

                    // Read inside the using block, because the dialog is disposed at the block's
                    // closing brace.
                    itemWithVariants = theForm.ItemWithVariants;
                }
            }

            if (!itemWithVariants)
            {
                // The ULTIMATE_CONTROL edition gets the extended editor; every other edition gets
                // the standard one. The same split is used for edit and copy.
                if (CLicenseInfo.INSTANCE.Edition == enEdition.ULTIMATE_CONTROL)
                {
                    // Opens in ADD mode with no _Item assigned. The edit and copy paths differ
                    // here: they hand the editor a VMItem prepared from the grid row.
                    mItemEditorEx = new ItemEditorEx()
                    {
                        ObjectMode = enObjectMode.ADD
                    };

                    // The list is refreshed only when the editor is confirmed with OK.
                    // RefreshListControl marshals the refresh onto the UI thread.
                    mItemEditorEx.OnOKDialog += delegate
                    {
                        // The anonymous delegate ignores the event arguments. The subscription
                        // lasts as long as this editor instance, which the next new, edit or copy
                        // action disposes.
                        RefreshListControl();
                    };

                    // Show returns at once, so this handler finishes while the editor stays open.
                    // The field keeps the reference so a later action can find the editor and
                    // dispose it.
                    mItemEditorEx.Show(FindForm());
                }
                else
                {
                    // The standard editor for every edition other than ULTIMATE_CONTROL is set up
                    // the same way as the extended one: ADD mode, no _Item, and a refresh on OK.
                    mItemEditor = new ItemEditor() { ObjectMode = enObjectMode.ADD };

                    mItemEditor.OnOKDialog += delegate
                    {
                        RefreshListControl();
                    };

                    // Shown with the host form as owner, so it stays above that form while the
                    // grid behind it remains usable.
                    mItemEditor.Show(FindForm());
                }
            }
            else
            {
                // The variants branch makes the same edition split. ULTIMATE_CONTROL gets
                // ItemEditorWithVariantsEx, and any other edition gets ItemEditorWithVariants.
                if (CLicenseInfo.INSTANCE.Edition == enEdition.ULTIMATE_CONTROL)
                {
                    mItemEditorWithVariantsEx = new ItemEditorWithVariantsEx()
                    {
                        ObjectMode = enObjectMode.ADD
                    };

                    mItemEditorWithVariantsEx.OnOKDialog += delegate
                    {
                        RefreshListControl();
                    };

                    mItemEditorWithVariantsEx.Show(FindForm());
                }
                else
                {
                    mItemEditorWithVariants = new ItemEditorWithVariants() { ObjectMode = enObjectMode.ADD };

                    mItemEditorWithVariants.OnOKDialog += delegate
                    {
                        RefreshListControl();
                    };

                    mItemEditorWithVariants.Show(FindForm());
                }
            }
        }

        /// <summary>
        /// Opens the item behind the selected row in an editor suited to it. The edit and
        /// double-click paths both end here.
        /// </summary>
        private void GridItems__OnEditButtonClicked(int _RowIndex, System.Data.DataRow _RowData, ref bool _ShouldRefreshGrid)
        {
            // The grid is not refreshed by its caller. The non-modal editors refresh it themselves
            // through OnOKDialog.
            _ShouldRefreshGrid = false;

            // Edit accepts MANAGE_ITEMS or ITEM_MODIFY. Every other item action in this control
            // accepts ITEM_ADD_EDIT as the second privilege, so a user may be able to edit items
            // but not create them, or the reverse.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { (ushort)Privileges.MANAGE_ITEMS, (ushort)Privileges.ITEM_MODIFY }) != enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.UNAUTHORISED_ACCESS_TO_PRIVILEGE.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.UNAUTHORISED_ACCESS_TO_PRIVILEGE]));
                return;
            }

            // The permission check runs before row validation, so an unauthorised user sees the
            // error even for an empty selection.
            if (!CTypeHelper.IsValid(_RowData))
            {
                return;
            }

            // The four-field cleanup runs only after both the permission check and the row check
            // pass. A refused or empty request therefore leaves any open editor in place.
            if (mItemEditor != null)
            {
                mItemEditor.Dispose();
                mItemEditor = null;
            }

            if (mItemEditorEx != null)
            {
                mItemEditorEx.Dispose();
                mItemEditorEx = null;
            }

            if (mItemEditorWithVariants != null)
            {
                mItemEditorWithVariants.Dispose();
                mItemEditorWithVariants = null;
            }

            if (mItemEditorWithVariantsEx != null)
            {
                mItemEditorWithVariantsEx.Dispose();
                mItemEditorWithVariantsEx = null;
            }

            // The item is built from the grid row first so that IsVariant can choose the editor.
            // For a normal item, GetItem below refills this same object through its ref argument.
            VMItem editedItem = CValueIjector.InjectFrom<VMItem>(new VMItem(), _RowData);

            // Only IsVariant equal to 1 opens a variants editor. A null or any other value falls
            // through to the normal editor below.
            if (editedItem.IsVariant != null)
            {
                // For example, IsVariant 1 opens a variants editor. IsVariant 0 or 2 fails this
                // check, and control drops to the reload and normal editor below.
                if (editedItem.IsVariant.Value == 1)
                {
                    if (CLicenseInfo.INSTANCE.Edition == enEdition.ULTIMATE_CONTROL)
                    {
                        mItemEditorWithVariantsEx = new ItemEditorWithVariantsEx()
                        {
                            ObjectMode = enObjectMode.EDIT,
                            _Item = editedItem,
                            ItemType = enItemType.SERVICE
                        };

                        mItemEditorWithVariantsEx.OnOKDialog += delegate
                        {
                            RefreshListControl();
                        };

                        mItemEditorWithVariantsEx.Show(FindForm());
                    }
                    else
                    {
                        mItemEditorWithVariants = new ItemEditorWithVariants()
                        {
                            ObjectMode = enObjectMode.EDIT,
                            _Item = editedItem,
                            ItemType = enItemType.SERVICE
                        };

                        mItemEditorWithVariants.OnOKDialog += delegate
                        {
                            RefreshListControl();
                        };

                        mItemEditorWithVariants.Show(FindForm());
                    }
                    // The return keeps the normal-item editor below from also opening for a
                    // variant.
                    return;
                }
            }

            // Non-variant items are reloaded by their ItemIdPK before editing, so the editor gets
            // the stored item rather than only the columns present in the grid row. The variants
            // branch above uses the row values as they stand.
            CClientContext.Current.LinkedPOS.GetItem(editedItem.ItemIdPK, ref editedItem, true);

            if (CLicenseInfo.INSTANCE.Edition == enEdition.ULTIMATE_CONTROL)
            {
                mItemEditorEx = new ItemEditorEx()
                {
                    ObjectMode = enObjectMode.EDIT,
                    _Item = editedItem
                };

                mItemEditorEx.OnOKDialog += delegate
                {
                    RefreshListControl();
                };

                // The extended normal editor opens in EDIT mode with the item that GetItem just
                // refilled, not the raw grid row.
                mItemEditorEx.Show(FindForm());
            }
            else
            {
                mItemEditor = new ItemEditor()
                {
                    ObjectMode = enObjectMode.EDIT,
                    _Item = editedItem
                };

                mItemEditor.OnOKDialog += delegate
                {
                    RefreshListControl();
                };

                // The editor stays open after this handler returns. Its OK callback is the only
                // thing that brings the grid up to date for this edit.
                mItemEditor.Show(FindForm());
            }
        }

        /// <summary>
        /// Double-clicking reuses the edit button, so the same permission and row checks apply.
        /// </summary>
        private void GridItems__OnRowDoubleClicked(int _RowIndex, DataRow _RowData)
        {
            // _RowIndex and _RowData are not passed on. The edit action works from what the grid
            // hands its edit handler.
            GridItems.PerformEditButtonClick();
        }

        /// <summary>
        /// Copying opens an add-mode editor prefilled from the selected row. Saving it creates a
        /// separate item rather than changing the original.
        /// </summary>
        private void GridItems__OnCopyButtonClicked(int _RowIndex, DataRow _RowData, ref bool _ShouldRefreshGrid)
        {
            // A copy creates a new item, so it takes the same MANAGE_ITEMS or ITEM_ADD_EDIT gate
            // as the new-item path.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { (ushort)Privileges.MANAGE_ITEMS, (ushort)Privileges.ITEM_ADD_EDIT }) != enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.UNAUTHORISED_ACCESS_TO_PRIVILEGE.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.UNAUTHORISED_ACCESS_TO_PRIVILEGE]));
                return;
            }

            if (mItemEditor != null)
            {
                mItemEditor.Dispose();
                mItemEditor = null;
            }

            // The copy starts from the grid row, not from a reloaded item, so only values present
            // in the row carry over.
            VMItem copiedItem = CValueIjector.InjectFrom<VMItem>(new VMItem(), _RowData);
            copiedItem.Action = enAction.ADD;//Copy not edit
            // Guid.NewGuid().ToString() gives a fresh 36-character hyphenated key. When the copy
            // is saved, it cannot collide with the source item's ItemIdPK.
            copiedItem.ItemIdPK = Guid.NewGuid().ToString();//Generate new GUID

            // Copies open one of the two non-variant editors, chosen by edition alone. The row's
            // IsVariant value is not consulted on this path.
            if (CLicenseInfo.INSTANCE.Edition == enEdition.ULTIMATE_CONTROL)
            {
                mItemEditorEx = new ItemEditorEx()
                {
                    ObjectMode = enObjectMode.ADD,
                    _Item = copiedItem
                };

                // A confirmed copy refreshes the current page directly rather than going through
                // RefreshListControl.
                mItemEditorEx.OnOKDialog += delegate
                {
                    GridItems.RefreshCurrentPage(false);
                };

                mItemEditorEx.Show(FindForm());
            }
            else
            {
                mItemEditor = new ItemEditor()
                {
                    ObjectMode = enObjectMode.ADD,
                    _Item = copiedItem
                };

                mItemEditor.OnOKDialog += delegate
                {
                    GridItems.RefreshCurrentPage(false);
                };

                // The standard-edition copy mirrors the extended one: ADD mode, the prepared copy
                // as _Item, and a direct page refresh when the editor is confirmed.
                mItemEditor.Show(FindForm());
            }
        }

        /// <summary>
        /// Import is a two-step flow. The first dialog picks the source type, the file and the item
        /// template type. Then a type-specific dialog performs the import, and the list is
        /// refreshed only when that dialog returns OK.
        /// </summary>
        private void GridItems__OnImport(ref DataTable dataSource)
        {
            // Import adds items, so it takes the same MANAGE_ITEMS or ITEM_ADD_EDIT gate as the
            // new-item path. The error is shown before any dialog opens.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { (ushort)Privileges.MANAGE_ITEMS, (ushort)Privileges.ITEM_ADD_EDIT }) != enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.UNAUTHORISED_ACCESS_TO_PRIVILEGE.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.UNAUTHORISED_ACCESS_TO_PRIVILEGE]));
                return;
            }

            // These three locals carry the first dialog's choices into the second dialog
            // unchanged. If the first dialog is cancelled, the method returns before they are
            // read.
            string fileSourceType = "";
            string fileToImport = "";
            int itemTemplateType = 0;

            // The template type starts at 0 unless the user changes it in the first dialog.
            using (ImportItemsStep1Dialog theForm = new ImportItemsStep1Dialog() { SelectedItemsType = 0 })
            {
                // The owner here is this control rather than FindForm(). The import dialogs and
                // the export save dialog all follow that pattern.
                if (theForm.ShowDialog(this) != DialogResult.OK)
                {
                    // Cancelling the first step ends the import without reading anything from the
                    // dialog and without touching the grid.
                    return;
                }
                fileSourceType = theForm.SelectedSourceType;
                fileToImport = theForm.SelectedFileName;
                itemTemplateType = theForm.SelectedItemsType;
            }

            // A path that does not exist ends the import silently, without any message.
            if (File.Exists(fileToImport))
            {
                // Source types are matched case-insensitively. A type other than the three handled
                // here does nothing.
                if (string.Compare(fileSourceType, "CSV_FILE", true) == 0)
                {
                    // Each second-step dialog receives the same three values, including the source
                    // type string just matched. Its using block disposes it whether or not it
                    // returns OK.
                    using (ImportItemsFromCSVFileDialog theForm = new ImportItemsFromCSVFileDialog()
                    {
                        SelectedSourceType = fileSourceType,
                        SelectedFileName = fileToImport,
                        SelectedItemsType = itemTemplateType
                    })
                    {
                        if (theForm.ShowDialog(this) == DialogResult.OK)
                        {
                            // RefreshListControl is used rather than a direct page refresh, so the
                            // reload goes through the form's UI thread, as in the editor
                            // callbacks.
                            RefreshListControl();
                        }
                    }
                }
                else if (string.Compare(fileSourceType, "TEXT_FILE", true) == 0)
                {
                    // Text files follow the CSV pattern with their own dialog type. A refresh
                    // happens only on OK.
                    using (ImportItemsFromTextFileDialog theForm = new ImportItemsFromTextFileDialog()
                    {
                        SelectedSourceType = fileSourceType,
                        SelectedFileName = fileToImport,
                        SelectedItemsType = itemTemplateType
                    })
                    {
                        if (theForm.ShowDialog(this) == DialogResult.OK)
                        {
                            RefreshListControl();
                        }
                    }
                }
                else if (string.Compare(fileSourceType, "EXCEL_SHEET", true) == 0)
                {
                    // The same flag that selects the export layout also selects which Excel import
                    // dialog is used.
                    if (CRuntimeSettings.LinkedItemDeptSecCatSubCat)
                    {
                        // The Ex dialog is used when LinkedItemDeptSecCatSubCat is true. When it
                        // is false, the plain Excel dialog in the else branch is used.
                        using (ImportItemsFromExcelSheetDialogEx theForm = new ImportItemsFromExcelSheetDialogEx()
                        {
                            SelectedSourceType = fileSourceType,
                            SelectedFileName = fileToImport,
                            SelectedItemsType = itemTemplateType
                        })
                        {
                            if (theForm.ShowDialog(this) == DialogResult.OK)
                            {
                                RefreshListControl();
                            }
                        }
                    }
                    else
                    {
                        using (ImportItemsFromExcelSheetDialog theForm = new ImportItemsFromExcelSheetDialog()
                        {
                            SelectedSourceType = fileSourceType,
                            SelectedFileName = fileToImport,
                            SelectedItemsType = itemTemplateType
                        })
                        {
                            if (theForm.ShowDialog(this) == DialogResult.OK)
                            {
                                RefreshListControl();
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Asks for a target .xlsx path, then builds and saves the workbook on a background task
        /// while a wait dialog is shown. Cancelling the save dialog exits before any work starts.
        /// </summary>
        private void GridItems__OnExport(DataTable dataSource)
        {
            // Assigned only when the save dialog returns OK. The cancelled path returns before
            // this value is used.
            string filePath = "";
            // The save dialog is modal and owned by this control. The using block disposes it once
            // the chosen path has been copied into filePath.
            using (SaveFileDialog theForm = new SaveFileDialog())
            {
                // With RestoreDirectory false, the process working directory is left at the folder
                // the user picked.
                theForm.RestoreDirectory = false;
                // Only .xlsx is offered. SaveFileDialog adds the extension when the user types a
                // name without one.
                theForm.Filter = "Excel files (*.xlsx)|*.xlsx";

                if (theForm.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                // FileName is the full path the user chose. The background task below captures
                // this local, so it has to be set before Task.Run starts.
                filePath = theForm.FileName;
            }

            bool importExportCompletedSunccessfully = false;

            // This flag picks one of two export layouts. When true, the export is a single "Items"
            // sheet built from the rows visible in the grid, with purchase, discount, tax and
            // margin figures. When false, it is three sheets split by item type, built from
            // GetItemsListForExport regardless of the grid filter. The same flag picks the Excel
            // import dialog.
            if (CRuntimeSettings.LinkedItemDeptSecCatSubCat)
            {
                // Task.Run queues the export on a thread-pool thread and is not awaited. This
                // handler therefore moves straight on to showing the wait dialog while the worker
                // runs.
                Task.Run(() =>
                {
                    // Declared outside both try blocks so that the finally of the second try can
                    // release the stream.
                    FileStream theFileStream = null;

                    // FileMode.Create replaces the contents of an existing file as soon as it is
                    // opened. FileAccess.Write is enough because the workbook is only ever written
                    // to this stream.
                    try
                    {
                        // The target file is opened before any workbook work is done. A locked or
                        // unwritable path is then reported up front and the export stops before
                        // reading any rows.
                        theFileStream = File.Open(filePath, FileMode.Create, FileAccess.Write);
                    }
                    catch (Exception exp)
                    {
                        // Two log entries are written: a fixed message at ERROR level, then the
                        // exception itself with its details.
                        CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.ERROR, "Failed to export items.");
                        CLoggingHelper.INSTANCE.Write(exp);
                        // The work runs on a pool thread, so any message box is marshalled to the
                        // form's UI thread through InvokeUIMethod.
                        CUtility.InvokeUIMethod(FindForm(), () =>
                        {
                            // The wait dialog is hidden here explicitly. The return below skips
                            // the second try block, whose finally would otherwise hide it.
                            WaitDialog.HideWaitDialog();
                            Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_ITEMS", "Error occurred while exporting items."));
                        });

                        return;
                    }

                    try
                    {
                        // The worker updates the message of the wait dialog that the calling
                        // thread shows after starting the task.
                        WaitDialog.UpdateWaitDialogMessage(CLocale.GetTextByName("INFO_EXPORTING_ITEMS", "Exporting items. Please wait..."));

                        DataRow theDataRow = null;
                        // Rows are read from the underlying iGrid through GridItems._Grid so that
                        // each row's Visible flag can be tested and its Tag read.
                        iGRowCollection theRows = GridItems._Grid.Rows;
                        // The count is read once before the loop, so the loop bound is fixed for
                        // the whole pass.
                        int rowsCount = GridItems._Grid.Rows.Count;

                        VMItem theItem = null;
                        List<VMItem> itemsList = new List<VMItem>();
                        // Only rows currently visible in the grid are exported, so the active
                        // filter decides the contents. Rows whose Tag is not a DataRow are
                        // skipped.
                        for (int i = 0; i < rowsCount; i++)
                        {
                            if (theRows[i].Visible)
                            {
                                theDataRow = theRows[i].Tag as DataRow;
                                if (theDataRow != null)
                                {
                                    // Each visible row becomes its own VMItem. The price
                                    // recalculation below changes these copies, not the grid's
                                    // rows.
                                    itemsList.Add(CValueIjector.InjectFrom<VMItem>(new VMItem(), theDataRow));
                                }
                            }
                        }

                        // With no visible rows the count is 0. The item loop below is then
                        // skipped, and the saved sheet holds only the header row.
                        int numberOfRecords = itemsList != null ? itemsList.Count : 0;
                        // The workbook is built entirely in memory and reaches the disk only at
                        // SaveAs below.
                        var xlPackage = new ExcelPackage();

                        // The single-sheet layout always uses one sheet named "Items".
                        var ws = xlPackage.Workbook.Worksheets.Add("Items");

                        // EPPlus cell indexes start at 1, so row 1 is the header row and column 1
                        // holds the first field.
                        int rowIndex = 1;

                        // All columns share a default width of 25 instead of being sized to their
                        // content.
                        ws.DefaultColWidth = 25;

                        // Header positions 1 to 31 are the column contract for this layout. The
                        // value writes for each item use the same fixed numbers, so adding or
                        // moving a column means changing both places.
                        ws.Cells[rowIndex, 1].Value = "Item Code";
                        // Every header cell gets the same five style settings: a solid fill, a
                        // background colour given as #00B0F0, bold text, white text colour and a
                        // thin white border. The style is set cell by cell, so a new column needs
                        // all five style lines as well as its Value.
                        ws.Cells[rowIndex, 1].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 1].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 1].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 1].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 1].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        // Header 2 is the international code and header 3 the internal code. The
                        // value writes keep this order: InternationalItemCode goes to column 2 and
                        // InternalItemCode to column 3.
                        ws.Cells[rowIndex, 2].Value = "Item International Code";
                        ws.Cells[rowIndex, 2].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 2].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 2].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 2].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 2].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        ws.Cells[rowIndex, 3].Value = "Item Internal Code";
                        ws.Cells[rowIndex, 3].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 3].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 3].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 3].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 3].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        // The full and short names are filled from ItemName and ItemShortName, in
                        // columns 4 and 5.
                        ws.Cells[rowIndex, 4].Value = "Item Full Name";
                        ws.Cells[rowIndex, 4].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 4].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 4].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 4].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 4].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        ws.Cells[rowIndex, 5].Value = "Item Short Name";
                        ws.Cells[rowIndex, 5].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 5].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 5].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 5].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 5].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        // Filled from UnitOfMeasureName, so the exported cell holds the unit's
                        // name as the grid row carries it.
                        ws.Cells[rowIndex, 6].Value = "Unit of Measure";
                        ws.Cells[rowIndex, 6].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 6].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 6].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 6].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 6].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        // Column 7 takes DefaultPurchaseQuantity, formatted with the quantity
                        // digit count rather than the amount digit count.
                        ws.Cells[rowIndex, 7].Value = "Purchase Quantity Size";
                        ws.Cells[rowIndex, 7].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 7].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 7].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 7].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 7].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        // Columns 8 to 15 are code and name pairs for department, section,
                        // category and sub category, in that order. They are filled from the
                        // matching Code and Name properties.
                        ws.Cells[rowIndex, 8].Value = "Department Code";
                        ws.Cells[rowIndex, 8].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 8].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 8].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 8].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 8].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        ws.Cells[rowIndex, 9].Value = "Department Name";
                        ws.Cells[rowIndex, 9].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 9].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 9].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 9].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 9].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        ws.Cells[rowIndex, 10].Value = "Section Code";
                        ws.Cells[rowIndex, 10].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 10].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 10].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 10].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 10].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        ws.Cells[rowIndex, 11].Value = "Section Name";
                        ws.Cells[rowIndex, 11].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 11].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 11].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 11].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 11].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        ws.Cells[rowIndex, 12].Value = "Category Code";
                        ws.Cells[rowIndex, 12].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 12].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 12].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 12].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 12].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        ws.Cells[rowIndex, 13].Value = "Category Name";
                        ws.Cells[rowIndex, 13].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 13].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 13].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 13].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 13].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        ws.Cells[rowIndex, 14].Value = "Sub Category Code";
                        ws.Cells[rowIndex, 14].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 14].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 14].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 14].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 14].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        ws.Cells[rowIndex, 15].Value = "Sub Category Name";
                        ws.Cells[rowIndex, 15].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 15].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 15].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 15].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 15].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);


                        // Brand and manufacturer take BrandName and ManufacturerName, in columns
                        // 16 and 17.
                        ws.Cells[rowIndex, 16].Value = "Brand Name";
                        ws.Cells[rowIndex, 16].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 16].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 16].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 16].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 16].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);


                        ws.Cells[rowIndex, 17].Value = "Manufacturer";
                        ws.Cells[rowIndex, 17].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 17].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 17].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 17].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 17].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        // Columns 18 to 26 hold the purchase price chain worked out in the loop
                        // below: unit price, discount percent and amount, price after discount,
                        // tax percent and amount, price after tax, selling price and margin.
                        ws.Cells[rowIndex, 18].Value = "Purchase Price";
                        ws.Cells[rowIndex, 18].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 18].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 18].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 18].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 18].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        ws.Cells[rowIndex, 19].Value = "Discount %";
                        ws.Cells[rowIndex, 19].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 19].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 19].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 19].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 19].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        ws.Cells[rowIndex, 20].Value = "Discount Amount";
                        ws.Cells[rowIndex, 20].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 20].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 20].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 20].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 20].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        // Column 21 receives PurchasePricePerUnitAfterDiscount as set by the
                        // discount step in the item loop.
                        ws.Cells[rowIndex, 21].Value = "Purchase Pirce After Discount";
                        ws.Cells[rowIndex, 21].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 21].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 21].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 21].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 21].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        ws.Cells[rowIndex, 22].Value = "Tax %";
                        ws.Cells[rowIndex, 22].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 22].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 22].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 22].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 22].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        ws.Cells[rowIndex, 23].Value = "Tax Amount";
                        ws.Cells[rowIndex, 23].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 23].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 23].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 23].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 23].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        ws.Cells[rowIndex, 24].Value = "Purchase Price After Tax";
                        ws.Cells[rowIndex, 24].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 24].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 24].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 24].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 24].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        ws.Cells[rowIndex, 25].Value = "Selling Price";
                        ws.Cells[rowIndex, 25].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 25].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 25].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 25].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 25].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        // Column 26 takes Margin, formatted with the amount digit count. A margin
                        // of 24.4 is therefore shown with as many decimals as the price columns.
                        ws.Cells[rowIndex, 26].Value = "Margin";
                        ws.Cells[rowIndex, 26].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 26].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 26].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 26].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 26].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        ws.Cells[rowIndex, 27].Value = "Selling Price Tax Inclusive";
                        ws.Cells[rowIndex, 27].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 27].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 27].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 27].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 27].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        // Columns 28 and 29 take MinimumSellingQuantity and
                        // MaximumSellingQuantity, formatted with the quantity digit count.
                        ws.Cells[rowIndex, 28].Value = "Minimum Selling Quantity";
                        ws.Cells[rowIndex, 28].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 28].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 28].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 28].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 28].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        ws.Cells[rowIndex, 29].Value = "Maximum Selling Quantity";
                        ws.Cells[rowIndex, 29].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 29].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 29].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 29].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 29].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);
                        
                        // Rack comes from ItemRack. That property is also one of the grid columns
                        // that can be edited inline and saved straight away.
                        ws.Cells[rowIndex, 30].Value = "Rack";
                        ws.Cells[rowIndex, 30].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 30].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 30].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 30].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 30].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        // The last column, 31, takes DefaultSupplierAccountNumber. The supplier
                        // name column that the grid shows is not part of this layout.
                        ws.Cells[rowIndex, 31].Value = "Supplier Account Number";
                        ws.Cells[rowIndex, 31].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        ws.Cells[rowIndex, 31].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                        ws.Cells[rowIndex, 31].Style.Font.Bold = true;
                        ws.Cells[rowIndex, 31].Style.Font.Color.SetColor(Color.White);
                        ws.Cells[rowIndex, 31].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                        // One pass over the collected items in grid order, with each item written
                        // to the next sheet row.
                        for (int i = 0; i < numberOfRecords; i++)
                        {
                            theItem = itemsList[i];

                            // A zero percent clears the amount and passes the price through
                            // unchanged. A negative percent matches neither branch, so both
                            // discount fields keep whatever values the grid row held. The tax
                            // block below follows the same rule.
                            if (theItem.PurchasePriceDiscountPercent == decimal.Zero)
                            {
                                // For example, at 0% discount a unit price of 200 gives a discount
                                // amount of 0 and a price after discount of 200.
                                theItem.PurchasePriceDiscountAmount = decimal.Zero;
                                theItem.PurchasePricePerUnitAfterDiscount = theItem.PurchasePricePerUnit;
                            }
                            else if (theItem.PurchasePriceDiscountPercent > decimal.Zero)
                            {
                                // The discount is a share of the unit purchase price, rounded to
                                // CLocale.DigitsAfterDecimalInAmount places. With a price of 200
                                // and 10%, the amount is (200 / 100) * 10 = 20 and the price after
                                // discount is 180.
                                theItem.PurchasePriceDiscountAmount = Math.Round((theItem.PurchasePricePerUnit / 100) * theItem.PurchasePriceDiscountPercent, CLocale.DigitsAfterDecimalInAmount);
                                // Math.Round uses banker's rounding by default. With 2 amount
                                // digits, a price of 10.5 at 5% gives 0.105 × 5 = 0.525, which
                                // rounds to 0.52, leaving 9.98 after discount.
                                theItem.PurchasePricePerUnitAfterDiscount = theItem.PurchasePricePerUnit - theItem.PurchasePriceDiscountAmount;
                            }

                            if (theItem.PurchasePriceTaxPercent == decimal.Zero)
                            {
                                // With 0% tax the price after tax equals the price after discount,
                                // so 180 stays 180 and the tax amount is 0.
                                theItem.PurchasePriceTaxAmount = decimal.Zero;
                                theItem.PurchasePriceAfterTax = theItem.PurchasePricePerUnitAfterDiscount;
                            }
                            else if (theItem.PurchasePriceTaxPercent > decimal.Zero)
                            {
                                // Tax is taken on the price after discount, so the discount block
                                // above must run first. With that price at 180 and tax at 5%, the
                                // tax is (180 / 100) * 5 = 9 and the price after tax is 189.
                                theItem.PurchasePriceTaxAmount = Math.Round((theItem.PurchasePricePerUnitAfterDiscount / 100) * theItem.PurchasePriceTaxPercent, CLocale.DigitsAfterDecimalInAmount);
                                // The tax amount is rounded the same way as the discount amount,
                                // so both follow CLocale.DigitsAfterDecimalInAmount.
                                theItem.PurchasePriceAfterTax = theItem.PurchasePricePerUnitAfterDiscount + theItem.PurchasePriceTaxAmount;
                            }

                            // A selling price of zero or less would make the percentage below
                            // divide by zero. In that case the margin is the negated cost instead:
                            // with a price after tax of 189, the margin is -189.
                            if (theItem.SellingPricePerUnit <= decimal.Zero)
                            {
                                theItem.Margin = decimal.MinusOne * theItem.PurchasePriceAfterTax;
                            }
                            else
                            {
                                // The margin is a percentage of the selling price and is not
                                // rounded here; rounding happens only when the value is formatted
                                // for the cell. With a selling price of 250 and a price after tax
                                // of 189, (250 - 189) / 250 * 100 = 24.4.
                                theItem.Margin = ((theItem.SellingPricePerUnit - theItem.PurchasePriceAfterTax) / theItem.SellingPricePerUnit) * 100;
                            }


                            // The row counter is advanced before writing, so the first item goes
                            // to row 2, under the header in row 1.
                            rowIndex++;
                            // Columns 1 to 6 are written straight from the VMItem properties, with
                            // no number formatting.
                            ws.Cells[rowIndex, 1].Value = theItem.ItemCode;
                            ws.Cells[rowIndex, 2].Value = theItem.InternationalItemCode;
                            ws.Cells[rowIndex, 3].Value = theItem.InternalItemCode;
                            ws.Cells[rowIndex, 4].Value = theItem.ItemName;
                            ws.Cells[rowIndex, 5].Value = theItem.ItemShortName;
                            ws.Cells[rowIndex, 6].Value = theItem.UnitOfMeasureName;
                            // Quantities are formatted with the quantity digit count, while the
                            // price columns below use the amount digit count.
                            ws.Cells[rowIndex, 7].Value = CFormatHelper.FormatNumber(theItem.DefaultPurchaseQuantity, CLocale.DigitsAfterDecimalInQuantity);
                            ws.Cells[rowIndex, 8].Value = theItem.DepartmentCode;
                            ws.Cells[rowIndex, 9].Value = theItem.DepartmentName;
                            ws.Cells[rowIndex, 10].Value = theItem.SectionCode;
                            ws.Cells[rowIndex, 11].Value = theItem.SectionName;
                            ws.Cells[rowIndex, 12].Value = theItem.CategoryCode;
                            ws.Cells[rowIndex, 13].Value = theItem.CategoryName;
                            ws.Cells[rowIndex, 14].Value = theItem.SubCategoryCode;
                            ws.Cells[rowIndex, 15].Value = theItem.SubCategoryName;
                            ws.Cells[rowIndex, 16].Value = theItem.BrandName;
                            ws.Cells[rowIndex, 17].Value = theItem.ManufacturerName;
                            ws.Cells[rowIndex, 18].Value = CFormatHelper.FormatNumber(theItem.PurchasePricePerUnit, CLocale.DigitsAfterDecimalInAmount);
                            // The percent columns, 19 here and 22 below, are formatted with the
                            // amount digit count, the same as the money columns.
                            ws.Cells[rowIndex, 19].Value = CFormatHelper.FormatNumber(theItem.PurchasePriceDiscountPercent, CLocale.DigitsAfterDecimalInAmount);
                            ws.Cells[rowIndex, 20].Value = CFormatHelper.FormatNumber(theItem.PurchasePriceDiscountAmount, CLocale.DigitsAfterDecimalInAmount);
                            ws.Cells[rowIndex, 21].Value = CFormatHelper.FormatNumber(theItem.PurchasePricePerUnitAfterDiscount, CLocale.DigitsAfterDecimalInAmount);
                            ws.Cells[rowIndex, 22].Value = CFormatHelper.FormatNumber(theItem.PurchasePriceTaxPercent, CLocale.DigitsAfterDecimalInAmount);
                            ws.Cells[rowIndex, 23].Value = CFormatHelper.FormatNumber(theItem.PurchasePriceTaxAmount, CLocale.DigitsAfterDecimalInAmount);
                            ws.Cells[rowIndex, 24].Value = CFormatHelper.FormatNumber(theItem.PurchasePriceAfterTax, CLocale.DigitsAfterDecimalInAmount);
                            // Column 25 is the selling price as held in the row. Unlike the
                            // purchase figures before it, it is not recalculated here.
                            ws.Cells[rowIndex, 25].Value = CFormatHelper.FormatNumber(theItem.SellingPricePerUnit, CLocale.DigitsAfterDecimalInAmount);
                            ws.Cells[rowIndex, 26].Value = CFormatHelper.FormatNumber(theItem.Margin, CLocale.DigitsAfterDecimalInAmount);
                            // The "Selling Price Tax Inclusive" column holds the
                            // IsPriceInclusiveSaleTaxes value, not a computed price.
                            ws.Cells[rowIndex, 27].Value = theItem.IsPriceInclusiveSaleTaxes;
                            ws.Cells[rowIndex, 28].Value = CFormatHelper.FormatNumber(theItem.MinimumSellingQuantity, CLocale.DigitsAfterDecimalInQuantity);
                            ws.Cells[rowIndex, 29].Value = CFormatHelper.FormatNumber(theItem.MaximumSellingQuantity, CLocale.DigitsAfterDecimalInQuantity);
                            ws.Cells[rowIndex, 30].Value = theItem.ItemRack;
                            ws.Cells[rowIndex, 31].Value = theItem.DefaultSupplierAccountNumber;
                        }

                        try
                        {
                            // SaveAs writes the whole package to the stream opened at the start.
                            // The stream itself is released in the finally block, not here.
                            xlPackage.SaveAs(theFileStream);
                        }
                        catch (Exception exp)
                        {
                            // This catch covers only the write. It logs a fixed ERROR entry before
                            // the exception, and its message to the user matches the one in the
                            // outer catch.
                            CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.ERROR, "Error occurred while exporting Items.");
                            CLoggingHelper.INSTANCE.Write(exp);
                            // The message is passed to the UI thread, as in the open-file failure.
                            // The wait dialog is not hidden here because the finally block does
                            // that.
                            CUtility.InvokeUIMethod(FindForm(), () =>
                            {
                                Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_ITEMS", "Error occurred while exporting Items."));
                            });
                            // Returning skips opening the folder. The finally block still runs.
                            return;
                        }
                        // This line is reached only after SaveAs returned without throwing. It
                        // asks the shell to open the folder that holds the new workbook.
                        System.Diagnostics.Process.Start(Path.GetDirectoryName(filePath), "/select, \"" + filePath + "\"");

                        importExportCompletedSunccessfully = true;
                    }
                    catch (Exception exp)
                    {
                        // Anything else thrown in the try block lands here, for example while
                        // reading rows, filling cells or starting the shell. Only the exception
                        // itself is logged.
                        CLoggingHelper.INSTANCE.Write(exp);
                        CUtility.InvokeUIMethod(FindForm(), () =>
                        {
                            Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_ITEMS", "Error occurred while exporting Items."));
                        });
                    }
                    finally
                    {
                        // This block runs on every exit from the export try block, including the
                        // early returns. The stream opened above is released and the wait dialog
                        // is hidden on the UI thread through InvokeUIMethod.
                        if (theFileStream != null)
                        {
                            CDisposable.DisposeSafely(theFileStream);
                        }

                        CUtility.InvokeUIMethod(FindForm(), () =>
                        {
                            WaitDialog.HideWaitDialog();
                        });
                    }
                });

                // The worker task is started first, and the wait dialog is shown afterwards with
                // the same localised text as both title and message. The worker updates and later
                // hides this dialog.
                WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_EXPORTING_ITEMS", "Exporting Items. Please wait..."),
                CLocale.GetTextByName("INFO_EXPORTING_ITEMS", "Exporting Items. Please wait...")
                );
            }
            else
            {
                // The multi-sheet layout follows the same worker pattern as the branch above: open
                // the file, build the workbook, save it, open the folder, then release the stream
                // and hide the wait dialog in finally.
                Task.Run(() =>
                {

                    //Open & hold the lock on the file already so that we can show file locked msg originally
                    FileStream theFileStream = null;

                    try
                    {
                        // Uses the same FileMode.Create open as the single-sheet branch, done
                        // before the export list is fetched from the service.
                        theFileStream = File.Open(filePath, FileMode.Create, FileAccess.Write);
                    }
                    catch (Exception exp)
                    {
                        CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.ERROR, "Failed to export Items.");
                        CLoggingHelper.INSTANCE.Write(exp);
                        // Hidden here for the same reason as in the first branch: the return below
                        // skips the finally block of the later try.
                        CUtility.InvokeUIMethod(FindForm(), () =>
                        {
                            WaitDialog.HideWaitDialog();
                            Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_ITEMS", "Error occurred while exporting Items."));
                        });

                        return;
                    }

                    try
                    {
                        WaitDialog.UpdateWaitDialogMessage(CLocale.GetTextByName("INFO_EXPORTING_ITEMS", "Exporting Items. Please wait..."));

                        // theItem is reused as the loop variable for every sheet's pass over the
                        // list.
                        VMItem theItem = null;
                        List<VMItem> itemsList = new List<VMItem>();

                        // If the export list cannot be fetched, the task returns without a
                        // message. The finally block still closes the file stream and hides the
                        // wait dialog.
                        if (CClientContext.Current.LinkedPOS.GetItemsListForExport(ref itemsList) != enReturnCode.SUCCESS)
                        {
                            return;
                        }
                        // itemsList is filled by reference by GetItemsListForExport, so its count
                        // is read only after that call has succeeded.
                        int numberOfRecords = itemsList != null ? itemsList.Count : 0;

                        // The three sheets are filled in a single pass per sheet over the full
                        // list. Each item is written at most once, on the sheet whose index equals
                        // its type.
                        var xlPackage = new ExcelPackage();
                        // Reassigned at the top of each sheet iteration. Every cell write in that
                        // iteration goes to the sheet just added.
                        ExcelWorksheet ws = null;
                        // The loop index is both the sheet number and the item type that sheet
                        // holds. Sheet names are fixed in order: ITEMS, PRODUCTS, NON STOCK ITEMS.
                        for (int r = 0; r < 3; r++)
                        {
                            // r == 0 runs first, so ITEMS is the first worksheet in the saved
                            // workbook, followed by PRODUCTS and NON STOCK ITEMS.
                            if (r == 0)
                            {
                                // EPPlus rejects a second worksheet with a name already in the
                                // workbook. These three distinct names are each added exactly
                                // once.
                                ws = xlPackage.Workbook.Worksheets.Add("ITEMS");
                            }
                            else if (r == 1)
                            {
                                ws = xlPackage.Workbook.Worksheets.Add("PRODUCTS");
                            }
                            else
                            {
                                ws = xlPackage.Workbook.Worksheets.Add("NON STOCK ITEMS");
                            }

                            // Each sheet has its own header in row 1, and its first item is
                            // written to row 2.
                            int rowIndex = 1;

                            // The default width is a worksheet property, so it is set again on
                            // each of the three sheets.
                            ws.DefaultColWidth = 25;

                            // Header positions here come from incrementing i rather than from
                            // fixed numbers as in the single-sheet layout. Inserting a header
                            // shifts every later header by one column.
                            int i = 1;
                            // Uses the same header styling as the single-sheet layout, repeated
                            // for all 41 header cells on each of the three sheets.
                            ws.Cells[rowIndex, i].Value = "Item Code";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            ws.Cells[rowIndex, i].Value = "Item Name";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            ws.Cells[rowIndex, i].Value = "Unit Of Measure";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            // Item Category takes CategoryName in column 4. The sub category name
                            // comes much later, in column 16.
                            ws.Cells[rowIndex, i].Value = "Item Category";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            // Brand and Manufacturer take BrandName and ManufacturerName, in
                            // columns 5 and 6.
                            ws.Cells[rowIndex, i].Value = "Item Brand";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            ws.Cells[rowIndex, i].Value = "Manufacturer";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            // Selling Price is column 7 in this layout and is filled from
                            // SellingPricePerUnit, written unformatted.
                            ws.Cells[rowIndex, i].Value = "Selling Price";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            // Description and Search Tags are filled from ItemDescription and
                            // ItemTags, in columns 8 and 9.
                            ws.Cells[rowIndex, i].Value = "Description";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            ws.Cells[rowIndex, i].Value = "Search Tags";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            // The minimum and maximum selling quantities, in columns 10 and 11,
                            // are written with no digit count applied.
                            ws.Cells[rowIndex, i].Value = "Minimum Selling Quantity";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            ws.Cells[rowIndex, i].Value = "Maximum Selling Quantity";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            // Re Order Level and Warning Days Before Expiry take ReOrderLevel and
                            // ExpiryCheckDays, in columns 12 and 13.
                            ws.Cells[rowIndex, i].Value = "Re Order Level";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            ws.Cells[rowIndex, i].Value = "Warning Days Before Expiry";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            // Color and Size come from ItemColor and ItemSize, in columns 14 and
                            // 15. Both can also be edited inline in the grid.
                            ws.Cells[rowIndex, i].Value = "Color";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            ws.Cells[rowIndex, i].Value = "Size";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            ws.Cells[rowIndex, i].Value = "Sub Category";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            // Columns 17 to 26, Common SKU through Packaging, take CommonSKU and
                            // then the Item-prefixed properties of the same names, such as
                            // ItemWeight, ItemFlavor and ItemPackaging.
                            ws.Cells[rowIndex, i].Value = "Common SKU";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            ws.Cells[rowIndex, i].Value = "Weight";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            ws.Cells[rowIndex, i].Value = "Flavor";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            ws.Cells[rowIndex, i].Value = "Formula";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            ws.Cells[rowIndex, i].Value = "Ingredients";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            ws.Cells[rowIndex, i].Value = "Design";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            ws.Cells[rowIndex, i].Value = "Taste";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            ws.Cells[rowIndex, i].Value = "Smell";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            ws.Cells[rowIndex, i].Value = "Texture";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            ws.Cells[rowIndex, i].Value = "Packaging";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            // Rack is column 27 in this layout but column 30 in the single-sheet
                            // layout. The two exports do not share column positions.
                            ws.Cells[rowIndex, i].Value = "Rack";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            // From ForGenderGroup through Property6, the header text is exactly
                            // the VMItem property name whose value fills the column.
                            ws.Cells[rowIndex, i].Value = "ForGenderGroup";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            ws.Cells[rowIndex, i].Value = "ForAgeGroup";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            ws.Cells[rowIndex, i].Value = "ForSeason";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            ws.Cells[rowIndex, i].Value = "QualityGroup";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            // Three serial number columns, 32 to 34, are followed by six property
                            // columns, 35 to 40.
                            ws.Cells[rowIndex, i].Value = "SerialNumber1";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            ws.Cells[rowIndex, i].Value = "SerialNumber2";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            ws.Cells[rowIndex, i].Value = "SerialNumber3";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            ws.Cells[rowIndex, i].Value = "Property1";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            ws.Cells[rowIndex, i].Value = "Property2";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            ws.Cells[rowIndex, i].Value = "Property3";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            ws.Cells[rowIndex, i].Value = "Property4";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            ws.Cells[rowIndex, i].Value = "Property5";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            ws.Cells[rowIndex, i].Value = "Property6";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            i++;
                            // Column 41 is not an item property. It holds the running number
                            // written as the last value of each item row.
                            ws.Cells[rowIndex, i].Value = "Serial";
                            ws.Cells[rowIndex, i].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            ws.Cells[rowIndex, i].Style.Fill.BackgroundColor.SetColor(ColorTranslator.FromHtml("#00B0F0"));
                            ws.Cells[rowIndex, i].Style.Font.Bold = true;
                            ws.Cells[rowIndex, i].Style.Font.Color.SetColor(Color.White);
                            ws.Cells[rowIndex, i].Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.White);

                            // Every sheet scans the whole list, so an export makes three passes
                            // over all items.
                            for (int i1 = 0; i1 < numberOfRecords; i1++)
                            {
                                // Every sheet reads the same list, so the list order decides the
                                // row order within each sheet.
                                theItem = itemsList[i1];
                                // Sheet index r is matched against ItemType, so type 0 lands on
                                // ITEMS, 1 on PRODUCTS and 2 on NON STOCK ITEMS. An item whose
                                // ItemType is any other value appears on no sheet at all.
                                if (theItem.ItemType == r)
                                {
                                    // rowIndex advances only for matching items, so each sheet's
                                    // rows run from row 2 with no gaps. With types [0, 1, 0],
                                    // ITEMS fills rows 2 and 3, and PRODUCTS fills row 2.
                                    rowIndex++;
                                    // The column counter restarts at 1 for every item row, so data
                                    // cells line up with the headers written above. Header order
                                    // and value order must change together: 41 columns, ending
                                    // with Serial.
                                    i = 1;
                                    // Column 1 receives ItemCode on whichever sheet the item
                                    // lands.
                                    ws.Cells[rowIndex, i].Value = theItem.ItemCode;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.ItemName;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.UnitOfMeasureName;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.CategoryName;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.BrandName;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.ManufacturerName;
                                    i++;
                                    // This layout writes raw property values. The single-sheet
                                    // layout writes amounts and quantities through
                                    // CFormatHelper.FormatNumber.
                                    ws.Cells[rowIndex, i].Value = theItem.SellingPricePerUnit;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.ItemDescription;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.ItemTags;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.MinimumSellingQuantity;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.MaximumSellingQuantity;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.ReOrderLevel;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.ExpiryCheckDays;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.ItemColor;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.ItemSize;
                                    i++;
                                    // Column 16 takes SubCategoryName, matching the Sub Category
                                    // header.
                                    ws.Cells[rowIndex, i].Value = theItem.SubCategoryName;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.CommonSKU;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.ItemWeight;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.ItemFlavor;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.ItemFormula;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.ItemIngredients;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.ItemDesign;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.ItemTaste;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.ItemSmell;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.ItemTexture;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.ItemPackaging;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.ItemRack;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.ForGenderGroup;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.ForAgeGroup;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.ForSeason;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.QualityGroup;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.SerialNumber1;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.SerialNumber2;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.SerialNumber3;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.Property1;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.Property2;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.Property3;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.Property4;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.Property5;
                                    i++;
                                    ws.Cells[rowIndex, i].Value = theItem.Property6;
                                    i++;
                                    // The serial is the item's position in the whole export list
                                    // plus one, not its row number within this sheet. With a list
                                    // of [type 0, type 1, type 0], ITEMS shows serials 1 and 3 and
                                    // PRODUCTS shows serial 2, so numbers on a sheet can skip.
                                    ws.Cells[rowIndex, i].Value = i1 + 1;
                                }
                            }
                        }

                        try
                        {
                            // The workbook is written to the stream opened before the export
                            // began.
                            xlPackage.SaveAs(theFileStream);
                        }
                        catch (Exception exp)
                        {
                            // Save failures are handled as in the single-sheet branch: log, show
                            // the message on the UI thread, and return so the folder is not
                            // opened.
                            CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.ERROR, "Error occurred while exporting Items.");
                            CLoggingHelper.INSTANCE.Write(exp);
                            CUtility.InvokeUIMethod(FindForm(), () =>
                            {
                                Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_ITEMS", "Error occurred while exporting Items."));
                            });
                            return;
                        }
                        // Path.GetDirectoryName gives the folder to open. The /select argument
                        // names the saved file in quotes, so a path containing spaces stays whole.
                        System.Diagnostics.Process.Start(Path.GetDirectoryName(filePath), "/select, \"" + filePath + "\"");

                        importExportCompletedSunccessfully = true;
                    }
                    catch (Exception exp)
                    {
                        // Catches failures from the service call through sheet building and the
                        // folder launch. Only the exception itself is logged before the message is
                        // shown.
                        CLoggingHelper.INSTANCE.Write(exp);
                        CUtility.InvokeUIMethod(FindForm(), () =>
                        {
                            Msg.Info(CLocale.GetTextByName("ERR_FAILED_EXPORTING_ITEMS", "Error occurred while exporting Items."));
                        });
                    }
                    finally
                    {
                        // This block runs on every exit from the export try block, including the
                        // early return when the list cannot be fetched. The stream is released and
                        // the wait dialog is hidden on the UI thread.
                        if (theFileStream != null)
                        {
                            CDisposable.DisposeSafely(theFileStream);
                        }

                        CUtility.InvokeUIMethod(FindForm(), () =>
                        {
                            WaitDialog.HideWaitDialog();
                        });
                    }
                });

                // The worker task is started first, and the wait dialog is shown afterwards with
                // the same localised text as both title and message. The worker hides it through
                // InvokeUIMethod when it finishes.
                WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_EXPORTING_ITEMS", "Exporting Items. Please wait..."),
                CLocale.GetTextByName("INFO_EXPORTING_ITEMS", "Exporting Items. Please wait...")
                );
            }

            if (importExportCompletedSunccessfully)
            {
                Msg.Info(CLocale.GetTextByName("INFO_SUCCESS_EXPORTING_ITEMS", "Items exported successfully!"));
            }
        }

        /// <summary>
        /// Refreshes the current grid page on the form's UI thread, so editors can call it from
        /// their OK callbacks. Errors from the refresh are swallowed, and a null grid is skipped.
        /// </summary>
        public void RefreshListControl()
        {
            // The try/catch sits inside the delegate that runs on the form's thread. It covers the
            // refresh itself, not the InvokeUIMethod call that passes the delegate there.
            CUtility.InvokeUIMethod(FindForm(), () =>
            {
                try
                {
                    if (GridItems != null)
                    {
                        GridItems.RefreshCurrentPage(false);
                    }
                }
                catch { }
            });
        }

        /// <summary>
        /// Disposes designer components when disposing is true, then defers to the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is false when the call comes from a finalizer. The container is then left
            // alone, and only the base cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base control's disposal also disposes its child controls. That includes
            // GridItems, which InitializeComponent added to Controls.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridItems = new ElteRio.Windows.GridViewSimple();
            this.SuspendLayout();
            // 
            // GridItems
            // 
            this.GridItems._ActiveRow = null;
            this.GridItems._Columns = new ElteRio.Windows.CGridColumn[] {
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Right,
            ContentType = ElteRio.Windows.enGridColumnContentType.Integer,
            DataPropertyName = "SequenceNumber",
            DisplayFormat = "0",
            DisplayName = "COL_SEQ_NO",
            DisplayOrder = 0,
            Expression = "",
            ReadOnly = true,
            Visible = true,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "ItemCode",
            DisplayFormat = "",
            DisplayName = "COL_ITEM_CODE",
            DisplayOrder = 1,
            Expression = "",
            ReadOnly = true,
            Visible = true,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "InternalItemCode",
            DisplayFormat = "",
            DisplayName = "COL_INT_ITEM_CODE",
            DisplayOrder = 2,
            Expression = "",
            ReadOnly = true,
            Visible = true,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "InternationalItemCode",
            DisplayFormat = "",
            DisplayName = "COL_INTL_ITEM_CODE",
            DisplayOrder = 3,
            Expression = "",
            ReadOnly = true,
            Visible = true,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "ExternalItemCode",
            DisplayFormat = "",
            DisplayName = "COL_EXTERNAL_CODE",
            DisplayOrder = 4,
            Expression = "",
            ReadOnly = false,
            Visible = true,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "SKU",
            DisplayFormat = "",
            DisplayName = "COL_SKU",
            DisplayOrder = 5,
            Expression = "",
            ReadOnly = false,
            Visible = false,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "ItemName",
            DisplayFormat = "",
            DisplayName = "COL_NAME",
            DisplayOrder = 6,
            Expression = "",
            ReadOnly = true,
            Visible = true,
            Width = 200,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "ItemDescription",
            DisplayFormat = "",
            DisplayName = "COL_DESCRIPTION",
            DisplayOrder = 7,
            Expression = "",
            ReadOnly = false,
            Visible = false,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "UnitOfMeasureName",
            DisplayFormat = "",
            DisplayName = "COL_UOM",
            DisplayOrder = 8,
            Expression = "",
            ReadOnly = true,
            Visible = false,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _DecimalPlaces = 2,
            _Increment = new decimal(new int[] {
                                5,
                                0,
                                0,
                                131072}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Right,
            ContentType = ElteRio.Windows.enGridColumnContentType.Decimal,
            DataPropertyName = "SellingPricePerUnit",
            DisplayFormat = "0.00",
            DisplayName = "COL_SELL_PRICE",
            DisplayOrder = 9,
            Expression = "",
            ReadOnly = true,
            Visible = true,
            Width = 200,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Center,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "IsPriceInclusiveSaleTaxes",
            DisplayFormat = "",
            DisplayName = "COL_PRICE_INC_SALE_TAX",
            DisplayOrder = 10,
            Expression = "",
            ReadOnly = true,
            Visible = true,
            Width = 150,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Center,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "IsPriceInclusivePurchaseTaxes",
            DisplayFormat = "",
            DisplayName = "COL_PRICE_INC_PURCH_TAX",
            DisplayOrder = 11,
            Expression = "",
            ReadOnly = true,
            Visible = true,
            Width = 150,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "DepartmentName",
            DisplayFormat = "",
            DisplayName = "COL_DEPARTMENT",
            DisplayOrder = 12,
            Expression = "",
            ReadOnly = true,
            Visible = true,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "SectionName",
            DisplayFormat = "",
            DisplayName = "COL_SECTION",
            DisplayOrder = 13,
            Expression = "",
            ReadOnly = true,
            Visible = true,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "CategoryName",
            DisplayFormat = "",
            DisplayName = "COL_CATEGORY",
            DisplayOrder = 14,
            Expression = "",
            ReadOnly = true,
            Visible = true,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "SubCategoryName",
            DisplayFormat = "",
            DisplayName = "COL_SUBCATEGORY"
           , DisplayOrder = 15,
            Expression = "",
            ReadOnly = true,
            Visible = true,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "BrandName",
            DisplayFormat = "",
            DisplayName = "COL_BRAND",
            DisplayOrder = 16,
            Expression = "",
            ReadOnly = true,
            Visible = true,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "ManufacturerName",
            DisplayFormat = "",
            DisplayName = "COL_MANUFACTURER",
            DisplayOrder = 17,
            Expression = "",
            ReadOnly = true,
            Visible = true,
            Width = 150,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "ItemColor",
            DisplayFormat = "",
            DisplayName = "COL_COLOR",
            DisplayOrder = 18,
            Expression = "",
            ReadOnly = false,
            Visible = false,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "ItemSize",
            DisplayFormat = "",
            DisplayName = "COL_SIZE",
            DisplayOrder = 19,
            Expression = "",
            ReadOnly = false,
            Visible = false,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "ForGenderGroup",
            DisplayFormat = "",
            DisplayName = "COL_FOR_GNDR_GP",
            DisplayOrder = 20,
            Expression = "",
            ReadOnly = false,
            Visible = false,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
         new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "ForAgeGroup",
            DisplayFormat = "",
            DisplayName = "COL_FOR_AGE_GP",
            DisplayOrder = 21,
            Expression = "",
            ReadOnly = false,
            Visible = false,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
         new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "ForSeason",
            DisplayFormat = "",
            DisplayName = "COL_FOR_SEASON",
            DisplayOrder = 22,
            Expression = "",
            ReadOnly = false,
            Visible = false,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "ItemFormula",
            DisplayFormat = "",
            DisplayName = "COL_FORMULA",
            DisplayOrder = 23,
            Expression = "",
            ReadOnly = false,
            Visible = false,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "ItemIngredients",
            DisplayFormat = "",
            DisplayName = "COL_INGREDIENTS",
            DisplayOrder = 24,
            Expression = "",
            ReadOnly = false,
            Visible = false,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "QualityGroup",
            DisplayFormat = "",
            DisplayName = "COL_QUALITY_GP",
            DisplayOrder = 25,
            Expression = "",
            ReadOnly = false,
            Visible = false,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "ItemRack",
            DisplayFormat = "",
            DisplayName = "COL_RACK",
            DisplayOrder = 26,
            Expression = "",
            ReadOnly = false,
            Visible = true,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "SerialNumber1",
            DisplayFormat = "",
            DisplayName = "COL_SER_NO1",
            DisplayOrder = 27,
            Expression = "",
            ReadOnly = false,
            Visible = false,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "SerialNumber2",
            DisplayFormat = "",
            DisplayName = "COL_SER_NO2",
            DisplayOrder = 28,
            Expression = "",
            ReadOnly = false,
            Visible = false,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "SerialNumber3",
            DisplayFormat = "",
            DisplayName = "COL_SER_NO3",
            DisplayOrder = 29,
            Expression = "",
            ReadOnly = false,
            Visible = false,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "ItemTags",
            DisplayFormat = "",
            DisplayName = "COL_SEARCH_TAGS",
            DisplayOrder = 30,
            Expression = "",
            ReadOnly = false,
            Visible = true,
            Width = 150,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "Property1",
            DisplayFormat = "",
            DisplayName = "COL_PROPERTY1",
            DisplayOrder = 31,
            Expression = "",
            ReadOnly = false,
            Visible = false,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "Property2",
            DisplayFormat = "",
            DisplayName = "COL_PROPERTY2",
            DisplayOrder = 32,
            Expression = "",
            ReadOnly = false,
            Visible = false,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "Property3",
            DisplayFormat = "",
            DisplayName = "COL_PROPERTY3",
            DisplayOrder = 33,
            Expression = "",
            ReadOnly = false,
            Visible = false,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "Property4",
            DisplayFormat = "",
            DisplayName = "COL_PROPERTY4",
            DisplayOrder = 34,
            Expression = "",
            ReadOnly = false,
            Visible = false,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "Property5",
            DisplayFormat = "",
            DisplayName = "COL_PROPERTY5",
            DisplayOrder = 35,
            Expression = "",
            ReadOnly = false,
            Visible = false,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "Property6",
            DisplayFormat = "",
            DisplayName = "COL_PROPERTY6",
            DisplayOrder = 36,
            Expression = "",
            ReadOnly = false,
            Visible = false,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "StatusName",
            DisplayFormat = "",
            DisplayName = "COL_STATUS",
            DisplayOrder = 37,
            Expression = "",
            ReadOnly = true,
            Visible = true,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "DefaultSupplierAccountNumber",
            DisplayFormat = "",
            DisplayName = "SUPPLIER_ACCOUNT_NO",
            DisplayOrder = 38,
            Expression = "",
            ReadOnly = true,
            Visible = true,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        },
        new ElteRio.Windows.CGridColumn {
            _Increment = new decimal(new int[] {
                                1,
                                0,
                                0,
                                0}),
            _MaximumValue = new decimal(new int[] {
                                2147483647,
                                0,
                                0,
                                0}),
            _MinimumValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0}),
            AllowFilter = true,
            AllowSorting = true,
            ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
            ContentType = ElteRio.Windows.enGridColumnContentType.Text,
            DataPropertyName = "DefaultSupplierAccountName",
            DisplayFormat = "",
            DisplayName = "SUPPLIER_NAME",
            DisplayOrder = 39,
            Expression = "",
            ReadOnly = true,
            Visible = true,
            Width = 100,
            WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed
        }
            };
            this.GridItems._HeadingText = "ITEMS";
            this.GridItems._SelectedFilter = null;
            this.GridItems._SettingsFileName = "ItemsListControl";
            this.GridItems._ShowColumnsButton = true;
            this.GridItems._ShowCopyButton = true;
            this.GridItems._ShowDeleteButton = false;
            this.GridItems._ShowImportExportButton = true;
            this.GridItems._ShowOkButton = false;
            this.GridItems._ShowViewButton = false;
            this.GridItems._StatusText = "Status";
            this.GridItems.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridItems.IsActiveAcontrol = false;
            this.GridItems.Location = new System.Drawing.Point(0, 0);
            this.GridItems.Margin = new System.Windows.Forms.Padding(0);
            this.GridItems.MinimumSize = new System.Drawing.Size(117, 115);
            this.GridItems.Name = "GridItems";
            this.GridItems.Size = new System.Drawing.Size(700, 450);
            this.GridItems.TabIndex = 0;
            this.GridItems._OnGridViewLoad += new ElteRio.Windows.GridViewLoad(this.GridItems__OnGridViewLoad);
            this.GridItems._OnGridViewFilter += new ElteRio.Windows.GridViewFilter(this.GridItems__OnGridViewFilter);
            this.GridItems._OnOnlineButtonClicked += new ElteRio.Windows.OnlineButtonClicked(this.GridItems__OnOnlineButtonClicked);
            this.GridItems._OnNewButtonClicked += new ElteRio.Windows.NewButtonClicked(this.GridItems__OnNewButtonClicked);
            this.GridItems._OnEditButtonClicked += new ElteRio.Windows.EditButtonClicked(this.GridItems__OnEditButtonClicked);
            this.GridItems._OnCopyButtonClicked += new ElteRio.Windows.CopyButtonClicked(this.GridItems__OnCopyButtonClicked);
            this.GridItems._OnImport += new ElteRio.Windows.Import(this.GridItems__OnImport);
            this.GridItems._OnExport += new ElteRio.Windows.Export(this.GridItems__OnExport);
            this.GridItems._OnRowDoubleClicked += new ElteRio.Windows.RowDoubleClicked(this.GridItems__OnRowDoubleClicked);
            this.GridItems._OnCellValueChangeCompleted += new ElteRio.Windows.CellValueChangeCompleted(this.GridItems__OnCellValueChangeCompleted);
            // 
            // ItemsListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridItems);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "ItemsListControl";
            this.Size = new System.Drawing.Size(700, 450);
            this.Load += new System.EventHandler(this.ItemsListControl_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Created in InitializeComponent. The export reads its underlying _Grid rows directly, so
        /// those rows must carry their DataRow in Tag.
        /// </summary>
        public ElteRio.Windows.GridViewSimple GridItems;
        #endregion

    }
}
