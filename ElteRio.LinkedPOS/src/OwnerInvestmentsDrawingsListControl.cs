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
    /// The owner's investments and drawings, in a grid: the entries of the owners' capital account,
    /// where an investment is a credit and a drawing a debit.
    /// </summary>
    public partial class OwnerInvestmentsDrawingsListControl : UserControl
    {
        public OwnerInvestmentsDrawingsListControl()
        {
            InitializeComponent();
        }

        private void gvList__OnGridViewLoad(bool includeImages, ref DataTable dataSource)
        {
            gvList__OnGridViewFilter(null, includeImages, ref dataSource);
        }

        private void gvList__OnGridViewFilter(List<CFilter> filtersList, bool includeImages, ref DataTable dataSource)
        {
            enReturnCode rc = CClientContext.Current.LinkedPOS.GetAccountLedger(POSConstants.ACCOUNT_Owners_Capital.AccountIdPK, ref dataSource, filtersList?.Transform());
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
            }
        }
    }
}
