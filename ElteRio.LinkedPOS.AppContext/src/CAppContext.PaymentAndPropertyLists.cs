#region

using System.Collections.Generic;
using System.Data;
using ElteRio.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    /// <summary>
    /// The lists of banks, cards, mobile money providers and EFT sources, and of the rooms' types,
    /// amenities and services.
    /// </summary>
    public partial class CAppContext
    {
        public enReturnCode GetBanksList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return ListTable<LSTBanks>(_Filters, ref _DataSource);
        }

        public enReturnCode GetCreditCardsList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return ListTable<LSTCreditCards>(_Filters, ref _DataSource);
        }

        public enReturnCode GetDebitCardsList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return ListTable<LSTDebitCards>(_Filters, ref _DataSource);
        }

        public enReturnCode GetMobileMoneyProvidersList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return ListTable<LSTMobileMoneyProviders>(_Filters, ref _DataSource);
        }

        public enReturnCode GetEFTSourcesList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return ListTable<LSTEFTSources>(_Filters, ref _DataSource);
        }

        public enReturnCode GetPropertyUnitTypesList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return ListTable<LSTPropertyUnitTypes>(_Filters, ref _DataSource);
        }

        public enReturnCode GetPropertyAmenitiesList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return ListTable<LSTPropertyAmenities>(_Filters, ref _DataSource);
        }

        public enReturnCode GetPropertyServicesList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return ListTable<LSTPropertyServices>(_Filters, ref _DataSource);
        }
    }
}
