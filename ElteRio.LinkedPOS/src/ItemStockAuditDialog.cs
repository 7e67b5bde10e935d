/*
 * Displays one stock audit record in a dialog with two grids of item stock figures (a summary grid
 * and a per-batch grid) and a tab of workflow comments. Load copies the audit's header fields and
 * comments into the controls. It then uses the audit's status id and the user's permissions to
 * decide which one of the Complete, Verify or Approve buttons is enabled, whether Cancel Audit is
 * enabled, and whether the dialog is editable. That editable flag, m_IsReadOnly, controls the
 * toolbars, the delete column and whether the counted-stock columns accept input, so it must be
 * settled before the grid columns are built. Window properties are restored on load and saved on
 * closing for this form type, and the summary toolbar's add button reuses the inventory toolbar's
 * handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using TenTec.Windows.iGridLib;
using ElteRio.Utilities;

using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using ElteRio.LinkedPOS.Messaging;

namespace ElteRio.LinkedPOS
{
    public partial class ItemStockAuditDialog : ThemedForm
    {
        /// <summary>
        /// Public constant with value 0; the delete icon is also the first image, at index 0, in
        /// the image list the constructor gives the summary grid.
        /// </summary>
        public const int CELL_INDEX_DEL = 0;
 

        /// <summary>
        /// Hides the backing field in the debugger so that only the property is shown; the same
        /// attribute is used on the fields below.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private enObjectMode m_ObjectMode;
        public enObjectMode ObjectMode { get { return m_ObjectMode; } set { m_ObjectMode = value; } }
        
        /// <summary>
        /// The audit shown by the dialog; Load reads it without a null check, so it must be
        /// assigned before the form loads.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private VMItemsStockAudit m_ItemsStockAudit = null;
        public VMItemsStockAudit ItemsStockAudit { get { return m_ItemsStockAudit; } set { m_ItemsStockAudit = value; } }

        /// <summary>
        /// The setter replaces the whole list object rather than copying items into the existing
        /// one.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<VMItemsStockAuditDetails> m_ItemStockAuditDetailsList = new List<VMItemsStockAuditDetails>();
        public List<VMItemsStockAuditDetails> ItemStockAuditDetailsList { get { return m_ItemStockAuditDetailsList; } set { m_ItemStockAuditDetailsList = value; } }

        /// <summary>
        /// Only the getter is public, so any change to this flag comes from inside the class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool m_RefreshList = false;
        public bool RefreshList { get { return m_RefreshList; } }

        

        Queue<string> ItemsQueue = new Queue<string>();
        /// <summary>
        /// A Windows Forms timer created already enabled with a 250 ms interval; its ticks arrive
        /// through the UI message loop, on the UI thread.
        /// </summary>
        System.Windows.Forms.Timer timerAddItem = new System.Windows.Forms.Timer() { Enabled = true, Interval = 250 };

        /// <summary>
        /// Starts true, so the dialog stays locked unless Load finds a status and permission that
        /// make it editable.
        /// </summary>
        private bool m_IsReadOnly = true;

        /// <summary>
        /// Subscribers are notified through these events; the delegate types OKDialog and
        /// CancelDialog define the handler signatures.
        /// </summary>
        public event OKDialog OnOKDialog;
        public event CancelDialog OnCancelDialog;

        /// <summary>
        /// Maps each audit detail object to its row in a grid; the key is the detail object itself,
        /// so two distinct objects with the same item get separate entries unless the type
        /// overrides equality.
        /// </summary>
        Dictionary<VMItemsStockAuditDetails, iGRow> m_ItemStockAuditDetailRowMap = new Dictionary<VMItemsStockAuditDetails, iGRow>();
        /// <summary>
        /// The same kind of detail-to-row map, kept separately for the summary grid so a detail can
        /// have a row in each grid at once.
        /// </summary>
        Dictionary<VMItemsStockAuditDetails, iGRow> m_ItemStockAuditSummaryRowMap = new Dictionary<VMItemsStockAuditDetails, iGRow>();

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tblMain;
        private Heading1 lblHeading;
        private System.Windows.Forms.TableLayoutPanel tblButtons;
        private ButtonEx btnClose;
        private ButtonEx btnComplete;
        private System.Windows.Forms.TableLayoutPanel tblAuditSummary;
        private PanelEx pnlAuditSequenceNumber;
        private PanelEx pnlAuditReferenceNumber;
        private TextBoxField fldSerial;
        private TextBoxField fldReferenceNumber;
        private ButtonEx btnApprove;
        private TabControlEx ctrlTab;
        private System.Windows.Forms.TabPage tabStockBatches;
        private System.Windows.Forms.TabPage tabComments;
        private PanelEx pnlComments;
        private TabControlEx ctrlTabComments;
        private System.Windows.Forms.TabPage tabCreatedBy;
        private System.Windows.Forms.TabPage tabCompletedBy;
        private System.Windows.Forms.TabPage tabApprovedBy;
        private MultilineField fldCreatedByComments;
        private PanelEx pnlCreatedByComments;
        private PanelEx pnlCompletedByComments;
        private MultilineField fldCompletedByComments;
        private PanelEx pnlApprovedByComments;
        private MultilineField fldApprovedByComments;
        private ButtonEx btnVerify;
        private System.Windows.Forms.TabPage tabVerifiedBy;
        private PanelEx pnlVerifiedBy;
        private MultilineField fldVerifiedByComments;
        private PanelEx pnlAuditDescription;
        private TextBoxField fldAuditDescription;
        private System.Windows.Forms.TabPage tabStockSummary;
        private ToolStripEx tbInventory;
        protected System.Windows.Forms.ToolStripButton btnAddItemsInventory;
        private System.Windows.Forms.ToolStripDropDownButton ddImportExportInventory;
        private System.Windows.Forms.ToolStripMenuItem btnImportItemsInventory;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox txtItemLookupInventory;
        private System.Windows.Forms.ToolStripDropDownButton GridItemStockTransferSummary_btnOptions;
        private System.Windows.Forms.ToolStripMenuItem btnPrintGridStockItemBatches;
        private System.Windows.Forms.ToolStripMenuItem btnExportGridStockItemBatches;
        private iGridEx GridStockItemBatches;
        private ToolStripEx tbSummary;
        protected System.Windows.Forms.ToolStripButton btnAddItemsSummary;
        private System.Windows.Forms.ToolStripDropDownButton ddImportExportSummary;
        private System.Windows.Forms.ToolStripMenuItem btnImportItemsSummary;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripTextBox txtItemLookupSummary;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem btnPrintGridStockItemSummary;
        private System.Windows.Forms.ToolStripMenuItem btnExportGridStockItemSummary;
        private iGridEx GridStockItemSummary;
        private System.Windows.Forms.ToolStripMenuItem btnExportItemsSummary;
        private System.Windows.Forms.ToolStripMenuItem btnExportItemsInventory;
        private ButtonFlat btnCancelAudit;

        /// <summary>
        /// Builds the designer controls, applies WL to the finished form, prepares the delete icon
        /// for the summary grid and hooks the timer's Tick handler.
        /// </summary>
        public ItemStockAuditDialog()
        {
            InitializeComponent();
            // Called only after InitializeComponent, so every designer control already exists when
            // WL is applied to the form.
            WL.Apply(this);

            // A 24x24 image list holding one image, the delete icon, which therefore sits at index
            // 0.
            ImageList iLScanNow = new ImageList() { ImageSize = new Size(24, 24) };
            iLScanNow.Images.Add(Properties.Resources.delete2_24x24);

            // Only the summary grid gets this image list; the batches grid never receives a delete
            // column in the shown code.
            GridStockItemSummary.ImageList = iLScanNow;

            // The timer is already enabled, but its ticks are dispatched through the message loop,
            // which cannot run until this constructor returns, so no tick is missed before the
            // handler is attached.
            timerAddItem.Tick += timerAddItems_Tick;
        }

    /// <summary>
    /// Fills the header and comment fields and sets workflow buttons and editability from the
    /// status and permissions. It then builds both grids' columns, fills the grids and restores
    /// saved window properties, in that order.
    /// </summary>
    private void ItemStockAuditDialog_Load(object sender, EventArgs e)
    {
           
            // In the designer there is no audit to read, so everything below is skipped.
            if (DesignMode) return;

            // The designer text of each menu item serves as a locale key. The right-hand side runs
            // first, so the key is read before Text and ToolTipText are both overwritten with the
            // translated string, and running these lines a second time would look up the
            // translated text as a key.
            btnImportItemsSummary.Text = btnImportItemsSummary.ToolTipText = CLocale.GetTextByName(btnImportItemsSummary.Text);
            btnImportItemsInventory.Text = btnImportItemsInventory.ToolTipText = CLocale.GetTextByName(btnImportItemsInventory.Text);
            btnExportItemsSummary.Text = btnExportItemsSummary.ToolTipText = CLocale.GetTextByName(btnExportItemsSummary.Text);
            btnExportItemsInventory.Text = btnExportItemsInventory.ToolTipText = CLocale.GetTextByName(btnExportItemsInventory.Text);
            btnPrintGridStockItemSummary.Text = btnPrintGridStockItemSummary.ToolTipText = CLocale.GetTextByName(btnPrintGridStockItemSummary.Text);
            btnExportGridStockItemSummary.Text = btnExportGridStockItemSummary.ToolTipText = CLocale.GetTextByName(btnExportGridStockItemSummary.Text);
            btnPrintGridStockItemBatches.Text = btnPrintGridStockItemBatches.ToolTipText = CLocale.GetTextByName(btnPrintGridStockItemBatches.Text);
            btnExportGridStockItemBatches.Text = btnExportGridStockItemBatches.ToolTipText = CLocale.GetTextByName(btnExportGridStockItemBatches.Text);


            // Throws if ItemsStockAudit is null. Reference number and description are copied as
            // they are, while the four comment fields below get an empty string in place of null.
            fldSerial._Value = ItemsStockAudit.AuditSequenceNumber.ToString();
            fldReferenceNumber._Value = ItemsStockAudit.AuditReferenceNumber;
            fldAuditDescription._Value = ItemsStockAudit.AuditDescription;

            fldCreatedByComments._Value = ItemsStockAudit.CreatedByComments ?? "";
            fldCompletedByComments._Value = ItemsStockAudit.CompletedByComments ?? "";
            fldVerifiedByComments._Value = ItemsStockAudit.VerifiedByComments ?? "";
            fldApprovedByComments._Value = ItemsStockAudit.ApprovedByComments ?? "";

            // All workflow buttons start disabled and are re-enabled only by a matching status and
            // permission below. A missing permission or a status id outside 0 to 2 therefore
            // leaves every one of them off.
            btnComplete.Enabled = false;
            btnVerify.Enabled = false;
            btnApprove.Enabled = false;
            btnCancelAudit.Enabled = false;

            // Status 0: if the user holds either of the two permissions, the audit becomes
            // editable and only Complete and Cancel Audit are enabled. Otherwise m_IsReadOnly
            // stays at its initial true.
            if (ItemsStockAudit.ItemsStockAuditStatusIdFK == 0)
            {
                if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(enPermissionType.Change_AuditInventory, enPermissionType.Change_AuditInventoryAfterInventorySaved) == enReturnCode.OK)
                {
                    m_IsReadOnly = false;

                    btnComplete.Enabled = true;
                    btnCancelAudit.Enabled = true;


                }
            }
            else if (ItemsStockAudit.ItemsStockAuditStatusIdFK == 1)
            {
                // Status 1 follows the same pattern with a different second permission, enabling
                // Verify instead of Complete.
                if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(enPermissionType.Change_AuditInventory, enPermissionType.Change_AuditInventoryAfterInventoryCompleted) == enReturnCode.OK)
                {
                    m_IsReadOnly = false;

                    btnVerify.Enabled = true;
                    btnCancelAudit.Enabled = true;
                }
            }
            else if (ItemsStockAudit.ItemsStockAuditStatusIdFK == 2)
            {
                if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(enPermissionType.Change_AuditInventory, enPermissionType.Change_AuditInventoryAfterInventoryVerified) == enReturnCode.OK)
                {
                    // At status 2 the dialog stays read-only even with permission. Counts cannot
                    // be edited and only Approve and Cancel Audit are offered.
                    m_IsReadOnly = true;

                    btnApprove.Enabled = true;
                    btnCancelAudit.Enabled = true;
                }
            }
            else if (ItemsStockAudit.ItemsStockAuditStatusIdFK == 3|| ItemsStockAudit.ItemsStockAuditStatusIdFK == 4)
            {
                // Statuses 3 and 4 need no permission check. The dialog is read-only, and only
                // here are the reference number and description fields also locked; other statuses
                // leave them as the designer set them.
                m_IsReadOnly = true;

                fldReferenceNumber._ReadOnly = true;
                fldAuditDescription._ReadOnly = true;
            }
            
            // Read-only disables adding, import/export and lookup on both toolbars. Editable mode
            // instead adds a clickable delete image column, and it adds it only to the summary
            // grid.
            if (m_IsReadOnly)
            {
                btnAddItemsSummary.Enabled = false;
                ddImportExportSummary.Enabled = false;
                txtItemLookupSummary.Enabled = false;

                btnAddItemsInventory.Enabled = false;
                ddImportExportInventory.Enabled = false;
                txtItemLookupInventory.Enabled = false;
            }
            else
            {        
                // The column is added before the data columns below, so it comes first in the
                // summary grid's column order.
                GridStockItemSummary.AddImageColumn("DeleteRecord", System.Windows.Forms.Cursors.Hand, false);
            }

            // Every batch column is read-only except StockCounted, whose ReadOnly follows
            // m_IsReadOnly, so this must run after the status checks above. The code column shows
            // a row count in the footer, and the quantity and amount columns show sums.
            GridStockItemBatches.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("COL_CODE"), Key = "ItemCode", DataPropertyName = "ItemCode", Width = 100, TextAlignment = iGContentAlignment.MiddleLeft, ReadOnly = true, Summary = iGAggregateFunction.Count });
            GridStockItemBatches.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("COL_INTL_ITEM_CODE"), Key = "InternationalItemCode", DataPropertyName = "InternationalItemCode", Width = 100, TextAlignment = iGContentAlignment.MiddleLeft, ReadOnly = true });
            GridStockItemBatches.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("COL_INT_ITEM_CODE"), Key = "InternalItemCode", DataPropertyName = "InternalItemCode", Width = 100, TextAlignment = iGContentAlignment.MiddleLeft, ReadOnly = true });
            GridStockItemBatches.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("COL_NAME"), Key = "ItemName", DataPropertyName = "ItemName", Width = 200, TextAlignment = iGContentAlignment.MiddleLeft, ReadOnly = true });
            GridStockItemBatches.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("COL_DESCRIPTION"), Key = "ItemDescription", DataPropertyName = "ItemDescription", Width = 0, TextAlignment = iGContentAlignment.MiddleLeft, ReadOnly = true });
            GridStockItemBatches.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("REFERENCE_NUMBER"), Key = "PurchaseReferenceNumber", DataPropertyName = "ItemDescription", Width = 0, TextAlignment = iGContentAlignment.MiddleLeft, ReadOnly = true });
            GridStockItemBatches.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("PURCHASE_DATE"), Key = "PurchaseDate", DataPropertyName = "PurchaseDate", Width = 100, TextAlignment = iGContentAlignment.MiddleRight, ReadOnly = true, ContentType = enGridColumnContentType.Date });
            GridStockItemBatches.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("COL_UOM"), Key = "UnitOfMeasureName", DataPropertyName = "UnitOfMeasureName", Width = 0, TextAlignment = iGContentAlignment.MiddleLeft, ReadOnly = true });
            // The format string is built from the locale's quantity precision. With
            // DigitsAfterDecimalInQuantity = 2, "".PadLeft(2, '0') gives "00", so the format is
            // "0.00" and 12.5 displays as 12.50. The other quantity and amount columns use the
            // same rule.
            GridStockItemBatches.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("COL_STOCK_AVAILABLE"), Key = "StockAvailable", DataPropertyName = "StockAvailable", Width = 100, TextAlignment = iGContentAlignment.MiddleRight, ReadOnly = true, DataFormat = "0." + "".PadLeft(CLocale.DigitsAfterDecimalInQuantity, '0'), Summary = iGAggregateFunction.Sum });
            GridStockItemBatches.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("COL_IN_SHOP"), Key = "StockInShop", DataPropertyName = "StockInShop", Width = 100, TextAlignment = iGContentAlignment.MiddleRight, ReadOnly = true, DataFormat = "0." + "".PadLeft(CLocale.DigitsAfterDecimalInQuantity, '0'), Summary = iGAggregateFunction.Sum });
            GridStockItemBatches.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("COL_IN_STOREROOM"), Key = "StockInStoreroom", DataPropertyName = "StockInStoreroom", Width = 100, TextAlignment = iGContentAlignment.MiddleRight, ReadOnly = true, DataFormat = "0." + "".PadLeft(CLocale.DigitsAfterDecimalInQuantity, '0'), Summary = iGAggregateFunction.Sum });
            // StockCounted is the only column a user can type into, and only when Load left the
            // dialog editable.
            GridStockItemBatches.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("STOCK_COUNTED"), Key = "StockCounted", DataPropertyName = "StockCounted", Width = 100, TextAlignment = iGContentAlignment.MiddleRight, ReadOnly = m_IsReadOnly, DataFormat = "0." + "".PadLeft(CLocale.DigitsAfterDecimalInQuantity, '0'), Summary = iGAggregateFunction.Sum });
            GridStockItemBatches.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("SHORT"), Key = "StockShort", DataPropertyName = "StockShort", Width = 100, TextAlignment = iGContentAlignment.MiddleRight, ReadOnly = true, DataFormat = "0." + "".PadLeft(CLocale.DigitsAfterDecimalInQuantity, '0'), Summary = iGAggregateFunction.Sum });
            GridStockItemBatches.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("OVER"), Key = "StockOver", DataPropertyName = "StockOver", Width = 100, TextAlignment = iGContentAlignment.MiddleRight, ReadOnly = true, DataFormat = "0." + "".PadLeft(CLocale.DigitsAfterDecimalInQuantity, '0'), Summary = iGAggregateFunction.Sum });
            GridStockItemBatches.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("AMOUNT"), Key = "CashDifference", DataPropertyName = "CashDifference", Width = 100, TextAlignment = iGContentAlignment.MiddleRight, ReadOnly = true, DataFormat = "0." + "".PadLeft(CLocale.DigitsAfterDecimalInQuantity, '0'), Summary = iGAggregateFunction.Sum });
            GridStockItemBatches.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("COMMENTS"), Key = "StockAuditComments", DataPropertyName = "StockAuditComments", Width = 200, TextAlignment = iGContentAlignment.MiddleLeft, ReadOnly = true });

            // The summary grid repeats the batch grid's columns, but without the purchase
            // reference and purchase date columns.
            GridStockItemSummary.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("COL_CODE"), Key = "ItemCode", DataPropertyName = "ItemCode", Width = 100, TextAlignment = iGContentAlignment.MiddleLeft, ReadOnly = true, Summary = iGAggregateFunction.Count });
            GridStockItemSummary.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("COL_INTL_ITEM_CODE"), Key = "InternationalItemCode", DataPropertyName = "InternationalItemCode", Width = 100, TextAlignment = iGContentAlignment.MiddleLeft, ReadOnly = true });
            GridStockItemSummary.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("COL_INT_ITEM_CODE"), Key = "InternalItemCode", DataPropertyName = "InternalItemCode", Width = 100, TextAlignment = iGContentAlignment.MiddleLeft, ReadOnly = true });
            GridStockItemSummary.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("COL_NAME"), Key = "ItemName", DataPropertyName = "ItemName", Width = 200, TextAlignment = iGContentAlignment.MiddleLeft, ReadOnly = true });
            GridStockItemSummary.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("COL_DESCRIPTION"), Key = "ItemDescription", DataPropertyName = "ItemDescription", Width = 0, TextAlignment = iGContentAlignment.MiddleLeft, ReadOnly = true });
            GridStockItemSummary.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("COL_UOM"), Key = "UnitOfMeasureName", DataPropertyName = "UnitOfMeasureName", Width = 0, TextAlignment = iGContentAlignment.MiddleLeft, ReadOnly = true });
            GridStockItemSummary.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("COL_STOCK_AVAILABLE"), Key = "StockAvailable", DataPropertyName = "StockAvailable", Width = 100, TextAlignment = iGContentAlignment.MiddleRight, ReadOnly = true, DataFormat = "0." + "".PadLeft(CLocale.DigitsAfterDecimalInQuantity, '0'), Summary = iGAggregateFunction.Sum });
            GridStockItemSummary.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("COL_IN_SHOP"), Key = "StockInShop", DataPropertyName = "StockInShop", Width = 100, TextAlignment = iGContentAlignment.MiddleRight, ReadOnly = true, DataFormat = "0." + "".PadLeft(CLocale.DigitsAfterDecimalInQuantity, '0'), Summary = iGAggregateFunction.Sum });
            GridStockItemSummary.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("COL_IN_STOREROOM"), Key = "StockInStoreroom", DataPropertyName = "StockInStoreroom", Width = 100, TextAlignment = iGContentAlignment.MiddleRight, ReadOnly = true, DataFormat = "0." + "".PadLeft(CLocale.DigitsAfterDecimalInQuantity, '0'), Summary = iGAggregateFunction.Sum });
            // As in the batch grid, counted stock is editable only when m_IsReadOnly is false.
            GridStockItemSummary.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("STOCK_COUNTED"), Key = "StockCounted", DataPropertyName = "StockCounted", Width = 100, TextAlignment = iGContentAlignment.MiddleRight, ReadOnly = m_IsReadOnly, DataFormat = "0." + "".PadLeft(CLocale.DigitsAfterDecimalInQuantity, '0'), Summary = iGAggregateFunction.Sum });
            GridStockItemSummary.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("SHORT"), Key = "StockShort", DataPropertyName = "StockShort", Width = 100, TextAlignment = iGContentAlignment.MiddleRight, ReadOnly = true, DataFormat = "0." + "".PadLeft(CLocale.DigitsAfterDecimalInQuantity, '0'), Summary = iGAggregateFunction.Sum });
            GridStockItemSummary.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("OVER"), Key = "StockOver", DataPropertyName = "StockOver", Width = 100, TextAlignment = iGContentAlignment.MiddleRight, ReadOnly = true, DataFormat = "0." + "".PadLeft(CLocale.DigitsAfterDecimalInQuantity, '0'), Summary = iGAggregateFunction.Sum });
            GridStockItemSummary.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("AMOUNT"), Key = "CashDifference", DataPropertyName = "CashDifference", Width = 100, TextAlignment = iGContentAlignment.MiddleRight, ReadOnly = true, DataFormat = "0." + "".PadLeft(CLocale.DigitsAfterDecimalInQuantity, '0'), Summary = iGAggregateFunction.Sum });
            GridStockItemSummary.AddColumn(new iGridEx.iGridColDef() { HeaderText = CLocale.GetTextByName("COMMENTS"), Key = "StockAuditComments", DataPropertyName = "StockAuditComments", Width = 200, TextAlignment = iGContentAlignment.MiddleLeft, ReadOnly = true });

            // Runs only after both grids have their full column sets, so the data can be placed
            // into columns that already exist.
            RefreshSummaryAndInventoryGrids();

            // Applied last, after the controls and columns are in place. It is keyed by GetType(),
            // matching the save call in FormClosing.
            FormsManager.ApplyFormProperties(GetType(), this);
        }

        private void ItemStockAuditDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves this form type's properties on every close, whichever button or path closed
            // it, so the next Load can restore them.
            FormsManager.SaveFormProperties(GetType(), this);
        }

        /// <summary>
        /// When a comment tab is selected, its field is refilled from the audit only if the field
        /// is empty, so text the user has typed is kept. For example, if the user clears the
        /// Created By field and later returns to that tab, the audit's saved comment reappears.
        /// </summary>
        private void ctrlTabComments_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each branch matches one comment tab to its field and audit property; a tab not
            // listed here changes nothing.
            if(ctrlTabComments.SelectedTab == tabCreatedBy)
            {
                // A null comment on the audit becomes an empty string, so the field is never set
                // to null.
                if (String.IsNullOrEmpty(fldCreatedByComments._Value)) fldCreatedByComments._Value = ItemsStockAudit.CreatedByComments ?? "";
            }
            else if(ctrlTabComments.SelectedTab == tabCompletedBy)
            {
                if (String.IsNullOrEmpty(fldCompletedByComments._Value)) fldCompletedByComments._Value = ItemsStockAudit.CompletedByComments ?? "";
            }
            else if(ctrlTabComments.SelectedTab == tabVerifiedBy)
            {
                if (String.IsNullOrEmpty(fldVerifiedByComments._Value)) fldVerifiedByComments._Value = ItemsStockAudit.VerifiedByComments ?? "";
            }
           
            else if (ctrlTabComments.SelectedTab == tabApprovedBy)
            {
                if (String.IsNullOrEmpty(fldApprovedByComments._Value)) fldApprovedByComments._Value = ItemsStockAudit.ApprovedByComments ?? "";
            }
        }

        /// <summary>
        /// Forwards to the inventory toolbar's add handler with the original sender and event
        /// arguments, so both add buttons run the same code path.
        /// </summary>
        private void btnAddItemsSummary_Click(object sender, EventArgs e)
        {
            btnAddItemsInventory_Click(sender, e);
        }
    }
}
