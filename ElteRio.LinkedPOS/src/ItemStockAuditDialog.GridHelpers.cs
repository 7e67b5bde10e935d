#region

using System;
using System.Collections.Generic;
using ElteRio.Common;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    public partial class ItemStockAuditDialog
    {
        /// <summary>
        /// Item code and name of each imported row that matched no item, filled by ImportFromExcel.
        /// </summary>
        private List<Tuple<string, string>> m_ItemsNotFound = new List<Tuple<string, string>>();

        /// <summary>
        /// The batch grid, which ExportToExcel and ImportFromExcel lock on and reach the form
        /// through.
        /// </summary>
        private iGridEx m_ItemsGrid
        {
            get { return GridStockItemBatches; }
        }

        /// <summary>
        /// The batch grid's rows as the Excel import and export of the items list count them.
        /// </summary>
        private iGridBrowser igBrowser
        {
            get { return new iGridBrowser(GridStockItemBatches); }
        }

        /// <summary>
        /// Fills both grids with the audit's details from the server. It runs off the UI thread
        /// and hides the wait dialog when done.
        /// </summary>
        private void LoadSummaryAndInventoryGrids()
        {
            FetchAndShowStockAuditDetails();
        }

        /// <summary>
        /// Reloads the audit's details into the grids; with _ClearGrids the rows already shown
        /// are dropped first, so every detail is drawn once. It may run off the UI thread.
        /// </summary>
        private void CreateItemsStockAuditDetails(bool _ClearGrids)
        {
            if (_ClearGrids)
            {
                CUtility.InvokeUIMethod(FindForm(), () =>
                {
                    GridStockItemSummary.Rows.Clear();
                    GridStockItemBatches.Rows.Clear();
                    m_ItemStockAuditDetailRowMap.Clear();
                    m_ItemStockAuditSummaryRowMap.Clear();
                });
            }
            FetchAndShowStockAuditDetails();
        }
    }
}
