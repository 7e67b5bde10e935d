#region

using System.Collections.Generic;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Imports the customers' or the suppliers' accounts from a file: each row gives an account
    /// of the sub head, with its number and name. A row without a name is left out.
    /// </summary>
    public abstract class ImportAccountsFromFileDialog : ImportFromFileDialog
    {
        private const int FIELD_ACCOUNT_NUMBER = 0;
        private const int FIELD_ACCOUNT_NAME = 1;

        private readonly int m_SubHeadIdPK;

        protected ImportAccountsFromFileDialog(string _SourceType, int _SubHeadIdPK) : base(_SourceType)
        {
            m_SubHeadIdPK = _SubHeadIdPK;
        }

        protected override string HeadingText => (m_SubHeadIdPK == POSConstants.SUBHEAD_ACCOUNTS_PAYABLE)
            ? CLocale.GetTextByName("IMPORT_SUPPLIERS", "Import Suppliers")
            : CLocale.GetTextByName("IMPORT_CUSTOMERS", "Import Customers");

        protected override string[] FieldNames => new[]
        {
            CLocale.GetTextByName("ACCOUNT_NUMBER", "Account Number"),
            CLocale.GetTextByName("NAME", "Name")
        };

        protected override int RequiredField => FIELD_ACCOUNT_NAME;

        protected override string RequiredFieldNotMappedText => CLocale.GetTextByName("ERR_NAME_NOT_MAPPED", "Name must be mapped for import.");

        private static string Value(List<string> _Row, Dictionary<int, int> _ColMap, int _Field)
        {
            int column = _ColMap[_Field];
            return ((column >= 0) && (column < _Row.Count)) ? _Row[column].Trim() : "";
        }

        protected override bool ImportRow(List<string> _Row, Dictionary<int, int> _ColMap, out enReturnCode _ReturnCode)
        {
            _ReturnCode = enReturnCode.Success;
            string accountName = Value(_Row, _ColMap, FIELD_ACCOUNT_NAME);
            if (accountName.Length == 0)
            {
                return false;
            }
            _ReturnCode = CClientContext.Current.LinkedPOS.ImportAccount(m_SubHeadIdPK, Value(_Row, _ColMap, FIELD_ACCOUNT_NUMBER), accountName);
            return true;
        }
    }
}
