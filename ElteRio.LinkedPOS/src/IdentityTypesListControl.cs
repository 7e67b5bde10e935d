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
    /// The identity document types, in a grid.
    /// </summary>
    public partial class IdentityTypesListControl : UserControl
    {
        public IdentityTypesListControl()
        {
            InitializeComponent();
        }

        private void gvList__OnGridViewLoad(bool includeImages, ref DataTable dataSource)
        {
            gvList__OnGridViewFilter(null, includeImages, ref dataSource);
        }

        private void gvList__OnGridViewFilter(List<CFilter> filtersList, bool includeImages, ref DataTable dataSource)
        {
            List<VMLSTIdentityTypes> identityTypes = new List<VMLSTIdentityTypes>();
            enReturnCode rc = CClientContext.Current.LinkedPOS.GetIdentityTypesList(ref identityTypes, filtersList?.Transform());
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
                return;
            }
            dataSource = identityTypes.ToDataTable(true);
        }
    }
}
