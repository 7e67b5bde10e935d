#region

using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The sales desks and the computers they are set up on, in a grid.
    /// </summary>
    public partial class SalesDesksListControl : UserControl
    {
        public SalesDesksListControl()
        {
            InitializeComponent();
        }

        private void gvList__OnGridViewLoad(bool includeImages, ref DataTable dataSource)
        {
            gvList__OnGridViewFilter(null, includeImages, ref dataSource);
        }

        private void gvList__OnGridViewFilter(List<CFilter> filtersList, bool includeImages, ref DataTable dataSource)
        {
            List<VMOrgOfficeSalesDesks> salesDesks = null;
            CClientContext.Current.LinkedPOS.GetClientStationsList(ref salesDesks, filtersList?.Transform());
            dataSource = (salesDesks ?? new List<VMOrgOfficeSalesDesks>()).ToDataTable(true);
        }
    }
}
