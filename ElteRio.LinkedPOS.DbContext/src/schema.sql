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

-- The texts of the screens, menus, headings and grid columns, by the ids that the designers and the code
-- look up without a default.
INSERT INTO Locale (LanguageISO, TextId, LocaleText) VALUES
    ('EN', 'ABOUT', 'About'), ('EN', 'ACCOUNT', 'Account'), ('EN', 'ACCOUNTING', 'Accounting'),
    ('EN', 'ACCOUNTING_TRANSACTIONS_REPORT', 'Accounting Transactions Report'),
    ('EN', 'ACCOUNTING_OPTIONS', 'Accounting Options'), ('EN', 'ACCOUNTS', 'Accounts'),
    ('EN', 'ACCOUNT_NAME', 'Account Name'), ('EN', 'ACCOUNT_NO', 'Account No'),
    ('EN', 'ACCOUNT_TITLE', 'Account Title'), ('EN', 'ACTIVITY_REPORT', 'Activity Report'), ('EN', 'ADD', 'Add'),
    ('EN', 'ADDRESS', 'Address'), ('EN', 'ADD_CATEGORY', 'Add Category'), ('EN', 'ADD_FLOOR', 'Add Floor'),
    ('EN', 'ADD_ITEM', 'Add Item'), ('EN', 'ADD_SUB_CATEGORY', 'Add Sub Category'), ('EN', 'ADD_TABLE', 'Add Table'),
    ('EN', 'ALERTS_AND_NOTIFICATIONS', 'Alerts And Notifications'), ('EN', 'ALERT_TYPE', 'Alert Type'),
    ('EN', 'ALLOW_OVER_SELLING', 'Sell more than the stock'), ('EN', 'AMOUNT', 'Amount'),
    ('EN', 'AMOUNT_OR_PERCENT', 'Amount Or Percent'), ('EN', 'AMOUNT_PAID', 'Amount Paid'),
    ('EN', 'APPLIED_ON', 'Applied On'), ('EN', 'APPLIES_TO', 'Applies To'), ('EN', 'APPROVE', 'Approve'),
    ('EN', 'APPROVED_BY', 'Approved By'), ('EN', 'APPROVED_BY_COMMENTS', 'Approved By Comments'),
    ('EN', 'APPROVED_DATE', 'Approved Date'), ('EN', 'AUDIT_OPTIONS', 'Audit Options'),
    ('EN', 'AUTO_ORDER', 'Auto Order'), ('EN', 'AUTO_ORDERS', 'Auto-orders'), ('EN', 'AVAILABLE', 'Available'),
    ('EN', 'AVAILABLE_QUANTITY', 'Available Quantity'), ('EN', 'BACKUP_DAY', 'Backup Day'),
    ('EN', 'BACKUP_DIRECTORY', 'Backup Directory'), ('EN', 'BACKUP_NOW', 'Backup Now'),
    ('EN', 'BACKUP_SCHEDULE', 'Backup Schedule'), ('EN', 'BACKUP_SELECTED_TIME', 'Backup Selected Time'),
    ('EN', 'BACKUP_TIME', 'Backup Time'), ('EN', 'BALANCE', 'Balance'), ('EN', 'BALANCE_SHEET', 'Balance Sheet'),
    ('EN', 'BANK', 'Bank'), ('EN', 'BANKS', 'Banks'), ('EN', 'BANK_ACCOUNTS', 'Bank Accounts'),
    ('EN', 'BARCODE', 'Barcode'), ('EN', 'BASIC', 'Basic'), ('EN', 'BLACK', 'Black'), ('EN', 'BLUE', 'Blue'),
    ('EN', 'BRANCHES', 'Branches'), ('EN', 'BRANCHES_INVENTORY', 'Branches Inventory'),
    ('EN', 'BRANCHES_SALES_SUMMARY', 'Branches Sales Summary'), ('EN', 'BRANCH_INVENTORY', 'Branch Inventory'),
    ('EN', 'BRANCH_OPERATIONS', 'Branch Operations'), ('EN', 'BRANCH_STOCK', 'Branch Stock'),
    ('EN', 'BUSINESS_NAME', 'Business Name'), ('EN', 'BUSINESS_RULES', 'Business Rules'),
    ('EN', 'BUSINESS_TYPE', 'Business Type'), ('EN', 'CALCULATE', 'Calculate'), ('EN', 'CALCULATOR', 'Calculator'),
    ('EN', 'CANCELLED_BY_COMMENTS', 'Cancelled By Comments'), ('EN', 'CARD_ISSUER', 'Card Issuer'),
    ('EN', 'CASH', 'Cash'), ('EN', 'CASH_FLOW_STATEMENT', 'Cashflow Statement'),
    ('EN', 'CASH_OVER_SHORT', 'Cash Over (+) / Short (-)'), ('EN', 'CHANGE', 'Change'),
    ('EN', 'CHART_OF_ACCOUNTS', 'Chart Of Accounts'), ('EN', 'CHECK_IN', 'Check In'),
    ('EN', 'CHECK_IN_DATE', 'Check-in Date'), ('EN', 'CITY', 'City'), ('EN', 'CLEAR', 'Clear'),
    ('EN', 'CLOSE', 'Close'), ('EN', 'CODE', 'Code'), ('EN', 'COLOR_SCHEME', 'Color Scheme'),
    ('EN', 'COL_BRAND', 'Brand'), ('EN', 'COL_CATEGORY', 'Category'), ('EN', 'COL_CODE', 'Item Code'),
    ('EN', 'COL_COLOR', 'Color'), ('EN', 'COL_DEPARTMENT', 'Department'), ('EN', 'COL_DESCRIPTION', 'Description'),
    ('EN', 'COL_EXTERNAL_CODE', 'External Code'), ('EN', 'COL_FORMULA', 'Formula'),
    ('EN', 'COL_FOR_AGE_GP', 'For Age Group'), ('EN', 'COL_FOR_GNDR_GP', 'For Gender Group'),
    ('EN', 'COL_FOR_SEASON', 'For Season'), ('EN', 'COL_INGREDIENTS', 'Ingredients'),
    ('EN', 'COL_INTL_ITEM_CODE', 'International Item Code'), ('EN', 'COL_INT_ITEM_CODE', 'Internal Item Code'),
    ('EN', 'COL_IN_SHOP', 'In Shop'), ('EN', 'COL_IN_STOREROOM', 'In Storeroom'),
    ('EN', 'COL_ITEM_CODE', 'Item Code'), ('EN', 'COL_MANUFACTURER', 'Manufacturer'), ('EN', 'COL_NAME', 'Item Name'),
    ('EN', 'COL_PRICE_INC_PURCH_TAX', 'Price Incl. Purchase Tax'),
    ('EN', 'COL_PRICE_INC_SALE_TAX', 'Price Incl. Sale Tax'), ('EN', 'COL_PROPERTY1', 'Property 1'),
    ('EN', 'COL_PROPERTY2', 'Property 2'), ('EN', 'COL_PROPERTY3', 'Property 3'),
    ('EN', 'COL_PROPERTY4', 'Property 4'), ('EN', 'COL_PROPERTY5', 'Property 5'),
    ('EN', 'COL_PROPERTY6', 'Property 6'), ('EN', 'COL_PURCHASE_PRICE', 'Purchase Price'),
    ('EN', 'COL_QUALITY_GP', 'Quality Group'), ('EN', 'COL_RACK', 'Rack'), ('EN', 'COL_SEARCH_TAGS', 'Search Tags'),
    ('EN', 'COL_SECTION', 'Section'), ('EN', 'COL_SELL_PRICE', 'Sell Price'), ('EN', 'COL_SEQ_NO', 'Sequence No'),
    ('EN', 'COL_SER_NO1', 'Serial No 1'), ('EN', 'COL_SER_NO2', 'Serial No 2'), ('EN', 'COL_SER_NO3', 'Serial No 3'),
    ('EN', 'COL_SIZE', 'Size'), ('EN', 'COL_SKU', 'SKU'), ('EN', 'COL_STATUS', 'Status'),
    ('EN', 'COL_STOCK_AVAILABLE', 'Stock Available'), ('EN', 'COL_SUBCATEGORY', 'Sub Category'),
    ('EN', 'COL_UOM', 'Unit Of Measure'), ('EN', 'COMMENTS', 'Comments'), ('EN', 'COMPLETE', 'Complete'),
    ('EN', 'COMPLETED_BY', 'Completed By'), ('EN', 'COMPLETED_BY_COMMENTS', 'Completed By Comments'),
    ('EN', 'COMPLETED_DATE', 'Completed Date'), ('EN', 'COMPUTER', 'Computer'),
    ('EN', 'CONFIRM_PASSWORD', 'Confirm Password'), ('EN', 'CONGRATULATIONS', 'Congratulations'),
    ('EN', 'CONTACT_PERSON_NAME', 'Contact Person Name'), ('EN', 'COST_PRICE', 'Cost Price'),
    ('EN', 'COUNTED_CASH', 'Cash Counted'), ('EN', 'COUNTRY', 'Country'), ('EN', 'COUPON_NO', 'Coupon No'),
    ('EN', 'CREATED_BY', 'Created By'), ('EN', 'CREATED_BY_COMMENTS', 'Created By Comments'),
    ('EN', 'CREATED_DATE', 'Created Date'), ('EN', 'CREDIT', 'Credit'), ('EN', 'CREDITCARD', 'Credit Card'),
    ('EN', 'CREDIT_CARD', 'Credit Card'), ('EN', 'CREDIT_CARDS', 'Credit Cards'),
    ('EN', 'CREDIT_CARD_ACCOUNTS', 'Credit Card Accounts'), ('EN', 'CURRENCY', 'Currency'),
    ('EN', 'CUSTOMERS', 'Customers'), ('EN', 'CUSTOMERS_CREDIT_REPORT', 'Customers Credit Report'),
    ('EN', 'CUSTOMERS_REPORTS', 'Customers Reports'),
    ('EN', 'CUSTOMER_DETAILED_STATEMENT', 'Customer Detailed Statement'),
    ('EN', 'CUSTOMER_DISCOUNT_RULES', 'Customer Discount Rules'),
    ('EN', 'CUSTOMER_ITEM_DISCOUNT_RULES', 'Customer Item Discount Rules'),
    ('EN', 'CUSTOMER_LEDGER', 'Customer Ledger'), ('EN', 'CUSTOMER_ORDERS', 'Customer Orders'),
    ('EN', 'CUSTOMER_REPORT', 'Customer Report'), ('EN', 'CUSTOMER_SALE_ORDERS', 'Customer Sale Orders'),
    ('EN', 'CUSTOMER_STATEMENT', 'Customer Statement'), ('EN', 'DARAZ', 'Daraz'),
    ('EN', 'DARAZ_API_KEY', 'Daraz API Key'), ('EN', 'DARAZ_API_URL', 'Daraz API URL'),
    ('EN', 'DARAZ_USER_ID', 'Daraz User ID'), ('EN', 'DARK', 'Dark'), ('EN', 'DATABASE', 'Database'),
    ('EN', 'DATE_RANGE', 'Date Range'), ('EN', 'DAY_CASH_FLOW_STATEMENT', 'Day Cashflow Statement'),
    ('EN', 'DBMS_TYPE', 'DBMS Type'), ('EN', 'DB_HOST', 'DB Host'), ('EN', 'DB_PASSWORD', 'DB Password'),
    ('EN', 'DB_USER', 'DB User'), ('EN', 'DEBIT', 'Debit'), ('EN', 'DEBITCARD', 'Debit Card'),
    ('EN', 'DEBIT_CARD', 'Debit Card'), ('EN', 'DEBIT_CARDS', 'Debit Cards'),
    ('EN', 'DEBIT_CARD_ACCOUNTS', 'Debit Card Accounts'), ('EN', 'DEFAULT', 'Default'),
    ('EN', 'DELETE_ITEM', 'Delete Item'), ('EN', 'DELIVERY_CHARGES', 'Delivery Charges'),
    ('EN', 'DELIVERY_ORDERS', 'Delivery Orders'), ('EN', 'DELIVERY_ORDERS_LIST', 'Delivery Orders List'),
    ('EN', 'DELIVERY_RIDER', 'Delivery Rider'), ('EN', 'DEPARTMENTS', 'Departments'),
    ('EN', 'DEPARTMENT_NAME', 'Department Name'), ('EN', 'DEPOSITS_SENT_BY_BRANCHES', 'Deposits Sent By Branches'),
    ('EN', 'DEPOSITS_SENT_TO_HEAD_OFFICE', 'Deposits Sent To Head Office'), ('EN', 'DEPOSIT_ITEMS', 'Deposit Items'),
    ('EN', 'DESIGNATION', 'Designation'), ('EN', 'DETAIL', 'Detail'), ('EN', 'DETAILS', 'Details'),
    ('EN', 'DISCOUNT', 'Discount'), ('EN', 'DISCOUNTS_REPORT', 'Discounts Report'),
    ('EN', 'DISCOUNT_COUPONS_ISSUED', 'Discount Coupons Issued'),
    ('EN', 'DISCOUNT_COUPON_RULES', 'Discount Coupon Rules'), ('EN', 'DISCOUNT_RULES', 'Discount Rules'),
    ('EN', 'DISCOUNT_TYPE', 'Discount Type'),
    ('EN', 'DO_NOT_ALLOW_SALES_AFTER_END_OF_DAY', 'No sales after the user has ended the day'),
    ('EN', 'DRAWING', 'Drawing'), ('EN', 'DUE', 'Due'), ('EN', 'EFT', 'EFT'), ('EN', 'EFT_SOURCE', 'EFT Source'),
    ('EN', 'EFT_SOURCES', 'EFT Sources'), ('EN', 'EMAIL', 'Email'), ('EN', 'EMPLOYEE_NO', 'Employee No'),
    ('EN', 'ENABLE_DEPOSIT_ITEMS', 'Use deposit items'),
    ('EN', 'ENABLE_REGISTER_START_END_OF_DAY', 'Start and end the register''s day'), ('EN', 'ENDED_BY', 'Ended By'),
    ('EN', 'ENDED_ON', 'Ended On'), ('EN', 'ENDS_ON', 'Ends On'), ('EN', 'END_OF_DAY', 'End of Day'),
    ('EN', 'ENGLISH_TEXT', 'English'), ('EN', 'EQUAL_SPLIT', 'Equal Split'),
    ('EN', 'EXCHANGED_AMOUNT', 'Exchanged Amount'), ('EN', 'EXCHANGE_RATE', 'Exchange Rate'), ('EN', 'EXIT', 'Exit'),
    ('EN', 'EXPECTED_CASH', 'Cash Expected'), ('EN', 'EXPENSES', 'Expenses'),
    ('EN', 'EXPENSES_REPORT', 'Expenses Report'), ('EN', 'EXPIRY_DATE', 'Expiry Date'), ('EN', 'EXPORT', 'Export'),
    ('EN', 'FACE', 'Face'), ('EN', 'FAX', 'Fax'), ('EN', 'FIELD', 'Field'), ('EN', 'FILE_COLUMN', 'File Column'),
    ('EN', 'FILE_NAME', 'File Name'), ('EN', 'FINANCIAL_STATEMENTS', 'Financial Statements'),
    ('EN', 'FINGER', 'Finger'), ('EN', 'FIRST_ROW_CONTAINS_COLUMN_HEADERS', 'First row contains column headers'),
    ('EN', 'FIXED', 'Fixed'), ('EN', 'FLOOR', 'Floor'), ('EN', 'FLOOR_LAYOUT', 'Floor Layout'),
    ('EN', 'FORCE_REGISTER_START_END_OF_DAY', 'Always ask to start the register''s day'),
    ('EN', 'FOREIGN_CURRENCY', 'Foreign Currency'), ('EN', 'FOREIGN_CURRENCY_LEDGER', 'Foreign Currency Ledger'),
    ('EN', 'FOREIGN_CURRENCY_STOCK', 'Foreign Currency Stock'), ('EN', 'FROM_DATE', 'From Date'),
    ('EN', 'FROM_OFFICE', 'From Office'), ('EN', 'FRONT_DESK', 'Front Desk'), ('EN', 'GET_LICENSE', 'Get License'),
    ('EN', 'GIFT', 'Gift'), ('EN', 'GRAND_TOTAL', 'Grand Total'), ('EN', 'GREEN', 'Green'),
    ('EN', 'GREETINGS_TEXT', 'Greetings'), ('EN', 'GROUP', 'Group'), ('EN', 'GUESTS', 'Guests'),
    ('EN', 'GUEST_NAME', 'Guest Name'), ('EN', 'HEAD_OFFICE_WEBSITE', 'Head Office Website'), ('EN', 'HELP', 'Help'),
    ('EN', 'ID', 'ID'), ('EN', 'IDENTITY_DOCUMENT_TYPE', 'Identity Document Type'),
    ('EN', 'IDENTITY_DOCUMENT_TYPES', 'Identity Document Types'), ('EN', 'IMPORT', 'Import'),
    ('EN', 'IMPORT_ITEMS', 'Import Items'), ('EN', 'INCOME_STATEMENT', 'Income Statement'),
    ('EN', 'INTEGRATION', 'Integration'), ('EN', 'INVENTORY', 'Inventory'),
    ('EN', 'INVENTORY_AUDIT', 'Inventory Audit'), ('EN', 'INVESTMENT', 'Investment'),
    ('EN', 'INVOICE_DISCOUNT_RULES', 'Invoice Discount Rules'), ('EN', 'INVOICE_NUMBER', 'Invoice Number'),
    ('EN', 'INVOICE_SALE_TAX_RULES', 'Invoice Sale Tax Rules'), ('EN', 'INVOICE_TAX_RULES', 'Invoice Tax Rules'),
    ('EN', 'IN_SHOP', 'In Shop'), ('EN', 'IN_STOREROOM', 'In Storeroom'), ('EN', 'ITEM', 'Item'),
    ('EN', 'ITEMS', 'Items'), ('EN', 'ITEMS_EXPIRY', 'Items Expiry'),
    ('EN', 'ITEMS_EXPIRY_BY_DATE', 'Items Expiry By Date'), ('EN', 'ITEMS_LIST', 'Items List'),
    ('EN', 'ITEMS_MOVEMENT', 'Items Movement'), ('EN', 'ITEMS_NON_STOCK', 'Non Stock Items'),
    ('EN', 'ITEMS_NON_STOCK_LIST', 'Items (Non-Stock) List'), ('EN', 'ITEMS_PURCHASES', 'Items Purchases'),
    ('EN', 'ITEMS_PURCHASES_BY_DATE', 'Items Purchases By Date'),
    ('EN', 'ITEMS_PURCHASES_BY_HOUR', 'Items Purchases By Hour'), ('EN', 'ITEMS_REPORTS', 'Items Reports'),
    ('EN', 'ITEMS_SALES', 'Items Sales'), ('EN', 'ITEMS_SALES_AND_RETURNS', 'Items Sales And Sale Returns'),
    ('EN', 'ITEMS_SALES_AND_RETURNS_BY_DATE', 'Items Sales And Returns By Date'),
    ('EN', 'ITEMS_SALES_AND_RETURNS_BY_HOUR', 'Items Sales And Returns By Hour'),
    ('EN', 'ITEMS_SALES_BY_DATE', 'Items Sales By Date'), ('EN', 'ITEMS_SALES_BY_HOUR', 'Items Sales By Hour'),
    ('EN', 'ITEMS_SPLIT', 'Items Split'), ('EN', 'ITEMS_STOCK', 'Items Stock'),
    ('EN', 'ITEMS_UNDER_STOCK', 'Items Under Stock'), ('EN', 'ITEM_BRANDS', 'Item Brands'),
    ('EN', 'ITEM_CATEGORIES', 'Item Categories'), ('EN', 'ITEM_DEPARTMENTS', 'Item Departments'),
    ('EN', 'ITEM_DISCOUNT_RULES', 'Item Discount Rules'),
    ('EN', 'ITEM_PURCHASE_TAX_RULES', 'Item Purchase Tax Rules'),
    ('EN', 'ITEM_SALE_TAX_RULES', 'Item Sale Tax Rules'), ('EN', 'ITEM_SECTIONS', 'Item Sections'),
    ('EN', 'ITEM_STOCK_BATCHES', 'Item Stock Batches'),
    ('EN', 'ITEM_STOCK_NOT_AVAILABLE', 'Item Stock Not Available'),
    ('EN', 'ITEM_SUB_CATEGORIES', 'Item Sub Categories'), ('EN', 'ITEM_TAX_RULES', 'Item Tax Rules'),
    ('EN', 'ITEM_TYPE', 'Item Type'), ('EN', 'ITEM_VARIANT_PROPERTIES', 'Item Variant Properties'),
    ('EN', 'LABELS', 'Labels'), ('EN', 'LANGUAGE', 'Language'), ('EN', 'LAST_12_MONTHS', 'Last 12 Months'),
    ('EN', 'LAST_6_MONTHS', 'Last 6 Months'), ('EN', 'LAYBY_ITEMS_STOCK', 'Layby Items Stock'),
    ('EN', 'LAYBY_LIST', 'Layby List'), ('EN', 'LAYBY_OVERDUE_LIST', 'Lay-by Overdue List'),
    ('EN', 'LAYBY_REPORTS', 'Lay-by Reports'), ('EN', 'LAYBY_SALES', 'Lay-by Sales'), ('EN', 'LEDGER', 'Ledger'),
    ('EN', 'LICENSE', 'License'), ('EN', 'LICENSE_EXPIRY', 'License Expiry'), ('EN', 'LIGHT', 'Light'),
    ('EN', 'LIMIT', 'Limit'), ('EN', 'LINKEDPOS', 'LinkedPOS'), ('EN', 'LISTS', 'Lists'), ('EN', 'LOCAL', 'Local'),
    ('EN', 'LOOKUP', 'Lookup'), ('EN', 'MAIN_HEAD', 'Main Head'),
    ('EN', 'MANAGE_INTEGRATIONS___', 'Manage Integrations...'), ('EN', 'MANAGE_MODULES___', 'Manage Modules...'),
    ('EN', 'MANUFACTURERS', 'Manufacturers'), ('EN', 'MENU_DESIGNER', 'Menu Designer'),
    ('EN', 'MENU_ITEM_PROPERTIES', 'Menu Item Properties'), ('EN', 'MENU_NAME', 'Menu Name'),
    ('EN', 'MERGE_SAME_ITEMS_IN_SALE_ORDER', 'Add an item scanned again to its line'), ('EN', 'MESSAGE', 'Message'),
    ('EN', 'MINIMUM_SALE', 'Minimum Sale'), ('EN', 'MOBILE', 'Mobile'), ('EN', 'MOBILEMONEY', 'Mobile Money'),
    ('EN', 'MOBILE_MONEY_ACCOUNTS', 'Mobile Money Accounts'),
    ('EN', 'MOBILE_MONEY_PROVIDER', 'Mobile Money Provider'),
    ('EN', 'MOBILE_MONEY_PROVIDERS', 'Mobile Money Providers'), ('EN', 'MOVE_DOWN', 'Move Down'),
    ('EN', 'MOVE_UP', 'Move Up'), ('EN', 'MSC', 'MSC'), ('EN', 'MY_ORDERS', 'My Orders'),
    ('EN', 'NATURE_OF_BUSINESS', 'Nature Of Business'), ('EN', 'NEW_ITEM', 'New Item'),
    ('EN', 'NEW_PASSWORD', 'New Password'), ('EN', 'NEW_ROOM', 'New Room'), ('EN', 'NEXT', 'Next'),
    ('EN', 'NIGHTS', 'Nights'), ('EN', 'NORMAL', 'Normal'), ('EN', 'OFFICES', 'Offices'),
    ('EN', 'OFFICE_BLUE', 'Office Blue'), ('EN', 'OFFICE_GREEN', 'Office Green'),
    ('EN', 'OFFICE_SILVER', 'Office Silver'), ('EN', 'OK', 'OK'), ('EN', 'ONLINE', 'Online'),
    ('EN', 'ONLINE_STORE', 'Online Store'), ('EN', 'OPEN_MENU', 'Open Menu'), ('EN', 'OPTIONS', 'Options'),
    ('EN', 'ORDERS', 'Orders'), ('EN', 'ORDERS_REPORT', 'Orders Report'), ('EN', 'ORDER_DATE', 'Order Date'),
    ('EN', 'ORDER_TOTAL', 'Order Total'), ('EN', 'ORGANIZATION', 'Organization'), ('EN', 'OVER', 'Over'),
    ('EN', 'OWNER_INVESTMENT', 'Owner Investment'),
    ('EN', 'OWNER_INVESTMENTS_AND_WITHDRAWALS', 'Owner Investments And Withdrawals'), ('EN', 'PAID', 'Paid'),
    ('EN', 'PAY', 'Pay'), ('EN', 'PAYMENT', 'Payment'), ('EN', 'PAYMENT_MODE', 'Payment Mode'),
    ('EN', 'PERCENT', 'Percent'), ('EN', 'PHONE', 'Phone'), ('EN', 'PIN', 'PIN'), ('EN', 'PIN_CODE', 'PIN Code'),
    ('EN', 'PIN_CODE_LENGTH', 'PIN code length'), ('EN', 'POST', 'Post'), ('EN', 'PRICE', 'Price'),
    ('EN', 'PRINT', 'Print'), ('EN', 'PRINT_BARCODES', 'Print Barcodes'), ('EN', 'PRINT_OPTIONS', 'Print Options'),
    ('EN', 'PRODUCT', 'Product'), ('EN', 'PRODUCTS', 'Products'), ('EN', 'PRODUCTS_LIST', 'Products List'),
    ('EN', 'PRODUCT_VARIANTS', 'Product Variants'),
    ('EN', 'PRODUCT_VARIANT_PROPERTIES', 'Product Variant Properties'),
    ('EN', 'PRODUCT_VARIANT_PROPERTY', 'Variant Property'),
    ('EN', 'PRODUCT_VARIANT_PROPERTY_VALUE', 'Variant Property Value'),
    ('EN', 'PRODUCT_VARIANT_PROPERTY_VALUES', 'Product Variant Property Values'),
    ('EN', 'PROFIT_MARGIN_PERCENT', 'Profit Margin Percent'), ('EN', 'PROFIT_MARGIN_RULES', 'Profit Margin Rules'),
    ('EN', 'PROMOTION', 'Promotion'), ('EN', 'PROPERTIES', 'Properties'),
    ('EN', 'PROPERTIES_PLANT_AND_EQUIPMENT', 'Properties Plant And Equipment'), ('EN', 'PROPERTY', 'Property'),
    ('EN', 'PROPERTY_FLOOR_LAYOUT', 'Property Floor Layout'), ('EN', 'PROPERTY_FRONT_DESK', 'Front Desk'),
    ('EN', 'PROPERTY_OR_EQUIPMENT_REPORT', 'Property, Plant Or Equipment Report'),
    ('EN', 'PROPERTY_SALES', 'Property Sales'), ('EN', 'PROPERTY_SALES_REPORTS', 'Property Sales Reports'),
    ('EN', 'PROPERTY_TAX_RULES', 'Property Tax Rules'), ('EN', 'PROVIDER', 'Provider'),
    ('EN', 'PUBLISH_ITEMS', 'Publish Items'), ('EN', 'PURCHASES', 'Purchases'),
    ('EN', 'PURCHASES_REPORTS', 'Purchases Reports'), ('EN', 'PURCHASE_DATE', 'Purchase Date'),
    ('EN', 'PURCHASE_ORDER', 'Purchase Order'), ('EN', 'PURCHASE_ORDERS', 'Purchase Orders'),
    ('EN', 'PURCHASE_ORDERS_LIST', 'Purchase Orders List'), ('EN', 'PURCHASE_RETURNS', 'Purchase Returns'),
    ('EN', 'QTY', 'Qty'), ('EN', 'QUANTITY', 'Quantity'), ('EN', 'QUOTATIONS', 'Quotations'),
    ('EN', 'QUOTATION_DATE', 'Quotation Date'), ('EN', 'QUOTATION_ITEMS', 'Quotation Items'),
    ('EN', 'QUOTATION_NUMBER', 'Quotation Number'), ('EN', 'QUOTATION_OPTIONS', 'Quotation Options'),
    ('EN', 'RATE_PER_NIGHT', 'Rate a Night'), ('EN', 'RECEIVED_FROM', 'Received From'),
    ('EN', 'REFERRED_BY', 'Referred By'), ('EN', 'REFRESH', 'Refresh'), ('EN', 'REGION', 'Region'),
    ('EN', 'REGIONS', 'Regions'), ('EN', 'REMOVE', 'Remove'), ('EN', 'REMOVE_CATEGORY', 'Remove Category'),
    ('EN', 'REMOVE_FLOOR', 'Remove Floor'), ('EN', 'REMOVE_SUB_CATEGORY', 'Remove Sub Category'),
    ('EN', 'REMOVE_TABLE', 'Remove Table'), ('EN', 'REPORTS', 'Reports'), ('EN', 'REPORTS_OPTIONS', 'Report Layouts'),
    ('EN', 'REQUIRED_QUANTITY', 'Required Quantity'), ('EN', 'RESTAURANT', 'Restaurant'),
    ('EN', 'RESTAURANT_DEPARTMENTS', 'Restaurant Departments'), ('EN', 'RESTAURANT_SALES', 'Restaurant Sales'),
    ('EN', 'RESTAURANT_SALES_REPORTS', 'Restaurant Sales Reports'),
    ('EN', 'RESTAURANT_SALES_RETURNS', 'Restaurant Sales Returns'),
    ('EN', 'RESTAURANT_SALES_TERMINAL', 'Restaurant Sales Terminal'),
    ('EN', 'RESTAURANT_SALE_RETURNS', 'Restaurant Sale Returns'),
    ('EN', 'RETAIL_SALES_AND_RETURNS_BY_DATE', 'Retail Sales And Returns By Date'),
    ('EN', 'RETAIL_SALES_BY_DATE', 'Retail Sales By Date'), ('EN', 'RETURN_DATE', 'Return Date'),
    ('EN', 'RETURN_NUMBER', 'Return Number'), ('EN', 'RETURN_TOTAL', 'Return Total'), ('EN', 'ROLE', 'Role'),
    ('EN', 'ROOM', 'Room'), ('EN', 'ROOM_AMENITIES', 'Room Amenities'), ('EN', 'ROOM_AMENITY', 'Room Amenity'),
    ('EN', 'ROOM_CHARGE', 'Room Charge'), ('EN', 'ROOM_SALE_TAX_RULES', 'Room Sale Tax Rules'),
    ('EN', 'ROOM_SERVICE', 'Room Service'), ('EN', 'ROOM_SERVICES', 'Room Services'), ('EN', 'ROOM_TAX', 'Room Tax'),
    ('EN', 'ROOM_TYPE', 'Room Type'), ('EN', 'ROOM_TYPES', 'Room Types'), ('EN', 'RULES', 'Rules'),
    ('EN', 'SALARIES_AND_WAGES', 'Salaries And Wages'), ('EN', 'SALES', 'Sales'),
    ('EN', 'SALES_AND_RETURNS_BY_DATE', 'Sales And Returns By Date'),
    ('EN', 'SALES_AND_RETURNS_CATEGORY_WISE', 'Sales And Returns Category Wise'),
    ('EN', 'SALES_AND_RETURNS_DAY_WISE', 'Sales And Returns Day Wise'),
    ('EN', 'SALES_AND_RETURNS_DETAILS', 'Sales And Returns Details'),
    ('EN', 'SALES_AND_RETURNS_ITEM_WISE', 'Sales And Returns Item Wise'),
    ('EN', 'SALES_AND_RETURNS_OVERVIEW', 'Sales And Returns Overview'),
    ('EN', 'SALES_AND_RETURNS_REPORT', 'Sales And Returns Report'),
    ('EN', 'SALES_AND_SALE_RETURNS_LIST', 'Sales And Sale Returns List'), ('EN', 'SALES_BY_DATE', 'Sales By Date'),
    ('EN', 'SALES_DAY_WISE', 'Sales Day Wise'), ('EN', 'SALES_DESKS', 'Sales Desks'),
    ('EN', 'SALES_DESK_OF_THIS_COMPUTER', 'Sales desk of this computer...'),
    ('EN', 'SALES_DESK_SETTINGS', 'Sales Desk Settings'),
    ('EN', 'SALES_OVERVIEW_LAST_12_MONTHS', 'Sales Overview Last 12 Months'),
    ('EN', 'SALES_OVERVIEW_LAST_6_MONTHS', 'Sales Overview Last 6 Months'), ('EN', 'SALES_REPORTS', 'Sales Reports'),
    ('EN', 'SALES_SUMMARY', 'Sales Summary'),
    ('EN', 'SALES_TAX_ON_PURCHASES_REPORT', 'Sales Tax On Purchases Report'),
    ('EN', 'SALES_TAX_ON_SALES_REPORT', 'Sales Tax On Sales Report'), ('EN', 'SALES_TAX_VAT', 'Sales Tax / VAT'),
    ('EN', 'SALE_TAX_PAYABLE_REPORT', 'Sale Tax Payable Report'),
    ('EN', 'SALE_CATEGORY_WISE', 'Sales Category Wise'), ('EN', 'SALE_DATE', 'Sale Date'),
    ('EN', 'SALE_ITEM_WISE', 'Sales Item Wise'), ('EN', 'SALE_ORDER', 'Sale Order'),
    ('EN', 'SALE_ORDERS_LIST', 'Sale Orders List'), ('EN', 'SALE_ORDERS_REPORT', 'Sale Orders Report'),
    ('EN', 'SALE_PRICE', 'Sale Price'), ('EN', 'SALE_RETURNS', 'Sale Returns'), ('EN', 'SAMPLE', 'Sample'),
    ('EN', 'SAVE', 'Save'), ('EN', 'SCHEDULED_JOBS', 'Scheduled Jobs'), ('EN', 'SECURITY', 'Security'),
    ('EN', 'SELECT_DATE', 'Select Date'), ('EN', 'SELECT_ITEMS', 'Select Items'),
    ('EN', 'SELECT_ITEM_CATEGORIES', 'Select Item Categories'), ('EN', 'SELECT_OFFICE', 'Select Office'),
    ('EN', 'SELECT_OFFICES', 'Select Offices'), ('EN', 'SELL_PRICE', 'Sell Price'), ('EN', 'SEND', 'Send'),
    ('EN', 'SEND_CASH_TO_HEAD_OFFICE', 'Send Cash To Head Office'), ('EN', 'SERIAL', 'Serial'),
    ('EN', 'SERVICES', 'Services'), ('EN', 'SERVICES_TAX', 'Services Tax'), ('EN', 'SETTINGS', 'Settings'),
    ('EN', 'SET_QUANTITY', 'Set Quantity'), ('EN', 'SHOPIFY', 'Shopify'),
    ('EN', 'SHOPIFY_ACCESS_TOKEN', 'Shopify Access Token'), ('EN', 'SHOPIFY_STORE_URL', 'Shopify Store URL'),
    ('EN', 'SHORT', 'Short'), ('EN', 'SINGLE_PURCHASE_ORDER', 'Single Purchase Order'),
    ('EN', 'SINGLE_SALE_ORDER', 'Single Sale Order'), ('EN', 'SMALL_BUSINESS', 'Small Business'),
    ('EN', 'SMS_API_KEY', 'SMS API Key'), ('EN', 'SMS_GATEWAY_URL', 'SMS Gateway URL'),
    ('EN', 'SMS_SENDER_ID', 'SMS Sender ID'), ('EN', 'SMS_TEXT_MESSAGES', 'SMS Text Messages'),
    ('EN', 'SMS_USER_NAME', 'SMS User Name'), ('EN', 'SORT', 'Sort'), ('EN', 'SORT_MENU_ITEMS', 'Sort Menu Items'),
    ('EN', 'SOURCE_TYPE', 'Source Type'), ('EN', 'SPLIT', 'Split'), ('EN', 'STAFF_PAYMENTS', 'Staff Payments'),
    ('EN', 'STARTED_BY', 'Started By'), ('EN', 'STARTED_ON', 'Started On'),
    ('EN', 'STARTING_CASH', 'Starting Cash (Float)'), ('EN', 'START_END_OF_DAY', 'Start / End Of Day'),
    ('EN', 'START_END_OF_DAY_HISTORY', 'Start / End Of Day History'), ('EN', 'START_OF_DAY', 'Start of Day'),
    ('EN', 'STATE', 'State'), ('EN', 'STATE_OR_PROVINCE', 'State Or Province'), ('EN', 'STATUS', 'Status'),
    ('EN', 'STOCK_AVAILABLE', 'Stock Available'), ('EN', 'STOCK_COUNTED', 'Stock Counted'),
    ('EN', 'STOCK_RECEIVED', 'Stock Received'), ('EN', 'STOCK_RETURNS', 'Stock Returns'),
    ('EN', 'STOCK_TRANSFERS', 'Stock Transfers'), ('EN', 'STOCK_VALUE', 'Stock Value'), ('EN', 'SUBJECT', 'Subject'),
    ('EN', 'SUB_HEAD', 'Sub Head'), ('EN', 'SUB_TOTAL', 'Sub Total'), ('EN', 'SUMMARY', 'Summary'),
    ('EN', 'SUMMARY_OR_DETAIL', 'Summary or Detail'), ('EN', 'SUPPLIERS', 'Suppliers'),
    ('EN', 'SUPPLIERS_CREDIT_REPORT', 'Suppliers Credit Report'), ('EN', 'SUPPLIERS_REPORTS', 'Suppliers Reports'),
    ('EN', 'SUPPLIER_ACCOUNT_NO', 'Supplier Account No'),
    ('EN', 'SUPPLIER_DETAILED_STATEMENT', 'Supplier Detailed Statement'), ('EN', 'SUPPLIER_ID', 'Supplier ID'),
    ('EN', 'SUPPLIER_LEDGER', 'Supplier Ledger'), ('EN', 'SUPPLIER_NAME', 'Supplier Name'),
    ('EN', 'SUPPLIER_PURCHASE_ORDERS', 'Supplier Purchase Orders'),
    ('EN', 'SUPPLIER_STATEMENT', 'Supplier Statement'), ('EN', 'SUPPORT_EXPIRY', 'Support Expiry'),
    ('EN', 'SWITCH_USER', 'Switch User'), ('EN', 'SYMBOL', 'Symbol'), ('EN', 'TABLE', 'Table'),
    ('EN', 'TABLES_LAYOUT', 'Tables Layout'), ('EN', 'TAX', 'Tax'), ('EN', 'TAXES_COLLECTED', 'Taxes Collected'),
    ('EN', 'TAX_PAID_ON_PURCHASES', 'Tax Paid On Purchases'), ('EN', 'TAX_RULES', 'Tax Rules'),
    ('EN', 'TAX_TYPE', 'Tax Type'), ('EN', 'TERMINAL', 'Terminal'), ('EN', 'TERMINAL_OPTIONS', 'Terminal Options'),
    ('EN', 'TERMS_AND_CONDITIONS_TEXT', 'Terms and conditions'), ('EN', 'TEXT_ID', 'Text Id'),
    ('EN', 'THIS_COMPUTER', 'This computer: {0}'), ('EN', 'TIME_AND_ATTENDANCE', 'Time And Attendance'),
    ('EN', 'TIME_IN', 'Time In'), ('EN', 'TIME_OUT', 'Time Out'), ('EN', 'TIP', 'Tip'), ('EN', 'TIPS', 'Tips'),
    ('EN', 'TOOLS', 'Tools'), ('EN', 'TOTAL', 'Total'), ('EN', 'TOTAL_COST', 'Total Cost'),
    ('EN', 'TOTAL_PAID_AMT', 'Total Paid Amount'), ('EN', 'TOTAL_PURCHASES_AMT', 'Total Purchases Amount'),
    ('EN', 'TO_DATE', 'To Date'), ('EN', 'TO_OFFICE', 'To Office'), ('EN', 'TRANSACTIONS', 'Transactions'),
    ('EN', 'TRANSACTION_NO', 'Transaction No'), ('EN', 'TRANSACTION_NUMBER', 'Transaction Number'),
    ('EN', 'TRANSFERS', 'Transfers'), ('EN', 'TRANSFER_DATE', 'Transfer Date'),
    ('EN', 'TRANSFER_NUMBER', 'Transfer Number'), ('EN', 'TRANSFER_TABLE', 'Transfer Table'),
    ('EN', 'TRANSLATION', 'Translation'), ('EN', 'TYPE', 'Type'), ('EN', 'UNITS_IN', 'Units In'),
    ('EN', 'UNITS_OUT', 'Units Out'), ('EN', 'UNIT_NET_PRICE', 'Unit Net Price'),
    ('EN', 'UNIT_OF_MEASURES', 'Unit Of Measures'), ('EN', 'UPDATE', 'Update'), ('EN', 'USERS', 'Users'),
    ('EN', 'USER_DESIGNATIONS', 'User Designations'), ('EN', 'USER_PROFILE', 'User Profile'),
    ('EN', 'USER_ROLES', 'User Roles'), ('EN', 'VALUE', 'Value'), ('EN', 'VERIFIED_BY', 'Verified By'),
    ('EN', 'VERIFIED_BY_COMMENTS', 'Verified By Comments'), ('EN', 'VERIFIED_DATE', 'Verified Date'),
    ('EN', 'VERIFY', 'Verify'), ('EN', 'WAITER', 'Waiter'), ('EN', 'WAITERS', 'Waiters'),
    ('EN', 'WEIGHING_BARCODE_CONTAINS_PRICE', 'Barcode holds the price'),
    ('EN', 'WEIGHING_BARCODE_CONTAINS_WEIGHT', 'Barcode holds the weight'),
    ('EN', 'WEIGHING_BARCODE_DIGITS_IN_PRICE', 'Decimal digits of the price'),
    ('EN', 'WEIGHING_BARCODE_DIGITS_IN_QUANTITY', 'Decimal digits of the weight'),
    ('EN', 'WEIGHING_BARCODE_ITEM_CODE_LENGTH', 'Digits of the item code'),
    ('EN', 'WEIGHING_BARCODE_PREFIX', 'Weighing scale barcode prefix'), ('EN', 'WELCOME', 'Welcome'),
    ('EN', 'WELCOME_MESSAGE_OPENING_BALANCE', 'Welcome! Next you are asked for the opening balance, the amount the owner invests in the business.'), ('EN', 'WHITE', 'White'),
    ('EN', 'ZAPPER', 'Zapper'), ('EN', 'ZIP_POSTAL_CODE', 'Zip / Postal Code') ON CONFLICT DO NOTHING;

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
