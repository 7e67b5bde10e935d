#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using ElteRio.Common;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// A GridViewSimple that shows its rows a page at a time: the owner gives the first page
    /// through _OnGridViewLoad, a later page through _OnGridViewPageDataNeeded, and a page of
    /// filtered rows through _OnGridViewFilter, each with the number of pages there are.
    /// </summary>
    [ToolboxItem(true)]
    public partial class GridViewPaged : GridViewSimple
    {
        private int m_PageNumber = 1;
        private int m_TotalPages = 1;

        public GridViewPaged()
        {
            InitializeComponent();
            btnPreviousPage.Text = CLocale.GetTextByName("PREVIOUS", "Previous");
            btnNextPage.Text = CLocale.GetTextByName("NEXT", "Next");
            ShowPage();
        }

        public new event GridViewPagedLoad _OnGridViewLoad;
        public new event GridViewPagedFilter _OnGridViewFilter;
        public event GridViewPagedDataNeeded _OnGridViewPageDataNeeded;

        /// <summary>
        /// How many rows a page holds.
        /// </summary>
        [DefaultValue(50)]
        public int _RecordsPerPage { get; set; } = 50;

        /// <summary>
        /// The page shown, from 1.
        /// </summary>
        [Browsable(false)]
        public int _PageNumber => m_PageNumber;

        protected override bool CanFilter => _OnGridViewFilter != null;

        protected override DataTable LoadData()
        {
            DataTable dataSource = null;
            int totalPages = m_TotalPages;
            if (Filters.Count > 0 && _OnGridViewFilter != null)
            {
                _OnGridViewFilter(new List<CFilter>(Filters), IncludeImages, m_PageNumber, ref totalPages, ref dataSource);
            }
            else if (m_PageNumber > 1 && _OnGridViewPageDataNeeded != null)
            {
                _OnGridViewPageDataNeeded(IncludeImages, m_PageNumber, ref totalPages, ref dataSource);
            }
            else
            {
                m_PageNumber = 1;
                _OnGridViewLoad?.Invoke(IncludeImages, ref totalPages, ref dataSource);
            }
            m_TotalPages = Math.Max(totalPages, 1);
            m_PageNumber = Math.Min(m_PageNumber, m_TotalPages);
            ShowPage();
            return dataSource;
        }

        /// <summary>
        /// A new filter starts at its first page.
        /// </summary>
        protected override void OnFiltersChanged()
        {
            m_PageNumber = 1;
            base.OnFiltersChanged();
        }

        private void ShowPage()
        {
            lblPage.Text = string.Format(CLocale.GetTextByName("PAGE_X_OF_Y", "Page {0} of {1}"), m_PageNumber, m_TotalPages);
            btnPreviousPage.Enabled = m_PageNumber > 1;
            btnNextPage.Enabled = m_PageNumber < m_TotalPages;
        }

        private void btnPreviousPage_Click(object sender, EventArgs e)
        {
            if (m_PageNumber > 1)
            {
                m_PageNumber--;
                RefreshCurrentPage();
            }
        }

        private void btnNextPage_Click(object sender, EventArgs e)
        {
            if (m_PageNumber < m_TotalPages)
            {
                m_PageNumber++;
                RefreshCurrentPage();
            }
        }
    }
}
