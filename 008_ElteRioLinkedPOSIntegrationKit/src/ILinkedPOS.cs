#region

using System.Collections.Generic;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// What the program asks of its business core (CClientContext.Current.LinkedPOS and .FenreTor).
    /// </summary>
    public interface ILinkedPOS
    {
        IAppCache Cache { get; }
        VMLanguage CurrentLanguage { get; }
        VMCurrentUser CurrentUser { get; }

        enReturnCode ValidateLinkedPOS();
        enReturnCode CreateOrUpgradeApplication(string _LanguageISO);

        enReturnCode GetOfficesList(ref List<VMOrgOffices> _OfficesList, List<CDFilter> _Filters);

        enReturnCode SaveUpdatePropertyService(VMLSTPropertyServices _PropertyService);
        enReturnCode GetPropertyServiceFrequenciesList(ref List<VMLSTPropertyServiceFrequencies> _PropertyServiceFrequenciesList);
        enReturnCode GetPropertiesList(ref List<VMLSTProperties> _PropertiesList);
        enReturnCode SaveUpdateProperty(VMLSTProperties _Property);
        enReturnCode GetPropertyValuesList(string _PropertyName, ref List<VMLSTPropertyValues> _PropertyValuesList, List<CDFilter> _Filters);
        enReturnCode SaveUpdatePropertyValue(VMLSTPropertyValues _PropertyValue);
        enReturnCode GetProperties2List(ref List<VMLSTProperties2> _PropertiesList);
        enReturnCode SaveUpdateProperty2(VMLSTProperties2 _Property);
        enReturnCode GetPropertyValues2List(string _PropertyName, ref List<VMLSTPropertyValues2> _PropertyValuesList, List<CDFilter> _Filters);
        enReturnCode SaveUpdatePropertyValue2(VMLSTPropertyValues2 _PropertyValue);
        enReturnCode GetIdentityTypesList(ref List<VMLSTIdentityTypes> _IdentityTypeList, List<CDFilter> _Filter);
        enReturnCode GetIdentityType(ref VMLSTIdentityTypes _IdentityType, int _IdentityTypeId);

        enReturnCode ApplySaleOrderItemCustomerItemDiscountRules(VMSaleOrderItemSold _ItemSold, VMSaleOrder _SaleOrder);
        enReturnCode ApplySaleOrderItemTaxRules(VMSaleOrderItemSold _ItemSold);
        enReturnCode ApplySaleOrderItemPriceInclusiveTaxRules(VMSaleOrderItemSold _ItemSold, bool _IsWeigingScaleItem = false, bool _UseBankersRounding = true);
        enReturnCode ApplyRestuOrderItemPriceInclusiveTaxRules(VMRestuOrderItemSold _ItemSold, bool _IsWeigingScaleItem = false, bool _UseBankersRounding = true);
        enReturnCode ApplyRestuOrderItemTaxRules(VMRestuOrderItemSold _ItemSold);
        enReturnCode ApplyRestuOrderItemDiscountRules(VMRestuOrderItemSold _ItemSold, VMRestuOrder _RestuOrder);
        enReturnCode ApplyRestuOrderItemModifierTaxRules(VMRestuOrderItemModifierSold _ModifierSold);
        enReturnCode ApplyRestuOrderItemModifierDiscountRules(VMRestuOrderItemModifierSold _ModifierSold, VMRestuOrder _RestuOrder);
        enReturnCode ApplyRestuOrderItemModifierPriceInclusiveTaxRules(VMRestuOrderItemModifierSold _ModifierSold, bool _IsWeigingScaleItem = false, bool _UseBankersRounding = true);
    }
}
