/*
 * A WinForms user control that lists item stock audits in a paged grid and lets the user create a
 * new audit or open an existing one. The grid's load, page and filter events all go through one
 * handler. That handler checks permissions, fetches one page from CClientContext.Current.LinkedPOS
 * and turns it into a DataTable. Creating an audit walks the user through audit-type, comments and
 * item-selection dialogs, saves through LinkedPOS, then opens a modeless ItemStockAuditDialog;
 * editing opens the same dialog for the clicked row. At most one such dialog is held in
 * mItemStockAuditDialog, and its callbacks refresh the grid's current page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using ElteRio.Common;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

namespace ElteRio.LinkedPOS
{
    public class ItemStockAuditControl : UserControl
    {
        /// <summary>
        /// The one modeless audit dialog this control keeps open; the new and edit handlers dispose
        /// and replace it before showing another.
        /// </summary>
        ItemStockAuditDialog mItemStockAuditDialog = null;
        private System.ComponentModel.IContainer components = null;
        public GridViewPaged GridItemsStockAuditList;

        public ItemStockAuditControl()
        {
            CLocale.SetLayout(this);
            InitializeComponent();
        }

        private void ItemStockAuditControl_Load(object sender, EventArgs e)
        {
            // Returns in the designer before CClientContext.Current is read.
            if (this.IsDesignMode())
                return;
            if (GridItemsStockAuditList._Columns != null)
            {
                var officeNameColumn = GridItemsStockAuditList._Columns.FirstOrDefault(x => string.Compare(x.DataPropertyName, "OfficeName") == 0);
                if (officeNameColumn != null)
                {
                    var currentOfficeColumn = GridItemsStockAuditList._Columns.FirstOrDefault(x => string.Compare(x.DataPropertyName, "OfficeName") == 0);
                    // The OfficeName column, when present, is shown only when the edition is
                    // Advanced.
                    currentOfficeColumn.Visible = CClientContext.Current.LinkedPOS.Edition == enEdition.Advanced;
                }
            }

        }
        private void GridItemsStockAuditList__OnGridViewLoad(bool includeImages, ref int totalPages, ref DataTable dataSource)
        {
            // The first load has no filters and always asks for page 1.
            GridItemsStockAuditList__OnGridViewFilter(null, includeImages, 1, ref totalPages, ref dataSource);
        }

        private void GridItemsStockAuditList__OnPageDataNeeded(bool includeImages, int neededPageNumber, ref int totalPages, ref DataTable dataSource)
        {
            // Page requests pass a null filter list, so the fetch for another page is made without
            // filter conditions.
            GridItemsStockAuditList__OnGridViewFilter(null, includeImages, neededPageNumber, ref totalPages, ref dataSource);
        }

        private void GridItemsStockAuditList__OnGridViewFilter(List<CFilter> filtersList, bool includeImages, int neededPageNumber, ref int totalPages, ref DataTable dataSource)
        {
            // Passing either listed permission id is enough; on failure an access-denied message
            // is shown and totalPages and dataSource are left as the grid passed them.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 111 }) != enReturnCode.OK)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.SystemAccessDenied.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.SystemAccessDenied]));
                return;
            }

            List<VMItemsStockAudit> itemsStockAuidList = new List<VMItemsStockAudit>();
            // Filters are transformed only when present; the grid's records-per-page sets the page
            // size, and the total page count comes back by reference.
            CClientContext.Current.LinkedPOS.GetItemsStockAuditList(ref itemsStockAuidList, filtersList != null ? filtersList.Transform() : null, neededPageNumber,GridItemsStockAuditList._RecordsPerPage, ref totalPages);
            dataSource = itemsStockAuidList.ToDataTable(true);
        }

        private void GridItemsStockAuditList__OnNewButtonClicked(ref DataRow _DataRow)
        {
            // Creating uses the same permission ids as opening an existing audit.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 112 }) != enReturnCode.OK)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.SystemAccessDenied.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.SystemAccessDenied]));
                return;
            }

            if (this.mItemStockAuditDialog != null)
            {
                this.mItemStockAuditDialog.Dispose();
                mItemStockAuditDialog = null;
            }        
            // If the options dialog is cancelled, creation still continues with FullStock as the
            // audit type.
            enItemStockAuditType auditType = enItemStockAuditType.FullStock;
            using (AuditOptionsDialog auditOptionsDialog = new AuditOptionsDialog { })
            {
                if (auditOptionsDialog.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    auditType = auditOptionsDialog.AuditType;
                }
            }
            // Cancelling the comments dialog abandons creation entirely; nothing is saved.
            using (ItemStockAuditCommentsDialog commentsDialog = new ItemStockAuditCommentsDialog { Title = "CREATED_BY_COMMENTS",  })
            {
               if(commentsDialog.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    // Each new audit gets a fresh Guid key, status id 0 and the Add action, tied
                    // to the current user and office.
                    VMItemsStockAudit pItemsStockAudit = new VMItemsStockAudit
                    {
                        ItemStockAuditPK = Guid.NewGuid().ToString(),
                        ItemStockAuditType = (int)auditType,
                        OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                        OfficeName = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOfficeName,
                        CreatedBy = CClientContext.Current.LinkedPOS.CurrentUser.UserId,
                        CreatedDate = CUtility.GetCurrentDateTime(),
                        CreatedByComments = commentsDialog.CommentsText,
                        ItemsStockAuditStatusIdFK = 0,
                        Action = enAction.Add
                    };
                    List<VMItem> mSelectedItems = new List<VMItem>();
                    // In the Advanced edition items come from QuickItemListDialog with a default
                    // quantity of zero; otherwise from a multi-select lookup limited to regular
                    // items.
                    if (CLicenseInfo.INSTANCE.Edition == enEdition.Advanced)
                    {
                        using (QuickItemListDialog dialog = new QuickItemListDialog { DefaultQuantity = 0.0m })
                        {
                            if (dialog.ShowDialog(this) == DialogResult.OK)
                            {
                                mSelectedItems = dialog._SelectedItemsList;
                            }
                        }
                    }
                    else
                    {
                        using (ItemLookupDialog itemLookupDialog = new ItemLookupDialog {
                            _AllowMultipleRowSection = true })
                        {
                            itemLookupDialog._ItemType = enItemType.Regular;

                            if (itemLookupDialog.ShowDialog(this.FindForm()) == DialogResult.OK)
                            {
                                // With no selection the list stays empty, and the audit is still
                                // created with no items.
                                if (itemLookupDialog._SelectedItemsList?.Count > 0)
                                {
                                    mSelectedItems = itemLookupDialog._SelectedItemsList;
                                }
                            }
                        }
                    }

                    // The dialog opens only when saving returns OK; any other return code ends the
                    // method silently.
                    var retVal = CClientContext.Current.LinkedPOS.CreateItemsStockAudit(pItemsStockAudit, mSelectedItems);
                    if (retVal == enReturnCode.OK)
                    {
                        mItemStockAuditDialog = new ItemStockAuditDialog { ItemsStockAudit = pItemsStockAudit };
                        // OK always refreshes the grid; cancel refreshes only when the dialog
                        // reports that something changed.
                        mItemStockAuditDialog.OnOKDialog += () => {
                            this.RefreshListControl(); 
                        };
                        mItemStockAuditDialog.OnCancelDialog += () =>
                        {
                            if (mItemStockAuditDialog.RefreshList)
                            {
                                this.RefreshListControl();
                            }
                        };
                        // Shown modeless, so this handler returns while the dialog stays open, and
                        // refreshes happen later through the callbacks.
                        mItemStockAuditDialog.Show(this.FindForm());
                    }
                }
            }
        }


        private void GridItemsStockAuditList__OnEditButtonClicked(int _RowIndex, DataRow _RowData, ref bool _ShouldRefreshGrid)
        {
            // Editing reuses the double-click path; _ShouldRefreshGrid is never set, and the
            // refresh comes from the dialog's OK callback instead.
            GridItemsStockAuditList__OnRowDoubleClicked(_RowIndex, _RowData);
        }

        private void GridItemsStockAuditList__OnRowDoubleClicked(int _RowIndex, DataRow _RowData)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 112 }) != enReturnCode.OK)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.SystemAccessDenied.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.SystemAccessDenied]));
                return;
            }

            // Rows that fail IsValid are ignored, but only after the permission check has passed.
            if (_RowData == null || !_RowData.IsValid() )
                return;

            if (this.mItemStockAuditDialog != null)
            {
                this.mItemStockAuditDialog.Dispose();
                mItemStockAuditDialog = null;
            }
            // The row is copied into a view model, then the full entry is reloaded by its key and
            // overwrites it by reference.
            var itemsStockAudit = _RowData.Inject<VMItemsStockAudit>();
            CClientContext.Current.LinkedPOS.GetItemsStockAuditEntry(itemsStockAudit.ItemStockAuditPK, ref itemsStockAudit);
            this.mItemStockAuditDialog = new ItemStockAuditDialog { ItemsStockAudit = itemsStockAudit };
            // Only OK is hooked for an existing audit, so cancelling never refreshes the grid.
            mItemStockAuditDialog.OnOKDialog += () => {
                this.RefreshListControl(); 
            };
            mItemStockAuditDialog.Show(this.FindForm());
        }

        public void RefreshListControl()
        {
            // Runs through the hosting form's InvokeUIMethod, and any exception while reloading
            // the current page is swallowed.
            this.FindForm().InvokeUIMethod(() =>
            {
                try
                {
                    GridItemsStockAuditList?.RefreshCurrentPage();
                }
                catch { }
            });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds eleven read-only, fixed-width columns whose DataPropertyName values must match
        /// the DataTable columns produced from VMItemsStockAudit, fills the control with the grid
        /// and wires the grid's events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            ElteRio.Windows.CGridColumn cGridColumn1 = new ElteRio.Windows.CGridColumn();
            ElteRio.Windows.CGridColumn cGridColumn2 = new ElteRio.Windows.CGridColumn();
            ElteRio.Windows.CGridColumn cGridColumn3 = new ElteRio.Windows.CGridColumn();
            ElteRio.Windows.CGridColumn cGridColumn4 = new ElteRio.Windows.CGridColumn();
            ElteRio.Windows.CGridColumn cGridColumn5 = new ElteRio.Windows.CGridColumn();
            ElteRio.Windows.CGridColumn cGridColumn6 = new ElteRio.Windows.CGridColumn();
            ElteRio.Windows.CGridColumn cGridColumn7 = new ElteRio.Windows.CGridColumn();
            ElteRio.Windows.CGridColumn cGridColumn8 = new ElteRio.Windows.CGridColumn();
            ElteRio.Windows.CGridColumn cGridColumn9 = new ElteRio.Windows.CGridColumn();
            ElteRio.Windows.CGridColumn cGridColumn10 = new ElteRio.Windows.CGridColumn();
            ElteRio.Windows.CGridColumn cGridColumn11 = new ElteRio.Windows.CGridColumn();
            this.GridItemsStockAuditList = new ElteRio.Windows.GridViewPaged();
            this.SuspendLayout();
            // 
            // GridItemsStockAuditList
            // 
            this.GridItemsStockAuditList._ActiveRow = null;
            this.GridItemsStockAuditList._AllowMultipleRowSelection = false;
            cGridColumn1._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            cGridColumn1._MaximumValue = new decimal(new int[] { 2147483647, 0, 0, 0 });
            cGridColumn1._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            cGridColumn1.AllowFilter = true;
            cGridColumn1.AllowSorting = true;
            cGridColumn1.ContentAlign = System.Windows.Forms.HorizontalAlignment.Left;
            cGridColumn1.ContentType = ElteRio.Windows.enGridColumnContentType.Text;
            cGridColumn1.DataPropertyName = "AuditSequenceNumber";
            cGridColumn1.DisplayFormat = "0";
            cGridColumn1.DisplayName = "SERIAL";
            cGridColumn1.DisplayOrder = 0;
            cGridColumn1.Expression = "";
            cGridColumn1.ReadOnly = true;
            cGridColumn1.Visible = true;
            cGridColumn1.Width = 150;
            cGridColumn1.WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed;
            cGridColumn2._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            cGridColumn2._MaximumValue = new decimal(new int[] { 2147483647, 0, 0, 0 });
            cGridColumn2._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            cGridColumn2.AllowFilter = true;
            cGridColumn2.AllowSorting = true;
            cGridColumn2.ContentAlign = System.Windows.Forms.HorizontalAlignment.Left;
            cGridColumn2.ContentType = ElteRio.Windows.enGridColumnContentType.Text;
            cGridColumn2.DataPropertyName = "AuditReferenceNumber";
            cGridColumn2.DisplayFormat = "";
            cGridColumn2.DisplayName = "REFERENCE_NUMBER";
            cGridColumn2.DisplayOrder = 1;
            cGridColumn2.Expression = "";
            cGridColumn2.ReadOnly = true;
            cGridColumn2.Visible = true;
            cGridColumn2.Width = 250;
            cGridColumn2.WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed;
            cGridColumn3._Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            cGridColumn3._MaximumValue = new decimal(new int[] { 2147483647, 0, 0, 0 });
            cGridColumn3._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            cGridColumn3.AllowFilter = true;
            cGridColumn3.AllowSorting = true;
            cGridColumn3.ContentAlign = System.Windows.Forms.HorizontalAlignment.Right;
            cGridColumn3.ContentType = ElteRio.Windows.enGridColumnContentType.Date;
            cGridColumn3.DataPropertyName = "CreatedDate";
            cGridColumn3.DisplayFormat = "dd-MMM-yy";
            cGridColumn3.DisplayName = "CREATED_DATE";
            cGridColumn3.DisplayOrder = 2;
            cGridColumn3.Expression = "";
            cGridColumn3.ReadOnly = true;
            cGridColumn3.Visible = true;
            cGridColumn3.Width = 100;
            cGridColumn3.WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed;
            cGridColumn4._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            cGridColumn4._MaximumValue = new decimal(new int[] { 2147483647, 0, 0, 0 });
            cGridColumn4._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            cGridColumn4.AllowFilter = true;
            cGridColumn4.AllowSorting = true;
            cGridColumn4.ContentAlign = System.Windows.Forms.HorizontalAlignment.Right;
            cGridColumn4.ContentType = ElteRio.Windows.enGridColumnContentType.Text;
            cGridColumn4.DataPropertyName = "CreatedByName";
            cGridColumn4.DisplayFormat = "0";
            cGridColumn4.DisplayName = "CREATED_BY";
            cGridColumn4.DisplayOrder = 3;
            cGridColumn4.Expression = "";
            cGridColumn4.ReadOnly = true;
            cGridColumn4.Visible = true;
            cGridColumn4.Width = 100;
            cGridColumn4.WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed;
            cGridColumn5._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            cGridColumn5._MaximumValue = new decimal(new int[] { 2147483647, 0, 0, 0 });
            cGridColumn5._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            cGridColumn5.AllowFilter = true;
            cGridColumn5.AllowSorting = true;
            cGridColumn5.ContentAlign = System.Windows.Forms.HorizontalAlignment.Right;
            cGridColumn5.ContentType = ElteRio.Windows.enGridColumnContentType.Date;
            cGridColumn5.DataPropertyName = "CompletedDate";
            cGridColumn5.DisplayFormat = "dd-MMM-yy";
            cGridColumn5.DisplayName = "COMPLETED_DATE";
            cGridColumn5.DisplayOrder = 4;
            cGridColumn5.Expression = "";
            cGridColumn5.ReadOnly = true;
            cGridColumn5.Visible = true;
            cGridColumn5.Width = 100;
            cGridColumn5.WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed;
            cGridColumn6._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            cGridColumn6._MaximumValue = new decimal(new int[] { 2147483647, 0, 0, 0 });
            cGridColumn6._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            cGridColumn6.AllowFilter = true;
            cGridColumn6.AllowSorting = true;
            cGridColumn6.ContentAlign = System.Windows.Forms.HorizontalAlignment.Right;
            cGridColumn6.ContentType = ElteRio.Windows.enGridColumnContentType.Text;
            cGridColumn6.DataPropertyName = "CompletedByName";
            cGridColumn6.DisplayFormat = "0";
            cGridColumn6.DisplayName = "COMPLETED_BY";
            cGridColumn6.DisplayOrder = 5;
            cGridColumn6.Expression = "";
            cGridColumn6.ReadOnly = true;
            cGridColumn6.Visible = true;
            cGridColumn6.Width = 100;
            cGridColumn6.WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed;
            cGridColumn7._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            cGridColumn7._MaximumValue = new decimal(new int[] { 2147483647, 0, 0, 0 });
            cGridColumn7._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            cGridColumn7.AllowFilter = true;
            cGridColumn7.AllowSorting = true;
            cGridColumn7.ContentAlign = System.Windows.Forms.HorizontalAlignment.Right;
            cGridColumn7.ContentType = ElteRio.Windows.enGridColumnContentType.Date;
            cGridColumn7.DataPropertyName = "VerifiedDate";
            cGridColumn7.DisplayFormat = "dd-MMM-yy";
            cGridColumn7.DisplayName = "VERIFIED_DATE";
            cGridColumn7.DisplayOrder = 6;
            cGridColumn7.Expression = "";
            cGridColumn7.ReadOnly = true;
            cGridColumn7.Visible = true;
            cGridColumn7.Width = 100;
            cGridColumn7.WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed;
            cGridColumn8._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            cGridColumn8._MaximumValue = new decimal(new int[] { 2147483647, 0, 0, 0 });
            cGridColumn8._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            cGridColumn8.AllowFilter = true;
            cGridColumn8.AllowSorting = true;
            cGridColumn8.ContentAlign = System.Windows.Forms.HorizontalAlignment.Left;
            cGridColumn8.ContentType = ElteRio.Windows.enGridColumnContentType.Text;
            cGridColumn8.DataPropertyName = "VerifiedByName";
            cGridColumn8.DisplayFormat = "";
            cGridColumn8.DisplayName = "VERIFIED_BY";
            cGridColumn8.DisplayOrder = 7;
            cGridColumn8.Expression = "";
            cGridColumn8.ReadOnly = true;
            cGridColumn8.Visible = true;
            cGridColumn8.Width = 100;
            cGridColumn8.WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed;
            cGridColumn9._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            cGridColumn9._MaximumValue = new decimal(new int[] { 2147483647, 0, 0, 0 });
            cGridColumn9._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            cGridColumn9.AllowFilter = true;
            cGridColumn9.AllowSorting = true;
            cGridColumn9.ContentAlign = System.Windows.Forms.HorizontalAlignment.Right;
            cGridColumn9.ContentType = ElteRio.Windows.enGridColumnContentType.Date;
            cGridColumn9.DataPropertyName = "ApprovedDate";
            cGridColumn9.DisplayFormat = "dd-MMM-yy";
            cGridColumn9.DisplayName = "APPROVED_DATE";
            cGridColumn9.DisplayOrder = 8;
            cGridColumn9.Expression = "";
            cGridColumn9.ReadOnly = true;
            cGridColumn9.Visible = true;
            cGridColumn9.Width = 100;
            cGridColumn9.WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed;
            cGridColumn10._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            cGridColumn10._MaximumValue = new decimal(new int[] { 2147483647, 0, 0, 0 });
            cGridColumn10._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            cGridColumn10.AllowFilter = true;
            cGridColumn10.AllowSorting = true;
            cGridColumn10.ContentAlign = System.Windows.Forms.HorizontalAlignment.Left;
            cGridColumn10.ContentType = ElteRio.Windows.enGridColumnContentType.Text;
            cGridColumn10.DataPropertyName = "ApprovedByName";
            cGridColumn10.DisplayFormat = "";
            cGridColumn10.DisplayName = "APPROVED_BY";
            cGridColumn10.DisplayOrder = 9;
            cGridColumn10.Expression = "";
            cGridColumn10.ReadOnly = true;
            cGridColumn10.Visible = true;
            cGridColumn10.Width = 100;
            cGridColumn10.WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed;
            cGridColumn11._Increment = new decimal(new int[] { 1, 0, 0, 0 });
            cGridColumn11._MaximumValue = new decimal(new int[] { 2147483647, 0, 0, 0 });
            cGridColumn11._MinimumValue = new decimal(new int[] { 0, 0, 0, 0 });
            cGridColumn11.AllowFilter = true;
            cGridColumn11.AllowSorting = true;
            cGridColumn11.ContentAlign = System.Windows.Forms.HorizontalAlignment.Left;
            cGridColumn11.ContentType = ElteRio.Windows.enGridColumnContentType.Text;
            cGridColumn11.DataPropertyName = "ItemsStockAuditStatusName";
            cGridColumn11.DisplayFormat = "";
            cGridColumn11.DisplayName = "STATUS";
            cGridColumn11.DisplayOrder = 10;
            cGridColumn11.Expression = "";
            cGridColumn11.ReadOnly = true;
            cGridColumn11.Visible = true;
            cGridColumn11.Width = 100;
            cGridColumn11.WidthStyle = ElteRio.Windows.enColumnWidthStyle.Fixed;
            this.GridItemsStockAuditList._Columns = new ElteRio.Windows.CGridColumn[] {
        cGridColumn1,
        cGridColumn2,
        cGridColumn3,
        cGridColumn4,
        cGridColumn5,
        cGridColumn6,
        cGridColumn7,
        cGridColumn8,
        cGridColumn9,
        cGridColumn10,
        cGridColumn11};
            this.GridItemsStockAuditList._HeadingText = "INVENTORY_AUDIT";
            this.GridItemsStockAuditList._SelectedFilter = null;
            this.GridItemsStockAuditList._ShowDefaultImageButton = false;
            this.GridItemsStockAuditList._ShowDeleteButton = false;
            this.GridItemsStockAuditList._ShowOkButton = false;
            this.GridItemsStockAuditList._ShowOnlineButton = false;
            this.GridItemsStockAuditList._ShowViewButton = false;
            this.GridItemsStockAuditList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GridItemsStockAuditList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridItemsStockAuditList.IsActiveAcontrol = false;
            this.GridItemsStockAuditList.Location = new System.Drawing.Point(0, 0);
            this.GridItemsStockAuditList.Margin = new System.Windows.Forms.Padding(0);
            this.GridItemsStockAuditList.MinimumSize = new System.Drawing.Size(117, 115);
            this.GridItemsStockAuditList.Name = "GridInventory";
            this.GridItemsStockAuditList.Size = new System.Drawing.Size(700, 450);
            this.GridItemsStockAuditList.TabIndex = 1;
            this.GridItemsStockAuditList._OnGridViewLoad += new ElteRio.Windows.GridViewPagedLoad(this.GridItemsStockAuditList__OnGridViewLoad);
            this.GridItemsStockAuditList._OnGridViewPageDataNeeded += new ElteRio.Windows.GridViewPagedDataNeeded(this.GridItemsStockAuditList__OnPageDataNeeded);
            this.GridItemsStockAuditList._OnGridViewFilter += new ElteRio.Windows.GridViewPagedFilter(this.GridItemsStockAuditList__OnGridViewFilter);
            this.GridItemsStockAuditList._OnNewButtonClicked += new ElteRio.Windows.NewButtonClicked(this.GridItemsStockAuditList__OnNewButtonClicked);
            this.GridItemsStockAuditList._OnEditButtonClicked += new ElteRio.Windows.EditButtonClicked(this.GridItemsStockAuditList__OnEditButtonClicked);
            this.GridItemsStockAuditList._OnRowDoubleClicked += new ElteRio.Windows.RowDoubleClicked(this.GridItemsStockAuditList__OnRowDoubleClicked);
            // 
            // ItemStockAuditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridItemsStockAuditList);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ItemStockAuditControl";
            this.Size = new System.Drawing.Size(700, 450);
            this.Load += new System.EventHandler(this.ItemStockAuditControl_Load);
            this.ResumeLayout(false);

        }
    }
}
