#region

using System.Collections.Generic;
using System.Linq;
using ElteRio.Common;
using ElteRio.DbClient;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    /// <summary>
    /// The business API of the program over its database (CClientContext.Current.LinkedPOS).
    /// </summary>
    public partial class CAppContext
    {
        private readonly CDbContext m_DbContext = new CDbContext();

        /// <summary>
        /// The data layer, under both names its callers give it.
        /// </summary>
        public CDbContext DBC => m_DbContext;
        public CDbContext DataStore => m_DbContext;
        private readonly CRequestContext m_RequestContext = new CRequestContext { LanguageISO2 = "en" };

        public CAppContext()
        {
            CurrentLanguage = new VMLanguage { LanguageISO2 = m_RequestContext.LanguageISO2 };
            Cache = CAppCache.INSTANCE;
        }

        public VMLanguage CurrentLanguage { get; private set; }

        public VMCurrentUser CurrentUser { get; private set; }

        public enReturnCode GetOfficesList(ref List<VMOrgOffices> _OfficesList, List<CDFilter> _Filters)
        {
            List<OrgOffices> dbList = null;
            enReturnCode rc = m_DbContext.GetOrgOffices(CurrentLanguage.LanguageISO2, ref dbList, _Filters);
            if (rc == enReturnCode.Success)
            {
                _OfficesList = dbList.Select(office => CValueIjector.InjectFrom(new VMOrgOffices(), office)).ToList();
            }
            return rc;
        }

        #region Restaurant rules: a restaurant line and its modifiers are sale lines

        public enReturnCode ApplyRestuOrderItemTaxRules(VMRestuOrderItemSold _ItemSold)
        {
            return ApplySaleOrderItemTaxRules(_ItemSold);
        }

        public enReturnCode ApplyRestuOrderItemDiscountRules(VMRestuOrderItemSold _ItemSold, VMRestuOrder _RestuOrder)
        {
            return ApplySaleOrderItemCustomerItemDiscountRules(_ItemSold, _RestuOrder);
        }

        public enReturnCode ApplyRestuOrderItemModifierTaxRules(VMRestuOrderItemModifierSold _ModifierSold)
        {
            return ApplySaleOrderItemTaxRules(_ModifierSold);
        }

        public enReturnCode ApplyRestuOrderItemModifierDiscountRules(VMRestuOrderItemModifierSold _ModifierSold, VMRestuOrder _RestuOrder)
        {
            return ApplySaleOrderItemCustomerItemDiscountRules(_ModifierSold, _RestuOrder);
        }

        public enReturnCode ApplyRestuOrderItemModifierPriceInclusiveTaxRules(VMRestuOrderItemModifierSold _ModifierSold, bool _IsWeigingScaleItem = false, bool _UseBankersRounding = true)
        {
            return ApplySaleOrderItemPriceInclusiveTaxRules(_ModifierSold, _IsWeigingScaleItem, _UseBankersRounding);
        }

        #endregion

        #region Database

        public enReturnCode ValidateLinkedPOS()
        {
            return m_DbContext.ValidateLinkedPOS();
        }

        public enReturnCode CreateOrUpgradeApplication(string _LanguageISO)
        {
            return m_DbContext.CreateOrUpgradeApplication();
        }

        #endregion

        protected override void DisposeManaged()
        {
            m_DbContext.Dispose();
        }
    }
}
