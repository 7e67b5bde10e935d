using ElteRio.Common;
using ElteRio.LinkedPOS.DbContext;

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// The program's fixed records: the default office and user, and the accounts of the chart of
    /// accounts that the code posts to,
    /// as schema.sql seeds them. An account's id is made from its code as the program makes branch
    /// account ids: 1.1.1 gives 10000000-1000-1000-0000-000000000000.
    /// </summary>
    public static class POSConstants
    {
        /// <summary>
        /// What a general ledger entry comes from; LedgerSourceType.FoodOrder is 1.
        /// </summary>
        public enum LEDGERENTRYSOURCETYPE
        {
            EndOfDay = 2,
            StockTransfers = 3,
            SendingCashesToHeadOffice = 4,
            BranchToHoBankDeposit = 5,
            BranchToHoCashReceived = 6,
            ForeignCurrencyWithdrawal = 7
        }

        public enum PAYMENTMODES
        {
            Cash = 1
        }

        /// <summary>
        /// Named by a using alias in AppMainWindowEx.BackgroundTasksAndSecurity.cs, which uses nothing of it.
        /// </summary>
        public static class PartnershipRatio
        {
        }

        /// <summary>
        /// The program's name and version; the start adds the licensed edition to the name.
        /// </summary>
        public static CAppInfo AppInfo { get; set; } = new CAppInfo("LinkedPOS", 26, 2, 0, 0);

        public static readonly OrgOffices DefaultOffice = new OrgOffices { OfficeIdPK = 1, OfficeCode = "HO", OfficeName = "Head Office" };

        public static readonly UserProfile DefaultUserProfile = new UserProfile { ProfileIdPK = 1, UserName = "Admin", FullName = "Administrator" };

        public static readonly Accounts ACCOUNT_Cash = new Accounts { AccountIdPK = "10000000-1000-1000-0000-000000000000", SubHeadIdFK = 1, AccountCode = "1.1.1", AccountNumber = "1.1.1", AccountName = "Cash" };
        public static readonly Accounts ACCOUNT_Inventories = new Accounts { AccountIdPK = "10000000-1000-2000-0000-000000000000", SubHeadIdFK = 1, AccountCode = "1.1.2", AccountNumber = "1.1.2", AccountName = "Inventories" };
        public static readonly Accounts ACCOUNT_Sales_Tax_Receivable = new Accounts { AccountIdPK = "10000000-1000-3000-0000-000000000000", SubHeadIdFK = 1, AccountCode = "1.1.3", AccountNumber = "1.1.3", AccountName = "Sales Tax Receivable" };
        public static readonly Accounts ACCOUNT_Head_Office = new Accounts { AccountIdPK = "10000000-1000-4000-0000-000000000000", SubHeadIdFK = 1, AccountCode = "1.1.4", AccountNumber = "1.1.4", AccountName = "Head Office" };
        public static readonly Accounts ACCOUNT_Foreign_Currencies = new Accounts { AccountIdPK = "10000000-1000-5000-0000-000000000000", SubHeadIdFK = 1, AccountCode = "1.1.5", AccountNumber = "1.1.5", AccountName = "Foreign Currencies" };
        public static readonly Accounts ACCOUNT_Sales_Tax_Payable = new Accounts { AccountIdPK = "20000000-1000-1000-0000-000000000000", SubHeadIdFK = 2, AccountCode = "2.1.1", AccountNumber = "2.1.1", AccountName = "Sales Tax Payable" };
        public static readonly Accounts ACCOUNT_Advances_From_Owner_Cash_Float = new Accounts { AccountIdPK = "20000000-1000-2000-0000-000000000000", SubHeadIdFK = 2, AccountCode = "2.1.2", AccountNumber = "2.1.2", AccountName = "Advances From Owner Cash Float" };
        public static readonly Accounts ACCOUNT_Tip = new Accounts { AccountIdPK = "20000000-1000-3000-0000-000000000000", SubHeadIdFK = 2, AccountCode = "2.1.3", AccountNumber = "2.1.3", AccountName = "Tip" };
        public static readonly Accounts ACCOUNT_Owners_Capital = new Accounts { AccountIdPK = "30000000-1000-1000-0000-000000000000", SubHeadIdFK = 3, AccountCode = "3.1.1", AccountNumber = "3.1.1", AccountName = "Owners Capital" };
        public static readonly Accounts ACCOUNT_Sales = new Accounts { AccountIdPK = "40000000-1000-1000-0000-000000000000", SubHeadIdFK = 4, AccountCode = "4.1.1", AccountNumber = "4.1.1", AccountName = "Sales" };
        public static readonly Accounts ACCOUNT_ServiceCharges = new Accounts { AccountIdPK = "40000000-1000-2000-0000-000000000000", SubHeadIdFK = 4, AccountCode = "4.1.2", AccountNumber = "4.1.2", AccountName = "Service Charges" };
        public static readonly Accounts ACCOUNT_Delivery_Services = new Accounts { AccountIdPK = "40000000-1000-3000-0000-000000000000", SubHeadIdFK = 4, AccountCode = "4.1.3", AccountNumber = "4.1.3", AccountName = "Delivery Services" };
        public static readonly Accounts ACCOUNT_Sale_Discounts = new Accounts { AccountIdPK = "40000000-1000-4000-0000-000000000000", SubHeadIdFK = 4, AccountCode = "4.1.4", AccountNumber = "4.1.4", AccountName = "Sale Discounts" };
        public static readonly Accounts ACCOUNT_Coupon_Discounts = new Accounts { AccountIdPK = "40000000-1000-5000-0000-000000000000", SubHeadIdFK = 4, AccountCode = "4.1.5", AccountNumber = "4.1.5", AccountName = "Coupon Discounts" };
        public static readonly Accounts ACCOUNT_Cash_Short_Over = new Accounts { AccountIdPK = "50000000-1000-1000-0000-000000000000", SubHeadIdFK = 5, AccountCode = "5.1.1", AccountNumber = "5.1.1", AccountName = "Cash Short Over" };
        public static readonly Accounts ACCOUNT_Marketing_And_Promotion = new Accounts { AccountIdPK = "50000000-1000-2000-0000-000000000000", SubHeadIdFK = 5, AccountCode = "5.1.2", AccountNumber = "5.1.2", AccountName = "Marketing And Promotion" };
        public static readonly Accounts ACCOUNT_Items_NonStock_Purchases = new Accounts { AccountIdPK = "50000000-1000-3000-0000-000000000000", SubHeadIdFK = 5, AccountCode = "5.1.3", AccountNumber = "5.1.3", AccountName = "Items NonStock Purchases" };
        public static readonly Accounts ACCOUNT_Cost_Of_Goods_And_Services_Sold = new Accounts { AccountIdPK = "50000000-2000-1000-0000-000000000000", SubHeadIdFK = 6, AccountCode = "5.2.1", AccountNumber = "5.2.1", AccountName = "Cost Of Goods And Services Sold" };
        public static readonly Accounts ACCOUNT_Salaries_And_Wages_Tax_Payable = new Accounts { AccountIdPK = "20000000-1000-4000-0000-000000000000", SubHeadIdFK = 2, AccountCode = "2.1.4", AccountNumber = "2.1.4", AccountName = "Salaries And Wages Tax Payable" };

        /// <summary>
        /// The sub heads of the chart of accounts under which the operating expenses, the
        /// customers' accounts and the suppliers' accounts stand.
        /// </summary>
        public const int SUBHEAD_OPERATING_EXPENSES = 5;
        public const int SUBHEAD_ACCOUNTS_RECEIVABLE = 7;
        public const int SUBHEAD_ACCOUNTS_PAYABLE = 8;

        public static readonly UserDesignations DefaultUserDesignationWaiter = new UserDesignations { DesignationIdPK = 1, DesignationName = "Waiter" };
        public static readonly UserRoles DefaultUserRoleWaiter = new UserRoles { RoleIdPK = 1, RoleName = "Waiter" };
    }
}
