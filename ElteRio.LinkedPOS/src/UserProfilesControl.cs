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
    /// The program's users, in a grid.
    /// </summary>
    public partial class UserProfilesControl : UserControl
    {
        public UserProfilesControl()
        {
            InitializeComponent();
        }

        private void gvList__OnGridViewLoad(bool includeImages, ref DataTable dataSource)
        {
            gvList__OnGridViewFilter(null, includeImages, ref dataSource);
        }

        private void gvList__OnGridViewFilter(List<CFilter> filtersList, bool includeImages, ref DataTable dataSource)
        {
            List<VMUserProfile> users = null;
            CClientContext.Current.LinkedPOS.GetUsersList(ref users, filtersList?.Transform());
            dataSource = (users ?? new List<VMUserProfile>()).ToDataTable(true);
        }
    }
}
