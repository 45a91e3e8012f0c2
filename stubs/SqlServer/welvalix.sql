-- Schema of a WELVALIX accounting database for the SQL Server stand-in (stubs/SqlServer): plain
-- SQLite DDL and a small seed, run once when a login names a database beginning with "WELVALIX"
-- that has no file yet. The tables and columns are those the WELVALIX models and their DAL
-- classes (ClientChat/src/Models/WELVALIX) read and write; types are SQL Server names (see
-- solrirex.sql). Numeric columns default to 0 and text columns to '', since the models convert
-- every column they read and a NULL number would fail them.
-- Customers (Sl_AccTaraf) reach the visitors' phones as accounts "Code-k_GeoLocationTaraf-
-- K_SlTarafLeader" (T-M-K, WELVALIXCustomer); salesmen (K_SlBusinssMan) as "Code-0-0"; goods
-- (Ware) by their Code, each good in one store (Wh). An invoice is a Sl_Doc row (ID, NoDoc per
-- kind K_Doc, customer AccTaraf = Sl_AccTaraf.Id, salesman K_SlBusinssMan = its id) with its rows
-- in Sl_Details (IdDoc = Sl_Doc.ID, Ware = Ware.ID). The stock procedure sp_GetInventorySale of
-- WELVALIXGoods.GetAsyncMovjodi is not emulated.

-- Customers ---------------------------------------------------------------------------------------

CREATE TABLE K_SlTarafLeader (
    ID INT PRIMARY KEY,
    LNAME NVARCHAR(100) DEFAULT ''
);

-- A region's name is its path, the parts joined by '>'.
CREATE TABLE GeoLocationTaraf (
    Id INT PRIMARY KEY,
    Lname NVARCHAR(200) DEFAULT ''
);

CREATE TABLE Sl_AccTaraf (
    Id INT PRIMARY KEY,
    Code FLOAT DEFAULT 0,
    Note NVARCHAR(200) DEFAULT '',
    AccCode INT DEFAULT 0, AccCode1 INT DEFAULT 0, AccCode2 INT DEFAULT 0, AccCode3 INT DEFAULT 0,
    AccCode4 INT DEFAULT 0, AccCode5 INT DEFAULT 0,
    IDAccDRS INT DEFAULT 0, IDAccDRS1 INT DEFAULT 0, IDAccDRS2 INT DEFAULT 0, IDAccDRS3 INT DEFAULT 0,
    IDAccDRS4 INT DEFAULT 0, IDAccDRS5 INT DEFAULT 0,
    Adress NVARCHAR(300) DEFAULT '',
    Adress2 NVARCHAR(300) DEFAULT '',
    Tel NVARCHAR(50) DEFAULT '',
    Tel2 NVARCHAR(50) DEFAULT '',
    Fax NVARCHAR(50) DEFAULT '',
    MobileNo NVARCHAR(50) DEFAULT '',
    Email NVARCHAR(100) DEFAULT '',
    WebSite NVARCHAR(100) DEFAULT '',
    EconomyCode NVARCHAR(50) DEFAULT '',
    PostCode NVARCHAR(20) DEFAULT '',
    RegNo NVARCHAR(50) DEFAULT '',
    DpmsCode NVARCHAR(50) DEFAULT '',
    TELEGRAMID NVARCHAR(50) DEFAULT '',
    FullDesc NVARCHAR(500) DEFAULT '',
    MaxAbility FLOAT DEFAULT 0,           -- credit limit
    k_GeoLocationTaraf INT DEFAULT 0,
    K_SlTarafLeader INT DEFAULT 0,
    GeoLatitude NVARCHAR(30) DEFAULT '',
    GeoLongitude NVARCHAR(30) DEFAULT '',
    IDGlContact INT DEFAULT 0,
    User_Name NVARCHAR(50) DEFAULT '',
    User_ID INT DEFAULT 0,
    User_CreateDate NVARCHAR(20) DEFAULT '',
    User_ModifyDate NVARCHAR(20) DEFAULT ''
);

-- Salesmen.
CREATE TABLE K_SlBusinssMan (
    id INT PRIMARY KEY,
    Code NVARCHAR(20) DEFAULT '',
    Lname NVARCHAR(100) DEFAULT '',
    Adress NVARCHAR(300) DEFAULT '',
    Adress2 NVARCHAR(300) DEFAULT '',
    Tel NVARCHAR(50) DEFAULT '',
    Tel2 NVARCHAR(50) DEFAULT '',
    Fax NVARCHAR(50) DEFAULT '',
    Email NVARCHAR(100) DEFAULT '',
    K_Reward INT DEFAULT 0,
    IDAccDRS INT DEFAULT 0, IDAccDRS1 INT DEFAULT 0, IDAccDRS2 INT DEFAULT 0, IDAccDRS3 INT DEFAULT 0,
    IDAccDRS4 INT DEFAULT 0, IDAccDRS5 INT DEFAULT 0
);

-- Goods, units, stores and prices -----------------------------------------------------------------

CREATE TABLE WareHouses (
    Id INT PRIMARY KEY,
    Lname NVARCHAR(100) DEFAULT '',
    Location NVARCHAR(200) DEFAULT '',
    AccCode INT DEFAULT 0,
    K_WareHouse INT DEFAULT 0,
    K_Price INT DEFAULT 0,
    Icon INT DEFAULT 0,
    Num INT DEFAULT 0,
    StandardWare INT DEFAULT 0,
    WhRow INT DEFAULT 0,
    ISDifrentPathSysAcc INT DEFAULT 0
);

-- Goods groups of a store; a group's name is its path, the parts joined by '>'.
CREATE TABLE Groups (
    Id INT PRIMARY KEY,
    Lname NVARCHAR(200) DEFAULT '',
    Wh INT DEFAULT 0
);

CREATE TABLE K_Unit (
    Id INT PRIMARY KEY,
    Lname NVARCHAR(50) DEFAULT '',
    Row INT DEFAULT 0
);

CREATE TABLE K_SubUnitWare (
    Id INT PRIMARY KEY,
    Lname NVARCHAR(50) DEFAULT '',
    Row INT DEFAULT 0,
    IdWare INT DEFAULT 0,
    Mult FLOAT DEFAULT 0
);

CREATE TABLE Ware (
    ID INT PRIMARY KEY,
    Code NVARCHAR(30) DEFAULT '',
    Note NVARCHAR(200) DEFAULT '',
    LastNote NVARCHAR(200) DEFAULT '',
    BarCode NVARCHAR(50) DEFAULT '',
    K_unit INT DEFAULT 0,
    K_Group INT DEFAULT 0,
    K_IO INT DEFAULT 0,
    Wh INT DEFAULT 0,                     -- the store of the good
    K_PhysicalLoc INT DEFAULT 0,
    LowWare FLOAT DEFAULT 0,
    HiWare FLOAT DEFAULT 0,
    OrderPoint FLOAT DEFAULT 0,
    Weight FLOAT DEFAULT 0,
    BulkCapa FLOAT DEFAULT 0,
    IdAccCode INT DEFAULT 0, IdAccCode1 INT DEFAULT 0, IdAccCode2 INT DEFAULT 0, IdAccCode3 INT DEFAULT 0,
    IdAccCode4 INT DEFAULT 0, IdAccCode5 INT DEFAULT 0,
    Sl_IdAccCode INT DEFAULT 0, Sl_IdAccCode1 INT DEFAULT 0, Sl_IdAccCode2 INT DEFAULT 0,
    Sl_IdAccCode3 INT DEFAULT 0, Sl_IdAccCode4 INT DEFAULT 0, Sl_IdAccCode5 INT DEFAULT 0,
    Sl_IdAccCodeRtrn INT DEFAULT 0, Sl_IdAccCodeRtrn1 INT DEFAULT 0, Sl_IdAccCodeRtrn2 INT DEFAULT 0,
    Sl_IdAccCodeRtrn3 INT DEFAULT 0, Sl_IdAccCodeRtrn4 INT DEFAULT 0, Sl_IdAccCodeRtrn5 INT DEFAULT 0,
    DefaultUnit_Sys2 NVARCHAR(50) DEFAULT '',
    DefaultUnit_Sys4 NVARCHAR(50) DEFAULT '',
    IDCPWare INT DEFAULT 0,
    MultCPWare FLOAT DEFAULT 0,
    GSICode NVARCHAR(50) DEFAULT '',
    IranCode NVARCHAR(50) DEFAULT '',
    DefaultPriceRcv FLOAT DEFAULT 0,
    User_Name NVARCHAR(50) DEFAULT '',
    User_ID INT DEFAULT 0,
    User_CreateDate NVARCHAR(20) DEFAULT '',
    User_ModifyDate NVARCHAR(20) DEFAULT ''
);

-- Price lists, and a good's price in each (Ware = Ware.ID).
CREATE TABLE K_Prices (
    Id INT PRIMARY KEY,
    Lname NVARCHAR(100) DEFAULT '',
    Row INT DEFAULT 0
);

CREATE TABLE WarePrices (
    Ware INT,
    K_Prices INT,
    Price FLOAT DEFAULT 0,
    IDTaraf INT DEFAULT 0,
    IDAgent INT DEFAULT 0,
    IDBMan INT DEFAULT 0
);

-- Documents ---------------------------------------------------------------------------------------

CREATE TABLE K_DocUserDefine (
    Id INT PRIMARY KEY,
    lname NVARCHAR(100) DEFAULT '',
    Row INT DEFAULT 0,
    IDAccDRS INT DEFAULT 0, IDAccDRS1 INT DEFAULT 0, IDAccDRS2 INT DEFAULT 0, IDAccDRS3 INT DEFAULT 0,
    IDAccDRS4 INT DEFAULT 0, IDAccDRS5 INT DEFAULT 0
);

-- An invoice (or other document); ID and NODoc are given by the program (max + 1).
CREATE TABLE Sl_Doc (
    ID FLOAT PRIMARY KEY,
    NODoc INT DEFAULT 0,
    K_Doc INT DEFAULT 0,
    K_DocUserDefine INT DEFAULT 0,
    K_SlGrpDoc INT DEFAULT -1,
    virtualno NVARCHAR(50) DEFAULT '',
    Fl_Date NVARCHAR(10) DEFAULT '',
    Notedoc NVARCHAR(500) DEFAULT '',
    AccTaraf INT DEFAULT 0,
    K_SlBusinssMan INT DEFAULT 0,
    K_SlAgent INT DEFAULT 0,
    K_DefaultPrice INT DEFAULT 0,
    K_UnitDocCreator INT DEFAULT 0,
    SlPrice FLOAT DEFAULT 0,
    PriceIO FLOAT DEFAULT 0,
    slNoExactPrice FLOAT DEFAULT 0,
    IDDealDoc INT DEFAULT 0,
    linkid INT DEFAULT 0,
    IsSanad INT DEFAULT 0,
    Is_Close INT DEFAULT 0,
    Is_fix INT DEFAULT 0,
    InUse INT DEFAULT 0,
    InUse_UserName NVARCHAR(50) DEFAULT '',
    ISSendSms INT DEFAULT 0,
    FlagIs_CrtDskt INT DEFAULT 0,
    PassDate NVARCHAR(10) DEFAULT '',
    Note_Fix NVARCHAR(200) DEFAULT '',
    UserId INT DEFAULT 0,
    UserName NVARCHAR(50) DEFAULT '',
    UserDate NVARCHAR(10) DEFAULT '',
    UserTime NVARCHAR(10) DEFAULT '',
    UserId_Create INT DEFAULT 0,
    UserName_Create NVARCHAR(50) DEFAULT '',
    UserDate_Create NVARCHAR(10) DEFAULT '',
    UserID_Fix INT DEFAULT 0,
    UserName_Fix NVARCHAR(50) DEFAULT '',
    UserDate_Fix NVARCHAR(10) DEFAULT '',
    UserTime_Fix NVARCHAR(10) DEFAULT '',
    UserID_Closed INT DEFAULT 0,
    UserName_Closed NVARCHAR(50) DEFAULT '',
    UserDate_Closed NVARCHAR(10) DEFAULT '',
    UserTime_Closed NVARCHAR(10) DEFAULT '',
    UserID_PriceIO INT DEFAULT 0,
    UserName_PriceIO NVARCHAR(50) DEFAULT '',
    UserDate_PriceIO NVARCHAR(10) DEFAULT ''
);

-- The rows of a document (IdDoc = Sl_Doc.ID).
CREATE TABLE Sl_Details (
    Id INTEGER PRIMARY KEY,
    IdDetail INT DEFAULT 0,
    IdDoc FLOAT DEFAULT 0,
    Row INT DEFAULT 0,
    Ware FLOAT DEFAULT 0,
    Num FLOAT DEFAULT 0,
    NumSubUnit FLOAT DEFAULT 0,
    SubUnit INT DEFAULT 0,
    Price FLOAT DEFAULT 0,
    PriceSlParam1 FLOAT DEFAULT 0,        -- the row's discount
    PriceSlParam2 FLOAT DEFAULT 0,
    SlParam1 FLOAT DEFAULT 0,             -- the row's net
    SlParam2 FLOAT DEFAULT 0,             -- the row's VAT
    BonusPrice FLOAT DEFAULT 0,
    SysBonusPrice FLOAT DEFAULT 0,
    Mandeh FLOAT DEFAULT 0,
    LinkDoc INT DEFAULT 0,                -- 0 sale or purchase, 1 return, -1 transfer between stores
    LinkSl_Doc INT DEFAULT 0,
    LinkSubSl_Doc FLOAT DEFAULT 0,
    RcvDate NVARCHAR(10) DEFAULT '',
    DetailNote NVARCHAR(300) DEFAULT '',
    BatchCode NVARCHAR(50) DEFAULT '',
    XmlWPrp NVARCHAR(500) DEFAULT ''
);

CREATE TABLE Sl_DocParameters (
    Iddoc INT DEFAULT 0,
    IdParameter INT DEFAULT 0,
    Num FLOAT DEFAULT 0,
    PParam FLOAT DEFAULT 0
);

-- Seed --------------------------------------------------------------------------------------------

INSERT INTO K_SlTarafLeader (ID, LNAME) VALUES (1, 'مشتریان عمده'), (2, 'مشتریان خرده');

INSERT INTO GeoLocationTaraf (Id, Lname) VALUES (1, 'تهران>شمال'), (2, 'تهران>جنوب');

INSERT INTO Sl_AccTaraf (Id, Code, Note, Adress, Tel, MaxAbility, k_GeoLocationTaraf, K_SlTarafLeader) VALUES
    (1, 101, 'فروشگاه آفتاب', 'تهران، خیابان ولیعصر، پلاک ۱۲', '021-22001100', 20000000, 1, 1),
    (2, 102, 'سوپرمارکت نگین', 'تهران، خیابان شریعتی، پلاک ۳۰', '021-22003300', 0, 1, 2),
    (3, 103, 'رستوران سپید', 'تهران، خیابان مولوی، پلاک ۵', '021-55004400', 5000000, 2, 2);

INSERT INTO K_SlBusinssMan (id, Code, Lname, Tel) VALUES
    (1, '11', 'رضا احمدی', '09120000011'),
    (2, '12', 'علی کریمی', '09120000012');

INSERT INTO WareHouses (Id, Lname, WhRow) VALUES (1, 'انبار مرکزی', 1), (2, 'انبار فروشگاه', 2);

INSERT INTO Groups (Id, Lname, Wh) VALUES (1, 'نوشیدنی', 1), (2, 'خوراکی', 1);

INSERT INTO K_Unit (Id, Lname, Row) VALUES (1, 'عدد', 1), (2, 'بسته', 2);

INSERT INTO K_SubUnitWare (Id, Lname, Row, IdWare, Mult) VALUES (1, 'کارتن', 1, 1, 6), (2, 'کارتن', 1, 2, 24);

INSERT INTO Ware (ID, Code, Note, BarCode, K_unit, K_Group, Wh) VALUES
    (1, '1001', 'آب معدنی ۱.۵ لیتری', '6260000000011', 1, 1, 1),
    (2, '1002', 'نوشابه ۳۰۰ سی‌سی', '6260000000028', 1, 1, 1),
    (3, '2001', 'بیسکویت ساقه طلایی', '6260000000035', 2, 2, 1),
    (4, '2002', 'کیک شکلاتی', '6260000000042', 1, 2, 1);

INSERT INTO K_Prices (Id, Lname, Row) VALUES (1, 'قیمت عمده', 1), (2, 'قیمت خرده', 2);

INSERT INTO WarePrices (Ware, K_Prices, Price) VALUES
    (1, 1, 140000), (1, 2, 150000),
    (2, 1, 230000), (2, 2, 250000),
    (3, 1, 170000), (3, 2, 180000),
    (4, 1, 110000), (4, 2, 120000);

INSERT INTO K_DocUserDefine (Id, lname, Row) VALUES (1, 'فاکتور ویزیتور', 1);

-- An opening purchase (kind 2) into the central store.
INSERT INTO Sl_Doc (ID, NODoc, K_Doc, virtualno, Fl_Date, Notedoc, AccTaraf, SlPrice, UserName, UserDate) VALUES
    (1, 1, 2, '1', '1403/01/05', 'خرید اول دوره', 2, 71000000, 'admin', '1403/01/05');

INSERT INTO Sl_Details (IdDoc, Row, Ware, Num, SubUnit, Price, SlParam1, RcvDate) VALUES
    (1, 1, 1, 120, 1, 100000, 12000000, '1403/01/05'),
    (1, 2, 2, 240, 1, 180000, 43200000, '1403/01/05'),
    (1, 3, 3, 60, 2, 130000, 7800000, '1403/01/05'),
    (1, 4, 4, 100, 1, 80000, 8000000, '1403/01/05');
