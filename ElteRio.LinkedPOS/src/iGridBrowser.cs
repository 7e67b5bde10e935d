#region

using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// A grid seen as the data it browses: Data.RowCount is the number of rows the grid holds.
    /// </summary>
    public class iGridBrowser
    {
        private readonly iGridEx m_Grid;

        public iGridBrowser(iGridEx _Grid)
        {
            m_Grid = _Grid;
        }

        /// <summary>
        /// The rows the grid shows, read through RowCount.
        /// </summary>
        public iGridBrowser Data
        {
            get { return this; }
        }

        public int RowCount
        {
            get { return m_Grid.Rows.Count; }
        }
    }
}
