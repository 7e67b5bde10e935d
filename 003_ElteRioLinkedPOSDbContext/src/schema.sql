-- The LinkedPOS schema and its seed rows. A table per entity class: table name = class name,
-- columns = its properties. Running it again adds only what is missing.

CREATE TABLE IF NOT EXISTS SchemaInfo (SchemaHash varchar(64));

-- CAccountingManager.NextTransactionNumber and NextEntrySequenceNumber.
CREATE SEQUENCE IF NOT EXISTS TransactionNumbers;
CREATE SEQUENCE IF NOT EXISTS EntrySequenceNumbers;

-- Entity classes (ElteRio.LinkedPOS.DbContext).

CREATE TABLE IF NOT EXISTS OrgOffices (
    OfficeIdPK integer PRIMARY KEY,
    OfficeCode varchar(255),
    OfficeName varchar(255));

CREATE TABLE IF NOT EXISTS Accounts (
    AccountIdPK varchar(255) PRIMARY KEY,
    SubHeadIdFK integer,
    AccountCode varchar(255),
    AccountNumber varchar(255),
    AccountName varchar(255));

CREATE TABLE IF NOT EXISTS LedgerGeneral (
    LedgerIdPK varchar(255) PRIMARY KEY,
    AccountIdFK varchar(255),
    AccountTypeIdFK integer,
    StartEndOfDayId varchar(255),
    EntrySequenceNumber bigint,
    TransactionNumber bigint,
    EntryDescription varchar(255),
    PaymentMode integer,
    Debit numeric(18, 4) DEFAULT 0,
    Credit numeric(18, 4) DEFAULT 0,
    LedgerGeneralSourceTypeIdFK integer,
    LedgerGeneralSourceSourceIdFK varchar(255),
    OfficeIdFK integer,
    SalesDeskIdFK integer,
    CreatedBy integer,
    CreatedDate timestamp,
    Comments varchar(255),
    CardOrBankOrVoucherName varchar(255),
    NameOnCardOrAccountTitle varchar(255),
    CardOrAccountNumber varchar(255),
    InstrumentNumber varchar(255),
    InstrumentIssueDate timestamp,
    InstrumentExpiryDate timestamp,
    InstrumentAmount numeric(18, 4) DEFAULT 0,
    ApprovalNumber varchar(255),
    ApprovalDateTime timestamp,
    ApprovalAuthority varchar(255));

CREATE TABLE IF NOT EXISTS LSTPropertyServices (
    PropertyServiceIdPK integer PRIMARY KEY,
    PropertyServiceName varchar(255));

CREATE TABLE IF NOT EXISTS PropertyServiceTaxes (
    PropertyServiceTaxIdPK varchar(255) PRIMARY KEY,
    PropertyServiceIdFK integer,
    TaxDefinitionIdFK varchar(255));

CREATE TABLE IF NOT EXISTS LSTPropertyServiceFrequencies (
    FrequencyIdPK integer PRIMARY KEY,
    FrequencyName varchar(255));

CREATE TABLE IF NOT EXISTS LSTProperties (
    PropertyIdPK integer PRIMARY KEY,
    PropertyName varchar(255));

CREATE TABLE IF NOT EXISTS LSTProperties2 (
    PropertyIdPK integer PRIMARY KEY,
    PropertyName varchar(255));

CREATE TABLE IF NOT EXISTS LSTPropertyValues (
    PropertyValueIdPK varchar(255) PRIMARY KEY,
    PropertyName varchar(255),
    PropertyValue varchar(255),
    PropertyCode varchar(255),
    PropertyGroup varchar(255),
    DisplayOrder integer);

CREATE TABLE IF NOT EXISTS LSTPropertyValues2 (
    PropertyValueIdPK varchar(255) PRIMARY KEY,
    PropertyName varchar(255),
    PropertyValue varchar(255),
    PropertyCode varchar(255),
    PropertyGroup varchar(255),
    DisplayOrder integer);

CREATE TABLE IF NOT EXISTS LSTIdentityTypes (
    IdentityTypeIdPK integer PRIMARY KEY,
    IdentityTypeName varchar(255));

CREATE TABLE IF NOT EXISTS SyncTracking (
    SyncTrackingIdPK varchar(255) PRIMARY KEY,
    EntityState integer,
    SyncEntityId integer,
    SyncFlag integer,
    RECID1NVARCHAR50 varchar(255),
    RECID2NVARCHAR50 varchar(255),
    RECID3NVARCHAR50 varchar(255),
    RECID1NVARCHAR255 varchar(255),
    RECID1INT integer,
    OfficeIdFK integer,
    CREATEDON timestamp,
    TICKCOUNT bigint);

CREATE TABLE IF NOT EXISTS DiscountCouponsIssued (
    DiscountCouponIssuedIdPK varchar(255) PRIMARY KEY,
    CouponNumber varchar(255),
    DiscountCouponStatusIdFK integer,
    ModifiedDate timestamp,
    ModifiedBy integer,
    AppliedDate timestamp,
    AppliedBy integer);

CREATE TABLE IF NOT EXISTS RestuOrderItems (
    RestuOrderItemIdPK varchar(255) PRIMARY KEY,
    ItemIdFK varchar(255),
    ItemTotal numeric(18, 4) DEFAULT 0,
    AverageItemTotalNetCost numeric(18, 4) DEFAULT 0);

CREATE TABLE IF NOT EXISTS RestuOrderItemModifiers (
    RestuOrderItemModifierIdPK varchar(255) PRIMARY KEY,
    ItemIdFK varchar(255),
    ModifierType integer,
    ItemTotal numeric(18, 4) DEFAULT 0,
    AverageItemTotalNetCost numeric(18, 4) DEFAULT 0);

CREATE TABLE IF NOT EXISTS ItemStockTransfers (
    ItemStockTransferIdPK varchar(255) PRIMARY KEY,
    TransferNumber varchar(50),
    TransferFromOfficeIdFK integer,
    TransferToOfficeIdFK integer,
    TransferDate timestamp,
    OrderTotal numeric(18, 4) DEFAULT 0,
    IsPosted boolean DEFAULT false,
    PostedBy integer,
    PostedDate timestamp);

CREATE TABLE IF NOT EXISTS HeadOfficeTransactions (
    HeadOfficeTransactionIdPK varchar(255) PRIMARY KEY,
    PaymentModeIdFK integer,
    BankAccountIdFK varchar(255),
    TransactionAmount numeric(18, 4) DEFAULT 0,
    ApprovedByOfficeIdFK integer,
    ApprovedBy integer,
    ApprovedDateTime timestamp);

CREATE TABLE IF NOT EXISTS LSTConditions (
    ConditionIdPK integer PRIMARY KEY,
    ConditionTypeIdFK integer,
    ConditionName varchar(255));

CREATE TABLE IF NOT EXISTS LSTDiscountTypes (
    DiscountTypeIdPK integer PRIMARY KEY,
    DiscountTypeName varchar(255));

CREATE TABLE IF NOT EXISTS LSTGiftVoucherTypes (
    GiftVoucherTypeIdPK integer PRIMARY KEY,
    GiftVoucherTypeName varchar(255));

CREATE TABLE IF NOT EXISTS LSTDiscountCouponTypes (
    DiscountCouponTypeIdPK integer PRIMARY KEY,
    DiscountCouponTypeName varchar(255));

CREATE TABLE IF NOT EXISTS LSTTaxTypes (
    TaxTypeIdPK integer PRIMARY KEY,
    TaxTypeName varchar(255));

CREATE TABLE IF NOT EXISTS LSTOfficeTypes (
    OfficeTypeIdPK integer PRIMARY KEY,
    OfficeTypeName varchar(255));

CREATE TABLE IF NOT EXISTS UserRoles (
    RoleIdPK integer PRIMARY KEY,
    RoleName varchar(255));

CREATE TABLE IF NOT EXISTS UserDesignations (
    DesignationIdPK integer PRIMARY KEY,
    DesignationName varchar(255));

CREATE TABLE IF NOT EXISTS OrgRegions (
    RegionIdPK integer PRIMARY KEY,
    RegionName varchar(255));

CREATE TABLE IF NOT EXISTS ItemDepartments (
    DepartmentIdPK integer PRIMARY KEY,
    DepartmentCode varchar(255),
    DepartmentName varchar(255),
    StatusIdFK integer);

CREATE TABLE IF NOT EXISTS ItemSections (
    SectionIdPK integer PRIMARY KEY,
    SectionCode varchar(255),
    SectionName varchar(255),
    StatusIdFK integer);

CREATE TABLE IF NOT EXISTS ItemCategories (
    CategoryIdPK integer PRIMARY KEY,
    CategoryCode varchar(255),
    CategoryName varchar(255),
    StatusIdFK integer);

CREATE TABLE IF NOT EXISTS ItemSubCategories (
    SubCategoryIdPK integer PRIMARY KEY,
    SubCategoryCode varchar(255),
    SubCategoryName varchar(255),
    StatusIdFK integer);

CREATE TABLE IF NOT EXISTS ItemBrands (
    BrandIdPK integer PRIMARY KEY,
    BrandName varchar(255),
    StatusIdFK integer);

CREATE TABLE IF NOT EXISTS ItemManufacturers (
    ManufacturerIdPK integer PRIMARY KEY,
    ManufacturerName varchar(255),
    StatusIdFK integer);

CREATE TABLE IF NOT EXISTS UserProfile (
    ProfileIdPK integer PRIMARY KEY,
    UserName varchar(50),
    FullName varchar(100),
    Password varchar(64),
    PinCode varchar(20),
    MagneticCardInfo varchar(255),
    FingerPrintTemplate bytea,
    FaceImage bytea,
    IsActive boolean DEFAULT true,
    IsLockedOut boolean DEFAULT false,
    IsSystemAdmin boolean DEFAULT false,
    PasswordChangeRequired boolean DEFAULT false,
    OfficeIdFK integer,
    EmplymentNo varchar(50),
    Mobile varchar(50),
    Email varchar(255),
    Phone varchar(50),
    DesignationIdFK integer);

CREATE TABLE IF NOT EXISTS UserProfileRoles (
    UserProfileRoleIdPK integer PRIMARY KEY,
    ProfileIdFK integer,
    RoleIdFK integer);

CREATE TABLE IF NOT EXISTS RolePermissions (
    RolePermissionIdPK integer PRIMARY KEY,
    RoleIdFK integer,
    PermissionId integer);

CREATE TABLE IF NOT EXISTS UserTimeAndAttendance (
    AttendanceIdPK integer PRIMARY KEY,
    ProfileIdFK integer,
    TimeIn timestamp,
    TimeOut timestamp);

CREATE TABLE IF NOT EXISTS Settings (
    SettingIdPK varchar(255) PRIMARY KEY,
    SettingName varchar(100),
    SettingValue varchar(255),
    SettingValueEx text,
    OfficeIdFK integer,
    UserId integer);

CREATE TABLE IF NOT EXISTS AuditTrail (
    AuditIdPK varchar(255) PRIMARY KEY,
    ActionDate timestamp,
    OfficeIdFK integer,
    SalesDeskIdFK integer,
    ActionByUser varchar(100),
    AuditEntity varchar(100),
    Actions varchar(100),
    Description text);

CREATE TABLE IF NOT EXISTS Countries (
    CountryIdPK varchar(2) PRIMARY KEY,
    CountryName varchar(100));

-- The texts of the program's languages, by text id (CLocale).
CREATE TABLE IF NOT EXISTS Locale (
    LanguageISO varchar(2),
    TextId varchar(100),
    LocaleText text,
    PRIMARY KEY (LanguageISO, TextId));

-- Tables the report queries read.

CREATE TABLE IF NOT EXISTS OrgOfficeSalesDesks (
    SalesDeskIdPK integer PRIMARY KEY,
    OfficeIdFK integer,
    SalesDeskName varchar(100),
    SystemName varchar(255),
    ProcessorID varchar(255),
    MacAddress varchar(255));

CREATE TABLE IF NOT EXISTS AccountingStartEndOfDay (
    StartEndOfDayIdPK varchar(255) PRIMARY KEY,
    OfficeIdFK integer,
    SalesDeskIdFK integer,
    StartedByUserId integer,
    StartedOn timestamp,
    StartingCash numeric(18, 4) DEFAULT 0,
    EndedByUserId integer,
    EndedOn timestamp);

CREATE TABLE IF NOT EXISTS AccountingMainHeads (
    MainHeadIdPK integer PRIMARY KEY,
    MainHeadCode varchar(20),
    MainHeadTextId varchar(50),
    MainHeadName varchar(100));

CREATE TABLE IF NOT EXISTS AccountingSubHeads (
    SubHeadIdPK integer PRIMARY KEY,
    MainHeadIdFK integer,
    SubHeadCode varchar(20),
    SubHeadTextId varchar(50),
    SubHeadName varchar(100));

CREATE TABLE IF NOT EXISTS OrderDeliveryStatus (
    OrderDeliveryStatusIdPK integer PRIMARY KEY,
    OrderDeliveryStatusName varchar(50));

CREATE TABLE IF NOT EXISTS SaleOrders (
    SaleOrderIdPK varchar(255) PRIMARY KEY,
    InvoiceNumber varchar(50));

CREATE TABLE IF NOT EXISTS SaleOrderOnDelivery (
    SaleOrderForDeliveryIdPK varchar(255) PRIMARY KEY,
    DeliveryOrderNumber varchar(50),
    AccountIdFK varchar(255),
    Phone varchar(30),
    Mobile varchar(30),
    FlatOrHouse varchar(100),
    AreaOrBlock varchar(100),
    Address varchar(250),
    City varchar(50),
    StateOrProvince varchar(50),
    Total numeric(18, 4) DEFAULT 0,
    CreatedDate timestamp,
    CreatedBy integer,
    DeliveredAtDateTime timestamp,
    DeliveredBy integer,
    DeliveredByFullName varchar(100),
    OrderDeliveryStatusIdFK integer,
    OfficeIdFK integer,
    SalesDeskIdFK integer);

CREATE TABLE IF NOT EXISTS RestuOrders (
    RestuOrderIdPK varchar(255) PRIMARY KEY,
    InvoiceNumber varchar(50),
    AccountIdFK varchar(255),
    GrandTotal numeric(18, 4) DEFAULT 0,
    CreatedDate timestamp,
    CreatedBy integer,
    CreatedByName varchar(100),
    OfficeIdFK integer,
    SalesDeskIdFK integer);

CREATE TABLE IF NOT EXISTS OrderDeliveryAddress (
    OrderDeliveryAddressIdPK integer PRIMARY KEY,
    Phone varchar(30),
    Mobile varchar(30),
    FlatOrHouse varchar(100),
    AreaOrBlock varchar(100),
    Address varchar(250),
    City varchar(50),
    StateOrProvince varchar(50));

CREATE TABLE IF NOT EXISTS OrderDeliveryDetails (
    OrderDeliveryDetailIdPK integer PRIMARY KEY,
    DeliveryOrderNumber varchar(50),
    OrderIdFK varchar(255),
    OrderDeliveryAddressIdFK integer,
    CreatedBy integer,
    DeliveredAtDateTime timestamp,
    DeliveredBy integer,
    DeliveredByFullName varchar(100),
    OrderDeliveryStatusIdFK integer);

CREATE TABLE IF NOT EXISTS Items (
    ItemIdPK varchar(255) PRIMARY KEY,
    ItemGroup varchar(255),
    ItemType integer DEFAULT 1,
    ItemCode varchar(100),
    InternalItemCode varchar(100),
    InternationalItemCode varchar(100),
    ExternalItemCode varchar(100),
    SKU varchar(100),
    CommonSKU varchar(100),
    IsVariant integer,
    ItemName varchar(255),
    ItemShortName varchar(100),
    ItemDescription text,
    UnitOfMeasureIdFK integer DEFAULT 0,
    DepartmentIdFK integer DEFAULT 0,
    RestuDepartmentIdFK integer DEFAULT 0,
    SectionIdFK integer DEFAULT 0,
    CategoryIdFK integer DEFAULT 0,
    SubCategoryIdFK integer DEFAULT 0,
    BrandIdFK integer DEFAULT 0,
    ManufacturerIdFK integer DEFAULT 0,
    DefaultSupplierAccountNumber varchar(255),
    PurchasePricePerUnit numeric(18, 4) DEFAULT 0,
    PurchasePriceDiscountPercent numeric(18, 4) DEFAULT 0,
    PurchasePriceDiscountAmount numeric(18, 4) DEFAULT 0,
    PurchasePricePerUnitAfterDiscount numeric(18, 4) DEFAULT 0,
    PurchasePriceTaxPercent numeric(18, 4) DEFAULT 0,
    PurchasePriceTaxAmount numeric(18, 4) DEFAULT 0,
    PurchasePriceAfterTax numeric(18, 4) DEFAULT 0,
    SellingPricePerUnit numeric(18, 4) DEFAULT 0,
    Margin numeric(18, 4) DEFAULT 0,
    IsPriceInclusiveSaleTaxes boolean DEFAULT false,
    IsPriceInclusivePurchaseTaxes boolean DEFAULT false,
    PriceInclusiveTaxes integer DEFAULT 0,
    SkipTaxRules integer,
    SkipDiscountRules integer,
    DefaultPurchaseQuantity numeric(18, 4) DEFAULT 0,
    DefaultSellingQuantity numeric(18, 4) DEFAULT 0,
    MinimumSellingQuantity numeric(18, 4) DEFAULT 0,
    MaximumSellingQuantity numeric(18, 4) DEFAULT 0,
    ReOrderLevel double precision DEFAULT 0,
    ExpiryCheckDays integer DEFAULT 0,
    ItemWeight numeric(18, 4) DEFAULT 0,
    ItemColor varchar(100),
    ItemSize varchar(100),
    ItemDesign varchar(255),
    ItemFlavor varchar(255),
    ItemFormula varchar(255),
    ItemIngredients text,
    ItemPackaging varchar(255),
    ItemRack varchar(100),
    ItemSmell varchar(255),
    ItemTags varchar(255),
    ItemTaste varchar(255),
    ItemTexture varchar(255),
    ForAgeGroup varchar(100),
    ForGenderGroup varchar(100),
    ForSeason varchar(100),
    QualityGroup varchar(100),
    SerialNumber1 varchar(100),
    SerialNumber2 varchar(100),
    SerialNumber3 varchar(100),
    Property1 varchar(255),
    Property2 varchar(255),
    Property3 varchar(255),
    Property4 varchar(255),
    Property5 varchar(255),
    Property6 varchar(255),
    DefaultImage bytea,
    StatusIdFK integer DEFAULT 1);

-- Accounting: the register's day, the owner's investments and the staff payments.

CREATE TABLE IF NOT EXISTS UserPayments (
    UserPaymentIdPK varchar(255) PRIMARY KEY,
    ProfileIdFK integer,
    PaymentDate timestamp,
    Amount numeric(18, 4) DEFAULT 0,
    Description varchar(255));

-- Accounting: the ledgers, the lists of accounts and the taxes.
CREATE TABLE IF NOT EXISTS PropertiesAndEquipment (
    PropertyAndEquipmentIdPK varchar(255) PRIMARY KEY,
    PropertyAndEquipmentName varchar(255),
    OfficeIdFK integer,
    PurchaseDate timestamp,
    PurchasePrice numeric(18, 4) DEFAULT 0,
    IsSold boolean DEFAULT false,
    SaleDate timestamp,
    SalePrice numeric(18, 4) DEFAULT 0);

-- Accounting: foreign currencies and the head office's accounts and deposits.

CREATE TABLE IF NOT EXISTS AccountingFX (
    AccountingFXIdPK integer PRIMARY KEY,
    CurrencyISOFK varchar(3),
    CurrencyName varchar(100),
    CurrencySymbol varchar(10),
    CurrencyExchangeRate numeric(18, 4) DEFAULT 0);

CREATE TABLE IF NOT EXISTS AccountingFXLedger (
    AccountingFXLedgerIdPK varchar(255) PRIMARY KEY,
    CurrencyISOFK varchar(3),
    StartEndOfDayId varchar(255),
    TransactionNumber bigint,
    EntryDescription varchar(255),
    UnitsIn numeric(18, 4) DEFAULT 0,
    UnitsOut numeric(18, 4) DEFAULT 0,
    ExchangeRate numeric(18, 4) DEFAULT 0,
    ExchangedAmount numeric(18, 4) DEFAULT 0,
    OfficeIdFK integer,
    SalesDeskIdFK integer,
    CreatedBy integer,
    CreatedDate timestamp);

CREATE TABLE IF NOT EXISTS HeadOfficeAccounts (
    HeadOfficeAccountIdPK varchar(255) PRIMARY KEY,
    AccountTypeIdFK integer,
    ProviderName varchar(100),
    AccountTitle varchar(100),
    AccountNumber varchar(50));

-- Master data: units, identity types and the items' departments, sections, categories, brands and makers.
CREATE TABLE IF NOT EXISTS UnitOfMeasures (
    UnitOfMeasureIdPK integer PRIMARY KEY,
    UnitOfMeasureName varchar(255));

-- Where departments, sections, categories and sub-categories are linked, each sub-category
-- names the department, section and category it belongs to.
ALTER TABLE ItemSubCategories ADD COLUMN IF NOT EXISTS DepartmentIdFK integer,
    ADD COLUMN IF NOT EXISTS SectionIdFK integer, ADD COLUMN IF NOT EXISTS CategoryIdFK integer;

-- Master data: banks, cards, mobile money, EFT sources, variant properties and the rooms' types, amenities and services.
CREATE TABLE IF NOT EXISTS LSTBanks (
    BankIdPK integer PRIMARY KEY,
    BankName varchar(255));

CREATE TABLE IF NOT EXISTS LSTCreditCards (
    CreditCardIdPK integer PRIMARY KEY,
    CreditCardName varchar(255));

CREATE TABLE IF NOT EXISTS LSTDebitCards (
    DebitCardIdPK integer PRIMARY KEY,
    DebitCardName varchar(255));

CREATE TABLE IF NOT EXISTS LSTMobileMoneyProviders (
    MobileMoneyProviderIdPK integer PRIMARY KEY,
    MobileMoneyProviderName varchar(255));

CREATE TABLE IF NOT EXISTS LSTEFTSources (
    EFTSourceIdPK integer PRIMARY KEY,
    EFTSourceName varchar(255));

CREATE TABLE IF NOT EXISTS LSTPropertyUnitTypes (
    PropertyUnitTypeIdPK integer PRIMARY KEY,
    PropertyUnitTypeName varchar(255));

CREATE TABLE IF NOT EXISTS LSTPropertyAmenities (
    PropertyAmenityIdPK integer PRIMARY KEY,
    PropertyAmenityName varchar(255));

-- Rules: taxes, discounts, coupons, profit margins and rule sets.
CREATE TABLE IF NOT EXISTS RuleSets (
    RuleSetIdPK integer PRIMARY KEY,
    RuleSetName varchar(255),
    IsActive boolean DEFAULT true);

CREATE TABLE IF NOT EXISTS TaxDefinitions (
    TaxDefinitionIdPK varchar(255) PRIMARY KEY,
    RuleSetIdFK integer DEFAULT 0,
    TaxDefinitionName varchar(255),
    TaxTypeIdFK integer DEFAULT 0,
    AppliesToIdFK integer DEFAULT 0,
    ConditionIdFK integer DEFAULT 0,
    MaxLimit numeric(18, 4) DEFAULT 0,
    TaxAmountOrPercent numeric(18, 4) DEFAULT 0,
    AccountIdFK varchar(255),
    EndedAt timestamp);

CREATE TABLE IF NOT EXISTS TaxDefinitionEntities (
    TaxDefinitionEntityIdPK varchar(255) PRIMARY KEY,
    TaxDefinitionIdFK varchar(255),
    TaxableEntityIdFK varchar(255));

CREATE TABLE IF NOT EXISTS DiscountDefinitions (
    DiscountDefinitionIdPK varchar(255) PRIMARY KEY,
    RuleSetIdFK integer DEFAULT 0,
    DiscountDefinitionName varchar(255),
    DiscountTypeIdFK integer DEFAULT 0,
    AppliesToIdFK integer DEFAULT 0,
    ConditionIdFK integer DEFAULT 0,
    ConditionIdFK2 integer DEFAULT 0,
    MaxLimit numeric(18, 4) DEFAULT 0,
    DiscountAmountOrPercent numeric(18, 4) DEFAULT 0,
    DepartmentIdFK integer DEFAULT 0,
    SectionIdFK integer DEFAULT 0,
    CategoryIdFK integer DEFAULT 0,
    SubCategoryIdFK integer DEFAULT 0,
    BrandIdFK integer DEFAULT 0,
    ManufacturerIdFK integer DEFAULT 0,
    EndedAt timestamp);

CREATE TABLE IF NOT EXISTS DiscountDefinitionEntities (
    DiscountDefinitionEntityIdPK varchar(255) PRIMARY KEY,
    DiscountDefinitionIdFK varchar(255),
    DiscountEntityIdFK varchar(255));

CREATE TABLE IF NOT EXISTS ProfitMarginDefinitions (
    ProfitMarginDefinitionIdPK varchar(255) PRIMARY KEY,
    ProfitMarginDefinitionName varchar(255),
    CategoryIdFK integer DEFAULT 0,
    ProfitMarginPercent numeric(18, 4) DEFAULT 0);

-- Items: items, products, non-stock and deposit items and their editors.

-- Stock: stock, batches, inventory and the inventory audit.
-- The stock of an item in an office, one row per purchase batch: what was received at what net
-- cost, and what of it is still available, in the shop and in the storeroom.
CREATE TABLE IF NOT EXISTS ItemStock (
    ItemStockIdPK varchar(255) PRIMARY KEY,
    ItemIdFK varchar(255),
    OfficeIdFK integer DEFAULT 0,
    PurchaseReferenceNumber varchar(255),
    CostNetPerUnit numeric(18, 4) DEFAULT 0,
    StockReceived numeric(18, 4) DEFAULT 0,
    StockAvailable numeric(18, 4) DEFAULT 0,
    StockInShop numeric(18, 4) DEFAULT 0,
    StockInStoreroom numeric(18, 4) DEFAULT 0,
    CreatedDate timestamp,
    ExpiryDate timestamp);

-- The inventory audits of the offices, and the stock of each batch they count.
CREATE TABLE IF NOT EXISTS ItemsStockAudit (
    ItemStockAuditIdPK varchar(255) PRIMARY KEY,
    AuditSequenceNumber integer DEFAULT 0,
    AuditReferenceNumber varchar(255),
    AuditDescription varchar(1000),
    ItemStockAuditType integer DEFAULT 0,
    ItemsStockAuditStatusIdFK integer DEFAULT 0,
    OfficeIdFK integer DEFAULT 0,
    LocationIdFK integer DEFAULT 0,
    CreatedBy integer,
    CreatedDate timestamp,
    CreatedByComments varchar(1000),
    CompletedBy integer,
    CompletedDate timestamp,
    CompletedByComments varchar(1000),
    VerifiedBy integer,
    VerifiedDate timestamp,
    VerifiedByComments varchar(1000),
    ApprovedBy integer,
    ApprovedDate timestamp,
    ApprovedByComments varchar(1000));

CREATE TABLE IF NOT EXISTS ItemsStockAuditDetails (
    ItemsStockAuditDetailIdPK varchar(255) PRIMARY KEY,
    ItemStockAuditIdFK varchar(255),
    ItemStockAuditSerialNumber integer DEFAULT 0,
    ItemIdFK varchar(255),
    ItemStockIdFK varchar(255),
    SellingPricePerUnit numeric(18, 4) DEFAULT 0,
    StockAvailable numeric(18, 4) DEFAULT 0,
    StockInShop numeric(18, 4) DEFAULT 0,
    StockInStoreroom numeric(18, 4) DEFAULT 0,
    StockCounted numeric(18, 4) DEFAULT 0,
    StockShort numeric(18, 4) DEFAULT 0,
    StockOver numeric(18, 4) DEFAULT 0,
    CashDifference numeric(18, 4) DEFAULT 0,
    StockAuditComments varchar(1000));

-- Purchasing: purchase orders and returns, stock transfers and returns, auto-orders, imports and exports.
CREATE TABLE IF NOT EXISTS PurchaseOrders (
    PurchaseOrderIdPK varchar(255) PRIMARY KEY,
    PurchaseOrderNumber varchar(50),
    SupplierAccountIdFK varchar(255),
    OrderDate timestamp,
    OrderTotal numeric(18, 4) DEFAULT 0,
    IsAutoOrder boolean DEFAULT false,
    OfficeIdFK integer,
    CreatedBy integer);

CREATE TABLE IF NOT EXISTS PurchaseReturns (
    PurchaseReturnIdPK varchar(255) PRIMARY KEY,
    ReturnNumber varchar(50),
    PurchaseOrderIdFK varchar(255),
    SupplierAccountIdFK varchar(255),
    ReturnDate timestamp,
    ReturnTotal numeric(18, 4) DEFAULT 0,
    OfficeIdFK integer,
    CreatedBy integer);

CREATE TABLE IF NOT EXISTS ItemStockReturns (
    ItemStockReturnIdPK varchar(255) PRIMARY KEY,
    ReturnNumber varchar(50),
    ReturnFromOfficeIdFK integer,
    ReturnToOfficeIdFK integer,
    ReturnDate timestamp,
    ReturnTotal numeric(18, 4) DEFAULT 0,
    CreatedBy integer);

-- Sales terminal: the sales terminal, its options, sale orders with their items, payments, ledger entries and receipts.
-- A sale: its totals, its payment, who made it where and when; the invoice numbers come from
-- their own sequence.
CREATE SEQUENCE IF NOT EXISTS SaleOrderInvoiceNumbers;
ALTER TABLE SaleOrders ADD COLUMN IF NOT EXISTS StartEndOfDayId varchar(255);
ALTER TABLE SaleOrders ADD COLUMN IF NOT EXISTS OrderSubTotal numeric(18, 4) DEFAULT 0;
ALTER TABLE SaleOrders ADD COLUMN IF NOT EXISTS GrandDiscountAmount numeric(18, 4) DEFAULT 0;
ALTER TABLE SaleOrders ADD COLUMN IF NOT EXISTS GrandTaxAmount numeric(18, 4) DEFAULT 0;
ALTER TABLE SaleOrders ADD COLUMN IF NOT EXISTS GrandTotal numeric(18, 4) DEFAULT 0;
ALTER TABLE SaleOrders ADD COLUMN IF NOT EXISTS PaidSettled numeric(18, 4) DEFAULT 0;
ALTER TABLE SaleOrders ADD COLUMN IF NOT EXISTS PaymentModeIdFK integer;
ALTER TABLE SaleOrders ADD COLUMN IF NOT EXISTS CostOfGoodsSold numeric(18, 4) DEFAULT 0;
ALTER TABLE SaleOrders ADD COLUMN IF NOT EXISTS OfficeIdFK integer;
ALTER TABLE SaleOrders ADD COLUMN IF NOT EXISTS SalesDeskIdFK integer;
ALTER TABLE SaleOrders ADD COLUMN IF NOT EXISTS CreatedBy integer;
ALTER TABLE SaleOrders ADD COLUMN IF NOT EXISTS CreatedByName varchar(100);
ALTER TABLE SaleOrders ADD COLUMN IF NOT EXISTS CreatedDate timestamp;

-- The items sold (VMSaleOrderItemSold): quantity, prices, discounts and taxes per unit and in
-- total, and the net cost of the stock they took.
CREATE TABLE IF NOT EXISTS SaleOrderItems (
    SaleOrderItemIdPK varchar(255) PRIMARY KEY,
    SaleOrderIdFK varchar(255),
    SerialNumber integer,
    ItemIdFK varchar(255),
    ItemCode varchar(100),
    ItemName varchar(255),
    QuantitySold numeric(18, 4) DEFAULT 0,
    PricePerUnit numeric(18, 4) DEFAULT 0,
    EditedPricePerUnit numeric(18, 4) DEFAULT 0,
    PriceDiscountAmount numeric(18, 4) DEFAULT 0,
    PriceTaxableAmount numeric(18, 4) DEFAULT 0,
    PriceTaxAmount numeric(18, 4) DEFAULT 0,
    PriceNetPerUnit numeric(18, 4) DEFAULT 0,
    ItemSubTotal numeric(18, 4) DEFAULT 0,
    ItemTotalDiscount numeric(18, 4) DEFAULT 0,
    ItemTaxableSubTotal numeric(18, 4) DEFAULT 0,
    ItemTotalTax numeric(18, 4) DEFAULT 0,
    ItemTotal numeric(18, 4) DEFAULT 0,
    AverageItemTotalNetCost numeric(18, 4) DEFAULT 0,
    IsWeighingScaleItem boolean DEFAULT false,
    WeighingScaleBarCode varchar(100),
    ItemSpecialSaleType integer);

-- The payments of a sale (VMPaymentInfo): what was due, settled and given back.
CREATE TABLE IF NOT EXISTS SaleOrderPayments (
    SaleOrderPaymentIdPK varchar(255) PRIMARY KEY,
    SaleOrderIdFK varchar(255),
    StartEndOfDayId varchar(255),
    PaymentMode integer,
    DueAmount numeric(18, 4) DEFAULT 0,
    SettledAmount numeric(18, 4) DEFAULT 0,
    BalAmount numeric(18, 4) DEFAULT 0);

-- The terminal's texts.
INSERT INTO Locale (LanguageISO, TextId, LocaleText) VALUES
    ('EN', 'SALES_TERMINAL', 'Sales Terminal'), ('EN', 'SALES_TERMINAL_OPTIONS', 'Terminal Options'),
    ('EN', 'SALE_PAYMENT', 'Sale Payment'), ('EN', 'ERR_ITEM_NOT_FOUND', 'No item has this barcode.'),
    ('EN', 'ERR_PAID_LESS_THAN_DUE', 'The amount paid is less than the total.'),
    ('EN', 'ERR_NO_ITEMS_SOLD', 'Add an item first.') ON CONFLICT DO NOTHING;

-- Sales lists: sales, sale returns, lay-by, quotations and their options, online orders.

-- The sale orders the sales list shows: the office and desk, the customer, the total, and who
-- made each and when.
ALTER TABLE SaleOrders ADD COLUMN IF NOT EXISTS AccountIdFK varchar(255);
ALTER TABLE SaleOrders ADD COLUMN IF NOT EXISTS GrandTotal numeric(18, 4) DEFAULT 0;
ALTER TABLE SaleOrders ADD COLUMN IF NOT EXISTS CreatedDate timestamp;
ALTER TABLE SaleOrders ADD COLUMN IF NOT EXISTS CreatedBy integer;
ALTER TABLE SaleOrders ADD COLUMN IF NOT EXISTS CreatedByName varchar(100);
ALTER TABLE SaleOrders ADD COLUMN IF NOT EXISTS OfficeIdFK integer;
ALTER TABLE SaleOrders ADD COLUMN IF NOT EXISTS SalesDeskIdFK integer;

CREATE TABLE IF NOT EXISTS SaleOrderReturns (
    SaleOrderReturnIdPK varchar(255) PRIMARY KEY,
    ReturnNumber varchar(50),
    SaleOrderIdFK varchar(255),
    AccountIdFK varchar(255),
    ReturnDate timestamp,
    ReturnTotal numeric(18, 4) DEFAULT 0,
    OfficeIdFK integer,
    SalesDeskIdFK integer,
    CreatedBy integer);

-- A sale on lay-by: the customer pays in parts by the expiry date; status 0 is outstanding.
CREATE TABLE IF NOT EXISTS SaleOrderOnLayby (
    SaleOrderOnLaybyIdPK varchar(255) PRIMARY KEY,
    InvoiceNumber varchar(50),
    AccountIdFK varchar(255),
    GrandTotal numeric(18, 4) DEFAULT 0,
    AmountPaid numeric(18, 4) DEFAULT 0,
    CreatedDate timestamp,
    CreatedBy integer,
    LaybyExpiryDate timestamp,
    LaybyStatusIdPK integer DEFAULT 0,
    OfficeIdFK integer,
    SalesDeskIdFK integer);

CREATE TABLE IF NOT EXISTS Quotations (
    QuotationIdPK varchar(255) PRIMARY KEY,
    QuotationNumber varchar(50),
    AccountIdFK varchar(255),
    QuotationDate timestamp,
    GrandTotal numeric(18, 4) DEFAULT 0,
    OfficeIdFK integer,
    SalesDeskIdFK integer,
    CreatedBy integer);

-- The items of a quotation, and the discounts applied to each (QuotationItemDiscountSelectionDialog).
CREATE TABLE IF NOT EXISTS QuotationItems (
    QuotationItemIdPK varchar(255) PRIMARY KEY,
    QuotationIdFK varchar(255),
    SerialNumber integer,
    ItemIdFK varchar(255),
    ItemName varchar(255),
    QuantityQuoted numeric(18, 4) DEFAULT 0,
    PricePerUnit numeric(18, 4) DEFAULT 0,
    ItemSubTotal numeric(18, 4) DEFAULT 0,
    ItemTotalDiscount numeric(18, 4) DEFAULT 0,
    ItemTaxableSubTotal numeric(18, 4) DEFAULT 0,
    ItemSpecialSaleType integer DEFAULT 0,
    HasCustomizedDiscountRules integer DEFAULT 0);

CREATE TABLE IF NOT EXISTS QuotationItemDiscounts (
    QuotationItemDiscountIdPK varchar(255) PRIMARY KEY,
    QuotationItemIdFK varchar(255),
    DiscountDefinitionIdFK varchar(255),
    DiscountTypeIdFK integer DEFAULT 0,
    DiscountAmountOrPercent numeric(18, 4) DEFAULT 0,
    UnitDiscountAmountCalculated numeric(18, 4) DEFAULT 0);

-- The orders placed online: by the office with its suppliers (IsMyOrder) or by customers with
-- the office.
CREATE TABLE IF NOT EXISTS OnlineOrders (
    OnlineOrderIdPK varchar(255) PRIMARY KEY,
    OrderNumber varchar(50),
    IsMyOrder boolean DEFAULT false,
    AccountIdFK varchar(255),
    OrderDate timestamp,
    OrderTotal numeric(18, 4) DEFAULT 0,
    OfficeIdFK integer,
    CreatedBy integer);

-- Customers and suppliers: the customers' and the suppliers' lists and editors.
-- The names of the customers' and the suppliers' lists' columns.
INSERT INTO Locale (LanguageISO, TextId, LocaleText) VALUES
    ('EN', 'ACCOUNT_NUMBER', 'Account Number'), ('EN', 'NAME', 'Name'), ('EN', 'ACCOUNT_CODE', 'Account Code') ON CONFLICT DO NOTHING;

-- Restaurant: menus, the floor and its tables, departments, the restaurant terminal and its orders.
-- The departments (kitchen, bar, ...) that menu items are sent to.
CREATE TABLE IF NOT EXISTS RestuDepartments (
    RestuDepartmentIdPK integer PRIMARY KEY,
    RestuDepartmentName varchar(100));

-- The menus: each menu (by name) holds categories, a category its items and its sub-categories,
-- a sub-category its items, each at its place (OrderId).
CREATE TABLE IF NOT EXISTS RestuMenuCategories (
    MenuCategoryIdPK integer PRIMARY KEY,
    MenuName varchar(100),
    MenuCategoryName varchar(100),
    OrderId integer DEFAULT 0);

CREATE TABLE IF NOT EXISTS RestuMenuItems (
    RestuMenuItemIdPK varchar(255) PRIMARY KEY,
    MenuCategoryIdFK integer,
    ItemIdFK varchar(255),
    ItemName varchar(255),
    OrderId integer DEFAULT 0,
    IsActive integer DEFAULT 1);

CREATE TABLE IF NOT EXISTS RestuMenuSubCategories (
    RestuMenuSubCategoryIdPK varchar(255) PRIMARY KEY,
    MenuCategoryIdFK integer,
    MenuSubCategoryId integer,
    MenuSubCategoryName varchar(100),
    OrderId integer DEFAULT 0,
    IsActive integer DEFAULT 1);

CREATE TABLE IF NOT EXISTS RestuMenuSubCategoryItems (
    RestuMenuSubCategoryItemIdPK varchar(255) PRIMARY KEY,
    MenuCategoryIdFK integer,
    MenuSubCategoryIdFK integer,
    ItemIdFK varchar(255),
    ItemName varchar(255),
    OrderId integer DEFAULT 0,
    IsActive integer DEFAULT 1);

-- The menus a user may sell from at the restaurant terminal.
CREATE TABLE IF NOT EXISTS UserRestuMenus (
    UserRestuMenuIdPK varchar(255) PRIMARY KEY,
    UserIdFK integer,
    MenuName varchar(100));

-- A restaurant order: its table, its state, its totals and what was paid; the waiter is the user
-- it is created by (CreatedBy, CreatedByName), whom a transfer replaces.
ALTER TABLE RestuOrders ADD COLUMN IF NOT EXISTS StartEndOfDayId varchar(255);
ALTER TABLE RestuOrders ADD COLUMN IF NOT EXISTS PaymentModeIdFK integer DEFAULT 0;
ALTER TABLE RestuOrders ADD COLUMN IF NOT EXISTS OrderSourceTypeIdFK integer DEFAULT 0;
ALTER TABLE RestuOrders ADD COLUMN IF NOT EXISTS OrderTypeIdFK integer DEFAULT 0;
ALTER TABLE RestuOrders ADD COLUMN IF NOT EXISTS RestuOrderStageIdFK integer DEFAULT 0;
ALTER TABLE RestuOrders ADD COLUMN IF NOT EXISTS RestuOrderStatusIdFK integer DEFAULT 0;
ALTER TABLE RestuOrders ADD COLUMN IF NOT EXISTS FloorId integer DEFAULT -1;
ALTER TABLE RestuOrders ADD COLUMN IF NOT EXISTS FloorName varchar(100);
ALTER TABLE RestuOrders ADD COLUMN IF NOT EXISTS TableOrRoomId integer DEFAULT -1;
ALTER TABLE RestuOrders ADD COLUMN IF NOT EXISTS TableOrRoomName varchar(100);
ALTER TABLE RestuOrders ADD COLUMN IF NOT EXISTS OrderSubTotal numeric(18, 4) DEFAULT 0;
ALTER TABLE RestuOrders ADD COLUMN IF NOT EXISTS GrandDiscountAmount numeric(18, 4) DEFAULT 0;
ALTER TABLE RestuOrders ADD COLUMN IF NOT EXISTS GrandTaxAmount numeric(18, 4) DEFAULT 0;
ALTER TABLE RestuOrders ADD COLUMN IF NOT EXISTS DeliveryCharges numeric(18, 4) DEFAULT 0;
ALTER TABLE RestuOrders ADD COLUMN IF NOT EXISTS Tip numeric(18, 4) DEFAULT 0;
ALTER TABLE RestuOrders ADD COLUMN IF NOT EXISTS ServiceChargesTotal numeric(18, 4) DEFAULT 0;
ALTER TABLE RestuOrders ADD COLUMN IF NOT EXISTS PaidSettled numeric(18, 4) DEFAULT 0;
ALTER TABLE RestuOrders ADD COLUMN IF NOT EXISTS CostOfGoodsSold numeric(18, 4) DEFAULT 0;
ALTER TABLE RestuOrders ADD COLUMN IF NOT EXISTS ModifiedBy integer;
ALTER TABLE RestuOrders ADD COLUMN IF NOT EXISTS ModifiedDate timestamp;

-- The lines of an order and the modifiers of each line.
ALTER TABLE RestuOrderItems ADD COLUMN IF NOT EXISTS RestuOrderIdFK varchar(255);
ALTER TABLE RestuOrderItems ADD COLUMN IF NOT EXISTS SerialNumber integer DEFAULT 0;
ALTER TABLE RestuOrderItems ADD COLUMN IF NOT EXISTS ItemCode varchar(100);
ALTER TABLE RestuOrderItems ADD COLUMN IF NOT EXISTS ItemName varchar(255);
ALTER TABLE RestuOrderItems ADD COLUMN IF NOT EXISTS QuantitySold numeric(18, 4) DEFAULT 0;
ALTER TABLE RestuOrderItems ADD COLUMN IF NOT EXISTS PricePerUnit numeric(18, 4) DEFAULT 0;
ALTER TABLE RestuOrderItems ADD COLUMN IF NOT EXISTS ItemSubTotal numeric(18, 4) DEFAULT 0;
ALTER TABLE RestuOrderItems ADD COLUMN IF NOT EXISTS ItemTotalDiscount numeric(18, 4) DEFAULT 0;
ALTER TABLE RestuOrderItems ADD COLUMN IF NOT EXISTS ItemTotalTax numeric(18, 4) DEFAULT 0;
ALTER TABLE RestuOrderItemModifiers ADD COLUMN IF NOT EXISTS RestuOrderIdFK varchar(255);
ALTER TABLE RestuOrderItemModifiers ADD COLUMN IF NOT EXISTS RestuOrderItemIdFK varchar(255);
ALTER TABLE RestuOrderItemModifiers ADD COLUMN IF NOT EXISTS SequenceNumber integer DEFAULT 0;
ALTER TABLE RestuOrderItemModifiers ADD COLUMN IF NOT EXISTS ItemCode varchar(100);
ALTER TABLE RestuOrderItemModifiers ADD COLUMN IF NOT EXISTS ItemName varchar(255);
ALTER TABLE RestuOrderItemModifiers ADD COLUMN IF NOT EXISTS QuantitySold numeric(18, 4) DEFAULT 0;
ALTER TABLE RestuOrderItemModifiers ADD COLUMN IF NOT EXISTS PricePerUnit numeric(18, 4) DEFAULT 0;
ALTER TABLE RestuOrderItemModifiers ADD COLUMN IF NOT EXISTS ItemSubTotal numeric(18, 4) DEFAULT 0;
ALTER TABLE RestuOrderItemModifiers ADD COLUMN IF NOT EXISTS ItemTotalDiscount numeric(18, 4) DEFAULT 0;
ALTER TABLE RestuOrderItemModifiers ADD COLUMN IF NOT EXISTS ItemTotalTax numeric(18, 4) DEFAULT 0;

-- What was given back of a restaurant order.
CREATE TABLE IF NOT EXISTS RestuOrderReturns (
    RestuOrderReturnIdPK varchar(255) PRIMARY KEY,
    ReturnNumber varchar(50),
    RestuOrderIdFK varchar(255),
    ReturnDate timestamp,
    ReturnTotal numeric(18, 4) DEFAULT 0,
    OfficeIdFK integer,
    SalesDeskIdFK integer,
    CreatedBy integer);

-- The restaurant's first department, the kitchen.
INSERT INTO RestuDepartments (RestuDepartmentIdPK, RestuDepartmentName) VALUES (1, 'Kitchen') ON CONFLICT DO NOTHING;


-- Property: the property floor, the front desk, stays and property sales.
-- The rooms (units) of the property, on their floors, each with its type and its rate a night.
CREATE TABLE IF NOT EXISTS PropertyUnits (
    PropertyUnitIdPK integer PRIMARY KEY,
    PropertyUnitName varchar(255),
    PropertyUnitTypeIdFK integer DEFAULT 0,
    FloorName varchar(255),
    RatePerNight numeric(18, 4) DEFAULT 0);

-- The price of one of a room service.
ALTER TABLE LSTPropertyServices ADD COLUMN IF NOT EXISTS ServicePrice numeric(18, 4) DEFAULT 0;

-- A stay in a unit that the front desk checked in: its nights, the room charge and the services
-- with their taxes, the total and what was paid.
CREATE TABLE IF NOT EXISTS PropertyReservations (
    PropertyReservationIdPK varchar(255) PRIMARY KEY,
    InvoiceNumber varchar(50),
    PropertyUnitIdFK integer,
    GuestName varchar(255),
    CheckInDate timestamp,
    CheckOutDate timestamp,
    Nights integer DEFAULT 0,
    RatePerNight numeric(18, 4) DEFAULT 0,
    RoomCharge numeric(18, 4) DEFAULT 0,
    RoomTax numeric(18, 4) DEFAULT 0,
    ServicesTotal numeric(18, 4) DEFAULT 0,
    ServicesTax numeric(18, 4) DEFAULT 0,
    GrandTotal numeric(18, 4) DEFAULT 0,
    AmountPaid numeric(18, 4) DEFAULT 0,
    PropertyReservationStatusIdFK integer DEFAULT 0,
    OfficeIdFK integer,
    SalesDeskIdFK integer,
    CreatedBy integer,
    CreatedDate timestamp);

CREATE TABLE IF NOT EXISTS PropertyReservationServices (
    PropertyReservationServiceIdPK varchar(255) PRIMARY KEY,
    PropertyReservationIdFK varchar(255),
    PropertyServiceIdFK integer,
    Quantity numeric(18, 4) DEFAULT 0,
    Price numeric(18, 4) DEFAULT 0,
    ServiceTotal numeric(18, 4) DEFAULT 0,
    ServiceTax numeric(18, 4) DEFAULT 0);

CREATE TABLE IF NOT EXISTS PropertyReservationPayments (
    PropertyReservationPaymentIdPK varchar(255) PRIMARY KEY,
    PropertyReservationIdFK varchar(255),
    PaymentMode integer,
    Amount numeric(18, 4) DEFAULT 0,
    CreatedBy integer,
    CreatedDate timestamp);

-- The messages of the front desk.
INSERT INTO Locale (LanguageISO, TextId, LocaleText) VALUES
    ('EN', 'ERR_PROPERTY_UNIT_NOT_SELECTED', 'Select the room.'),
    ('EN', 'ERR_GUEST_NAME_NOT_SPECIFIED', 'Enter the guest''s name.'),
    ('EN', 'ERR_STAY_NIGHTS_NOT_SPECIFIED', 'Enter one night or more.'),
    ('EN', 'ERR_PROPERTY_UNIT_OCCUPIED', 'The room is taken on these nights.'),
    ('EN', 'ERR_AMOUNT_PAID_LESS_THAN_TOTAL', 'The amount paid is less than the total.'),
    ('EN', 'ERR_PROPERTY_UNIT_NAME_NOT_SPECIFIED', 'Enter the room''s name.') ON CONFLICT DO NOTHING;

-- Tools: colour scheme, translations, SMS, barcodes, alerts, modules, integrations, online stores, help, database and program settings, licence view, about.
-- Reports: the report window and printing, item and purchase reports.
-- The names of the report dialogs' fields.
INSERT INTO Locale (LanguageISO, TextId, LocaleText) VALUES
    ('EN', 'FromDate', 'From Date'),
    ('EN', 'ToDate', 'To Date'),
    ('EN', 'StartDate', 'Start Date'),
    ('EN', 'EndDate', 'End Date'),
    ('EN', 'Date', 'Date'),
    ('EN', 'ORDER_TYPE', 'Order Type'),
    ('EN', 'SUPPLIER', 'Supplier'),
    ('EN', 'PURCHASE_ORDER_NUMBER', 'Purchase Order Number'),
    ('EN', 'REPORT_TYPE', 'Report Type'),
    ('EN', 'OFFICE', 'Office') ON CONFLICT DO NOTHING;

-- Sales reports: retail sales, lay-by and restaurant sales reports.
-- The items of a sale on lay-by, which it holds until it is paid.
CREATE TABLE IF NOT EXISTS SaleOrderOnLaybyItems (
    SaleOrderOnLaybyItemIdPK varchar(255) PRIMARY KEY,
    SaleOrderOnLaybyIdFK varchar(255),
    ItemIdFK varchar(255),
    QuantitySold numeric(18, 4) DEFAULT 0);
-- The names of the sales report dialogs' fields.
INSERT INTO Locale (LanguageISO, TextId, LocaleText) VALUES
    ('EN', 'SALES_DESK', 'Sales Desk'),
    ('EN', 'USER', 'User'),
    ('EN', 'CUSTOMER', 'Customer'),
    ('EN', 'LAYBY_STATUS', 'Lay-by Status'),
    ('EN', 'SALE_ORDER_NUMBER', 'Sale Order Number'),
    ('EN', 'ORDER_NUMBER', 'Order Number'),
    ('EN', 'SalesAndReturnsSeparately', 'Sales and returns separately') ON CONFLICT DO NOTHING;

-- Party reports: property, customers', suppliers' and fixed assets' reports.
-- The texts of the party reports and of their dialog.
INSERT INTO Locale (LanguageISO, TextId, LocaleText) VALUES
    ('EN', 'OPENING_BALANCE', 'Opening Balance'),
    ('EN', 'CUSTOMER', 'Customer'),
    ('EN', 'IN_HAND', 'In Hand'),
    ('EN', 'SOLD', 'Sold'),
    ('EN', 'SHOW_PURCHASE_PRICE', 'Show Purchase Price'),
    ('EN', 'SHOW_SALE_PRICE', 'Show Sale Price'),
    ('EN', 'ERR_SELECT_IN_HAND_OR_SOLD', 'Select those in hand, those sold or both.') ON CONFLICT DO NOTHING;

-- Accounting reports: expenses, discounts, sales taxes, financial statements, cash flows, transactions, activity and report layouts.

-- Branch screens: the head office's lists of the branches' stock, purchases and sales.

-- Branch reports: the head office's reports of the branches.
ALTER TABLE SaleOrders ADD COLUMN IF NOT EXISTS OrderTypeIdFK integer DEFAULT 0;

-- Seed rows.

INSERT INTO OrgOffices (OfficeIdPK, OfficeCode, OfficeName) VALUES (1, 'HO', 'Head Office') ON CONFLICT DO NOTHING;
INSERT INTO OrgOfficeSalesDesks (SalesDeskIdPK, OfficeIdFK, SalesDeskName) VALUES (1, 1, 'Sales Desk 1') ON CONFLICT DO NOTHING;
INSERT INTO UserRoles (RoleIdPK, RoleName) VALUES (1, 'Waiter') ON CONFLICT DO NOTHING;
INSERT INTO UserDesignations (DesignationIdPK, DesignationName) VALUES (1, 'Waiter') ON CONFLICT DO NOTHING;
-- The Admin signs in with the password Admin, and is asked to change it.
INSERT INTO UserProfile (ProfileIdPK, UserName, FullName, Password, IsActive, IsSystemAdmin, PasswordChangeRequired, OfficeIdFK)
    VALUES (1, 'Admin', 'Administrator', encode(sha256(convert_to('admin:Admin', 'UTF8')), 'hex'), true, true, true, 1) ON CONFLICT DO NOTHING;

INSERT INTO Countries (CountryIdPK, CountryName) VALUES
    ('AE', 'United Arab Emirates'), ('AU', 'Australia'), ('BD', 'Bangladesh'), ('CA', 'Canada'), ('CN', 'China'),
    ('DE', 'Germany'), ('FR', 'France'), ('GB', 'United Kingdom'), ('IN', 'India'), ('MY', 'Malaysia'),
    ('PK', 'Pakistan'), ('QA', 'Qatar'), ('SA', 'Saudi Arabia'), ('SE', 'Sweden'), ('TR', 'Turkey'),
    ('US', 'United States') ON CONFLICT DO NOTHING;

INSERT INTO Locale (LanguageISO, TextId, LocaleText) VALUES
    ('EN', 'SIGN_IN', 'Sign In'),
    ('EN', 'SIGN_IN_ID', 'Sign In ID'),
    ('EN', 'PASSWORD', 'Password'),
    ('EN', 'CANCEL', 'Cancel') ON CONFLICT DO NOTHING;

INSERT INTO OrderDeliveryStatus (OrderDeliveryStatusIdPK, OrderDeliveryStatusName) VALUES
    (1, 'Pending'), (2, 'Dispatched'), (3, 'Delivered'), (4, 'Cancelled') ON CONFLICT DO NOTHING;

-- Customer conditions of the discount rules (CConstants.LP_DISCOUNT_CONDITIONS_*).
INSERT INTO LSTConditions (ConditionIdPK, ConditionTypeIdFK, ConditionName) VALUES
    (0, 1, 'Any'),
    (1, 1, 'Specific products'),
    (2, 1, 'Products by advanced options'),
    (3, 1, 'Non-member customers'),
    (4, 1, 'Member customers'),
    (5, 1, 'Employees') ON CONFLICT DO NOTHING;

-- The chart of accounts; POSConstants.ACCOUNT_* name these accounts.
INSERT INTO AccountingMainHeads (MainHeadIdPK, MainHeadCode, MainHeadTextId, MainHeadName) VALUES
    (1, '1', 'ASSETS', 'Assets'),
    (2, '2', 'LIABILITIES', 'Liabilities'),
    (3, '3', 'EQUITY', 'Equity'),
    (4, '4', 'REVENUE', 'Revenue'),
    (5, '5', 'EXPENSES', 'Expenses') ON CONFLICT DO NOTHING;

INSERT INTO AccountingSubHeads (SubHeadIdPK, MainHeadIdFK, SubHeadCode, SubHeadTextId, SubHeadName) VALUES
    (1, 1, '1.1', 'CURRENT_ASSETS', 'Current Assets'),
    (2, 2, '2.1', 'CURRENT_LIABILITIES', 'Current Liabilities'),
    (3, 3, '3.1', 'OWNERS_EQUITY', 'Owners Equity'),
    (4, 4, '4.1', 'SALES_REVENUE', 'Sales Revenue'),
    (5, 5, '5.1', 'OPERATING_EXPENSES', 'Operating Expenses'),
    (6, 5, '5.2', 'COST_OF_SALES', 'Cost Of Sales') ON CONFLICT DO NOTHING;

INSERT INTO Accounts (AccountIdPK, SubHeadIdFK, AccountCode, AccountNumber, AccountName) VALUES
    ('10000000-1000-1000-0000-000000000000', 1, '1.1.1', '1.1.1', 'Cash'),
    ('10000000-1000-2000-0000-000000000000', 1, '1.1.2', '1.1.2', 'Inventories'),
    ('10000000-1000-3000-0000-000000000000', 1, '1.1.3', '1.1.3', 'Sales Tax Receivable'),
    ('10000000-1000-4000-0000-000000000000', 1, '1.1.4', '1.1.4', 'Head Office'),
    ('20000000-1000-1000-0000-000000000000', 2, '2.1.1', '2.1.1', 'Sales Tax Payable'),
    ('20000000-1000-2000-0000-000000000000', 2, '2.1.2', '2.1.2', 'Advances From Owner Cash Float'),
    ('20000000-1000-3000-0000-000000000000', 2, '2.1.3', '2.1.3', 'Tip'),
    ('30000000-1000-1000-0000-000000000000', 3, '3.1.1', '3.1.1', 'Owners Capital'),
    ('40000000-1000-1000-0000-000000000000', 4, '4.1.1', '4.1.1', 'Sales'),
    ('40000000-1000-2000-0000-000000000000', 4, '4.1.2', '4.1.2', 'Service Charges'),
    ('40000000-1000-3000-0000-000000000000', 4, '4.1.3', '4.1.3', 'Delivery Services'),
    ('40000000-1000-4000-0000-000000000000', 4, '4.1.4', '4.1.4', 'Sale Discounts'),
    ('40000000-1000-5000-0000-000000000000', 4, '4.1.5', '4.1.5', 'Coupon Discounts'),
    ('50000000-1000-1000-0000-000000000000', 5, '5.1.1', '5.1.1', 'Cash Short Over'),
    ('50000000-1000-2000-0000-000000000000', 5, '5.1.2', '5.1.2', 'Marketing And Promotion'),
    ('50000000-1000-3000-0000-000000000000', 5, '5.1.3', '5.1.3', 'Items NonStock Purchases'),
    ('50000000-2000-1000-0000-000000000000', 6, '5.2.1', '5.2.1', 'Cost Of Goods And Services Sold') ON CONFLICT DO NOTHING;

-- The sub heads of the customers' and the suppliers' accounts (POSConstants.SUBHEAD_*), and the
-- tax withheld from salaries and wages.
INSERT INTO AccountingSubHeads (SubHeadIdPK, MainHeadIdFK, SubHeadCode, SubHeadTextId, SubHeadName) VALUES
    (7, 1, '1.2', 'ACCOUNTS_RECEIVABLE', 'Accounts Receivable'),
    (8, 2, '2.2', 'ACCOUNTS_PAYABLE', 'Accounts Payable') ON CONFLICT DO NOTHING;
INSERT INTO Accounts (AccountIdPK, SubHeadIdFK, AccountCode, AccountNumber, AccountName) VALUES
    ('20000000-1000-4000-0000-000000000000', 2, '2.1.4', '2.1.4', 'Salaries And Wages Tax Payable') ON CONFLICT DO NOTHING;

-- The foreign currencies an office holds, at their worth in the local currency
-- (POSConstants.ACCOUNT_Foreign_Currencies), and the message of a withdrawal beyond the stock.
INSERT INTO Accounts (AccountIdPK, SubHeadIdFK, AccountCode, AccountNumber, AccountName) VALUES
    ('10000000-1000-5000-0000-000000000000', 1, '1.1.5', '1.1.5', 'Foreign Currencies') ON CONFLICT DO NOTHING;
INSERT INTO Locale (LanguageISO, TextId, LocaleText) VALUES
    ('EN', 'ERR_ITEM_QUANTITY_MORE_THAN_STOCK', 'The quantity is more than the stock.') ON CONFLICT DO NOTHING;

-- The units of measure and the identity documents that a new database offers.
INSERT INTO UnitOfMeasures (UnitOfMeasureIdPK, UnitOfMeasureName) VALUES
    (1, 'Piece'), (2, 'Kilogram'), (3, 'Litre'), (4, 'Metre') ON CONFLICT DO NOTHING;
INSERT INTO LSTIdentityTypes (IdentityTypeIdPK, IdentityTypeName) VALUES
    (1, 'National Identity Card'), (2, 'Passport'), (3, 'Driving Licence') ON CONFLICT DO NOTHING;

-- The rule sets (enRuleSet), all in force, and the names of the tax and discount types
-- (enTaxType; CConstants.LP_DISCOUNT_DEFINITION_TYPE_*).
INSERT INTO RuleSets (RuleSetIdPK, RuleSetName, IsActive) VALUES
    (1, 'Item sale tax', true), (2, 'Invoice sale tax', true), (3, 'Room sale tax', true),
    (4, 'Item purchase tax', true), (5, 'Invoice discount', true), (6, 'Item discount', true),
    (7, 'Customer invoice discount', true), (8, 'Customer item discount', true),
    (9, 'Discount coupons', true), (10, 'Profit margins', true) ON CONFLICT DO NOTHING;
INSERT INTO LSTTaxTypes (TaxTypeIdPK, TaxTypeName) VALUES
    (1, 'Added to the price'), (2, 'Included in the price') ON CONFLICT DO NOTHING;
INSERT INTO LSTDiscountTypes (DiscountTypeIdPK, DiscountTypeName) VALUES
    (1, 'Fixed amount'), (2, 'Percent') ON CONFLICT DO NOTHING;

-- The messages of a transfer posted twice and of an imported account number that is taken.
INSERT INTO Locale (LanguageISO, TextId, LocaleText) VALUES
    ('EN', 'ERR_TRANSFER_ALREADY_POSTED', 'The transfer is already posted.'),
    ('EN', 'ERR_ACCOUNT_NUMBER_EXISTS', 'An account with this number already exists.') ON CONFLICT DO NOTHING;

-- The name of the inventory audit's reference number, which its message of an empty field shows.
INSERT INTO Locale (LanguageISO, TextId, LocaleText) VALUES
    ('EN', 'REFERENCE_NUMBER', 'Reference Number') ON CONFLICT DO NOTHING;

-- The names of the item and product editors' fields.
INSERT INTO Locale (LanguageISO, TextId, LocaleText) VALUES
    ('EN', 'ITEM_CODE', 'Item Code'), ('EN', 'ITEM_NAME', 'Item Name'), ('EN', 'DESCRIPTION', 'Description'),
    ('EN', 'UNIT_OF_MEASURE', 'Unit Of Measure'), ('EN', 'PURCHASE_PRICE', 'Purchase Price'),
    ('EN', 'SELLING_PRICE', 'Selling Price'), ('EN', 'REORDER_LEVEL', 'Re-order Level'), ('EN', 'DEPARTMENT', 'Department'),
    ('EN', 'SECTION', 'Section'), ('EN', 'CATEGORY', 'Category'), ('EN', 'SUB_CATEGORY', 'Sub Category'),
    ('EN', 'BRAND', 'Brand'), ('EN', 'MANUFACTURER', 'Manufacturer'),
    ('EN', 'PRICE_INCLUSIVE_SALE_TAXES', 'Price includes sale taxes'), ('EN', 'ACTIVE', 'Active'),
    ('EN', 'PRODUCT_CODE', 'Product Code'), ('EN', 'COLOR', 'Color'), ('EN', 'SIZE', 'Size'),
    ('EN', 'VARIANTS', 'Variants'), ('EN', 'NORMAL_ITEM', 'Normal item'),
    ('EN', 'ITEM_WITH_VARIANTS', 'Product with variants') ON CONFLICT DO NOTHING;
