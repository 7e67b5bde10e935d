#region

using System.Collections.Generic;
using System.Data;
using System.Drawing;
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

        enEdition Edition { get; }
        enClientMode ClientMode { get; }
        void SetEdition(enEdition _Edition);
        void SetClientMode(enClientMode _ClientMode);

        enReturnCode GetSettings(string _SettingName, ref VMSettings _Settings);
        enReturnCode SaveUpdateSetting(VMSettings _Settings, List<int> _OfficeIds);
        enReturnCode AddAuditEntry(VMAuditEntry _AuditEntry);
        enReturnCode SetLanguage(string _LanguageISO);
        enReturnCode GetLocaleDataTable(string _LanguageISO, ref DataTable _LocaleTable);

        enReturnCode AuthenticateUser(string _LoginId, string _Password, CAuthProperties _AuthProperties, out VMCurrentUser _CurrentUser);
        enReturnCode AuthenticateUser(int _UserId, CAuthProperties _AuthProperties, out VMCurrentUser _CurrentUser);
        enReturnCode AuthenticateUserByMagneticCardInfo(string _CardInfo, CAuthProperties _AuthProperties, out VMCurrentUser _CurrentUser);
        enReturnCode AuthenticateUserByPinCode(string _PinCode, CAuthProperties _AuthProperties, out VMCurrentUser _CurrentUser);
        void SetAutnenticatedUser(VMCurrentUser _CurrentUser);
        enReturnCode IsPasswordChangeRequired(out bool _Required);
        enReturnCode ChangePassword(string _LoginId, string _NewPassword);
        enReturnCode GetUsersFingerPrintTemplates(out Dictionary<string, byte[]> _Templates);
        enReturnCode GetUsersFaceImagesTemplates(out List<int> _FaceIds, out Dictionary<int, string> _FaceNames, out List<Image> _Images);
        enReturnCode GetOffice(int _OfficeId, out VMOrgOffices _Office);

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
