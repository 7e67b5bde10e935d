-- The LinkedPOS schema and its seed rows. A table per entity class: table name = class name,
-- columns = its properties. Running it again adds only what is missing.

CREATE TABLE IF NOT EXISTS SchemaInfo (SchemaHash varchar(64));

CREATE TABLE IF NOT EXISTS OrgOffices (
    OfficeIdPK integer PRIMARY KEY,
    OfficeCode varchar(20),
    OfficeName varchar(100));

CREATE TABLE IF NOT EXISTS OrgOfficeSalesDesks (
    SalesDeskIdPK integer PRIMARY KEY,
    OfficeIdFK integer,
    SalesDeskName varchar(100));

CREATE TABLE IF NOT EXISTS UserProfile (
    ProfileIdPK integer PRIMARY KEY,
    UserName varchar(50),
    FullName varchar(100));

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

CREATE TABLE IF NOT EXISTS Accounts (
    AccountIdPK integer PRIMARY KEY,
    SubHeadIdFK integer,
    AccountCode varchar(20),
    AccountNumber varchar(20),
    AccountName varchar(100));

CREATE TABLE IF NOT EXISTS LedgerGeneral (
    LedgerGeneralIdPK integer PRIMARY KEY,
    AccountIdFK integer,
    OfficeIdFK integer,
    CreatedDate timestamp,
    EntryDescription varchar(500),
    Debit numeric(18, 4) DEFAULT 0,
    Credit numeric(18, 4) DEFAULT 0);

CREATE TABLE IF NOT EXISTS OrderDeliveryStatus (
    OrderDeliveryStatusIdPK integer PRIMARY KEY,
    OrderDeliveryStatusName varchar(50));

CREATE TABLE IF NOT EXISTS SaleOrders (
    SaleOrderIdPK integer PRIMARY KEY,
    InvoiceNumber varchar(50));

CREATE TABLE IF NOT EXISTS SaleOrderOnDelivery (
    SaleOrderForDeliveryIdPK integer PRIMARY KEY,
    DeliveryOrderNumber varchar(50),
    AccountIdFK integer,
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
    RestuOrderIdPK integer PRIMARY KEY,
    InvoiceNumber varchar(50),
    AccountIdFK integer,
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
    OrderIdFK integer,
    OrderDeliveryAddressIdFK integer,
    CreatedBy integer,
    DeliveredAtDateTime timestamp,
    DeliveredBy integer,
    DeliveredByFullName varchar(100),
    OrderDeliveryStatusIdFK integer);

-- Seed rows.

INSERT INTO OrgOffices (OfficeIdPK, OfficeCode, OfficeName) VALUES (1, 'HO', 'Head Office') ON CONFLICT DO NOTHING;
INSERT INTO OrgOfficeSalesDesks (SalesDeskIdPK, OfficeIdFK, SalesDeskName) VALUES (1, 1, 'Sales Desk 1') ON CONFLICT DO NOTHING;
INSERT INTO UserProfile (ProfileIdPK, UserName, FullName) VALUES (1, 'Admin', 'Administrator') ON CONFLICT DO NOTHING;

INSERT INTO OrderDeliveryStatus (OrderDeliveryStatusIdPK, OrderDeliveryStatusName) VALUES
    (1, 'Pending'), (2, 'Dispatched'), (3, 'Delivered'), (4, 'Cancelled') ON CONFLICT DO NOTHING;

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
    (1, 1, '1.1.1', '1.1.1', 'Cash'),
    (2, 1, '1.1.2', '1.1.2', 'Inventories'),
    (3, 1, '1.1.3', '1.1.3', 'Sales Tax Receivable'),
    (4, 1, '1.1.4', '1.1.4', 'Head Office'),
    (5, 2, '2.1.1', '2.1.1', 'Sales Tax Payable'),
    (6, 2, '2.1.2', '2.1.2', 'Advances From Owner Cash Float'),
    (7, 2, '2.1.3', '2.1.3', 'Tip'),
    (8, 3, '3.1.1', '3.1.1', 'Owners Capital'),
    (9, 4, '4.1.1', '4.1.1', 'Sales'),
    (10, 4, '4.1.2', '4.1.2', 'Service Charges'),
    (11, 4, '4.1.3', '4.1.3', 'Delivery Services'),
    (12, 4, '4.1.4', '4.1.4', 'Sale Discounts'),
    (13, 4, '4.1.5', '4.1.5', 'Coupon Discounts'),
    (14, 5, '5.1.1', '5.1.1', 'Cash Short Over'),
    (15, 5, '5.1.2', '5.1.2', 'Marketing And Promotion'),
    (16, 5, '5.1.3', '5.1.3', 'Items NonStock Purchases'),
    (17, 6, '5.2.1', '5.2.1', 'Cost Of Goods And Services Sold') ON CONFLICT DO NOTHING;
