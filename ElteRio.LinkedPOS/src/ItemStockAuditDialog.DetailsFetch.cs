/*
 * Loads the detail rows of the current stock audit and shows them in two grids: one row per detail
 * in the batch grid, and one per item in the summary grid. The summary grid holds running totals
 * per item. Each grid change goes through CUtility.InvokeUIMethod with the owning form, and the
 * redraw of both grids is suspended from the first row until the finally block. The two helpers at
 * the end suspend and resume the same grids directly, and must be called as a pair.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TenTec.Windows.iGridLib;

using ElteRio.Windows;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.WhiteLabel;

namespace ElteRio.LinkedPOS
{
    public partial class ItemStockAuditDialog : ThemedForm
    {
        private void FetchAndShowStockAuditDetails()
        {
            WaitDialog.UpdateWaitDialogMessage(CLocale.GetTextByName("INFO_IMPORTING_AUDIT", "Importing Audit. Please wait..."));

            // The list is passed by ref, so the fetch may replace m_ItemStockAuditDetailsList
            // before it is read below.
            CClientContext.Current.LinkedPOS.GetItemsStockAuditDetails(ItemsStockAudit.ItemStockAuditPK, ref m_ItemStockAuditDetailsList, null);

            try
            {
                CUtility.InvokeUIMethod(FindForm(), () =>
                {
                    // Suspends redraw of both grids until the matching EndUpdate calls in the
                    // finally block.
                    GridStockItemBatches.BeginUpdate();
                    GridStockItemSummary.BeginUpdate();
                });

                // A null or empty list skips filling, but the finally block still ends the updates
                // and hides the wait dialog.
                if (m_ItemStockAuditDetailsList?.Count > 0)
                {
                    // Keys ignore case, so item ids "A1" and "a1" add up in one summary row.
                    Dictionary<string, VMItemsStockAuditDetails> itemStockAuditDetailsSummary = new Dictionary<string, VMItemsStockAuditDetails>(StringComparer.OrdinalIgnoreCase);
                    foreach (var stockAuditDetail in m_ItemStockAuditDetailsList)
                    {
                        CUtility.InvokeUIMethod(FindForm(), () =>
                        {
                            AddUpdateStockAuditDetailItem(stockAuditDetail);
                        });

                        if (!itemStockAuditDetailsSummary.ContainsKey(stockAuditDetail.ItemIdFK))
                        {
                            // The first row for an item is copied into a new instance, so later
                            // sums change the copy and not the detail row.
                            itemStockAuditDetailsSummary[stockAuditDetail.ItemIdFK] = new VMItemsStockAuditDetails().InjectFrom(stockAuditDetail) as VMItemsStockAuditDetails;
                        }
                        else
                        {
                            // For example, two batches of one item counted 3 and 5 give a summary
                            // StockCounted of 8.
                            itemStockAuditDetailsSummary[stockAuditDetail.ItemIdFK].StockAvailable += stockAuditDetail.StockAvailable;
                            itemStockAuditDetailsSummary[stockAuditDetail.ItemIdFK].StockCounted += stockAuditDetail.StockCounted;
                            itemStockAuditDetailsSummary[stockAuditDetail.ItemIdFK].StockOver += stockAuditDetail.StockOver;
                            itemStockAuditDetailsSummary[stockAuditDetail.ItemIdFK].StockShort += stockAuditDetail.StockShort;
                            itemStockAuditDetailsSummary[stockAuditDetail.ItemIdFK].CashDifference += stockAuditDetail.CashDifference;
                        }

                        CUtility.InvokeUIMethod(FindForm(), () =>
                        {
                            // Passes the item's totals so far, so the summary grid is updated
                            // after every detail row.
                            AddUpdateStockAuditSummaryItem(itemStockAuditDetailsSummary[stockAuditDetail.ItemIdFK]);
                        });
                    }
                }
            }
            finally
            {
                // Runs even if adding a row throws, so the grids never stay suspended and the wait
                // dialog is always closed.
                CUtility.InvokeUIMethod(FindForm(), () =>
                {
                    GridStockItemBatches.EndUpdate();
                    GridStockItemSummary.EndUpdate();
                    WaitDialog.HideWaitDialog();
                });
            }
        }

        /// <summary>
        /// Suspends both grids on the calling thread, without InvokeUIMethod.
        /// </summary>
        private void DrawAllItemsStockAuditDetails_BeginUpdate()
        {
            GridStockItemBatches.BeginUpdate();
            GridStockItemSummary.BeginUpdate();
        }

        /// <summary>
        /// Pairs with the method above and also closes the wait dialog.
        /// </summary>
        private void DrawAllItemsStockAuditDetails_EndUpdate()
        {
            GridStockItemBatches.EndUpdate();
            GridStockItemSummary.EndUpdate();
            WaitDialog.HideWaitDialog();
        }
    }
}
