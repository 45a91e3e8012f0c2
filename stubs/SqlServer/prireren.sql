-- Schema of a Prireren database for the SQL Server stand-in (stubs/SqlServer): plain SQLite DDL
-- and a small seed, run once when a login names a database beginning with "Pelbenia" (the
-- LINQ to SQL context's default database) that has no file yet. The tables are those the LINQ
-- to SQL context PrirerenContextDataContext maps (entity classes Book, Ashkha, StartBook,
-- Store, TafziliMojodiKala, CountVolume), with their mapped column names, and the two invoice
-- tables that PrirerenGoods reads by SQL. Types are SQL Server names (see solrirex.sql); the
-- MAX types are written without a length. The IDENTITY keys are plain BIGINT keys here (the
-- program inserts no rows into these tables).
-- Accounts (Books) form a tree by strCode, a path of account codes: "\110500\" is a base
-- account (its code closed by a backslash, as the program looks for base accounts: strCode
-- holding "\110500\"), "\110500\110501" a moeen under it, "\110500\110501\1001" a tafzili under
-- that. Goods are the tafzili accounts under "\110500\" (موجودی کالا), each with a
-- TafziliMojodiKala row of the same Bid; customers are tafzili accounts under "\110250\" with an
-- Ashkhas row.

CREATE TABLE Books (
    BID BIGINT PRIMARY KEY NOT NULL,
    Bcode BIGINT NOT NULL,
    Bscode BIGINT,
    BName VARCHAR NOT NULL,
    BShortName NVARCHAR(15),
    Bsath INT,
    mahiat NVARCHAR(10),
    BDaste NVARCHAR(20),
    BGroup NVARCHAR(20),
    strCode NVARCHAR NOT NULL,
    properties NVARCHAR,
    BImg IMAGE,
    HasRelated BIT,
    HasSpecial BIT,
    CheckMahiat BIT,
    IsRelated BIT,
    IsBase BIT,
    IsMoeen BIT,
    IsTafzili BIT,
    position BIGINT,
    sposition FLOAT,
    KBID BIGINT,
    MBID BIGINT,
    Remain DECIMAL(30,5),
    HType INT,
    sherkat NVARCHAR,
    shegh NVARCHAR,
    shekh NVARCHAR,
    pishsh NVARCHAR,
    tel NVARCHAR,
    ostan NVARCHAR,
    address NVARCHAR,
    shahr NVARCHAR,
    posti NVARCHAR,
    AskTint BIT
);

CREATE TABLE Ashkhas (
    Bid BIGINT PRIMARY KEY NOT NULL,
    Eshterak BIGINT,
    Nme VARCHAR NOT NULL,
    CompanyName VARCHAR,
    Manager VARCHAR,
    Pishshomare VARCHAR,
    Tel1 VARCHAR,
    Tel2 VARCHAR,
    Fax VARCHAR,
    SMS VARCHAR,
    Email VARCHAR,
    Address VARCHAR,
    Properties VARCHAR,
    Naghdy MONEY,
    Checky MONEY,
    IsVisitor BIT,
    IsDeliver BIT,
    IsServicer BIT,
    CorporateCode VARCHAR(50),
    postal VARCHAR(50),
    mellinum VARCHAR(50),
    city VARCHAR(50),
    statecity VARCHAR(50),
    job VARCHAR(50),
    MPakhsh BIT,
    Region VARCHAR(50),
    SellManager BIT,
    HType INT,
    dontallowsefaresh BIT,
    dontallowsefareshdescription NVARCHAR,
    TasvieDayNumber INT,
    IsDriver BIT,
    CalcKhadamat BIT,
    CalcGoods BIT,
    CalcPercent DECIMAL(5,2),
    Sex INT
);

CREATE TABLE StartBooks (
    SID BIGINT PRIMARY KEY NOT NULL,
    SName NTEXT,
    SMahiat NTEXT,
    Sdaste NTEXT,
    SGroup NTEXT,
    Scode BIGINT,
    SShortName NTEXT,
    SDesc NTEXT,
    Stooltip NTEXT,
    SColor NTEXT,
    SImg IMAGE,
    SProperties NTEXT,
    HasSpecial BIT,
    HasRelated BIT,
    CheckMahiat BIT,
    IsRelated BIT,
    parentID BIGINT,
    fullname NVARCHAR(50),
    shortname NVARCHAR(50)
);

CREATE TABLE Stores (
    Aid BIGINT PRIMARY KEY NOT NULL,
    AName NVARCHAR(50) NOT NULL,
    Aworker NVARCHAR(50),
    Ainfo NVARCHAR,
    ADesc NVARCHAR
);

CREATE TABLE CountVolumes (
    CID BIGINT PRIMARY KEY NOT NULL,
    Cname NVARCHAR,
    CEngName NVARCHAR,
    [default] BIT
);

-- Goods: T1 is the stock, Visible 0 means the good is in use.
CREATE TABLE TafziliMojodiKala (
    Bid BIGINT PRIMARY KEY NOT NULL,
    FrasiName VARCHAR,
    EnglishName NVARCHAR,
    FanyNo VARCHAR(50),
    Properties NVARCHAR,
    BazaryabPercent DECIMAL(30,5),
    ArzeshAfzodePercent DECIMAL(30,5),
    SellPrice1 DECIMAL(30,10),
    BuyPrice1 DECIMAL(30,10),
    HamkarPrice1 DECIMAL(30,10),
    SecondPrice1 DECIMAL(30,10),
    SellPrice2 DECIMAL(30,10),
    BuyPrice2 DECIMAL(30,10),
    HamkarPrice2 DECIMAL(30,10),
    SecondPrice2 DECIMAL(30,10),
    Each2Equal1 DECIMAL(30,5),
    SellPrice3 DECIMAL(30,10),
    BuyPrice3 DECIMAL(30,10),
    HamkarPrice3 DECIMAL(30,10),
    SecondPrice3 DECIMAL(30,10),
    Each1Equal3 DECIMAL(30,5),
    minimum BIGINT,
    maximum BIGINT,
    orderpoint BIGINT,
    height FLOAT,
    Barcode VARCHAR(50) NOT NULL,
    VolId1 BIGINT,
    VolId2 BIGINT,
    VolId3 BIGINT,
    AutoCalc BIT NOT NULL DEFAULT 0,
    HasSerial BIT,
    ControlSerial BIT,
    MarjoPercent DECIMAL(30,5),
    TakhfifPercent DECIMAL(30,5),
    IsRestaurant BIT,
    IsWeightBarcode BIT,
    maliatPercent DECIMAL(30,5),
    IranCode NVARCHAR(50),
    T1 DECIMAL(30,5),
    T2 DECIMAL(30,5),
    T3 DECIMAL(30,5),
    TA1 DECIMAL(30,5),
    TA2 DECIMAL(30,5),
    TA3 DECIMAL(30,5),
    Visible BIT,
    FiMasrafKonande DECIMAL(30,5),
    BuyPriceArzy DECIMAL(30,5),
    BuyPriceArzyArzID BIGINT,
    NCalc BIT,
    TR DECIMAL(30,5),
    ImagePath NVARCHAR,
    V1isdefinBuy BIT,
    V2isdefinBuy BIT,
    V3isdefinBuy BIT,
    V1isdefinSell BIT,
    V2isdefinSell BIT,
    V3isdefinSell BIT,
    Barcode2 NVARCHAR,
    Barcode3 NVARCHAR,
    V1isNumber BIT,
    V2isNumber BIT,
    V3isNumber BIT,
    SNControl BIT,
    SNumber DECIMAL(30,5),
    SRemain DECIMAL(30,5),
    GiftPercent DECIMAL(5,2),
    GiftPrice DECIMAL(30,5)
);

-- Sales invoices and their rows (only the columns PrirerenGoods reads).
CREATE TABLE factorfrosh (
    docmabnanum BIGINT PRIMARY KEY
);

CREATE TABLE ffaghlam (
    docmabnanum BIGINT,
    codekala BIGINT,
    fi1 DECIMAL(30,5),
    vahedid BIGINT
);

-- Seed -------------------------------------------------------------------------------------------

INSERT INTO CountVolumes (CID, Cname, CEngName) VALUES
    (1, 'عدد', 'Piece'),
    (2, 'بسته', 'Pack'),
    (31, 'کارتن', 'Carton');

INSERT INTO Stores (Aid, AName, Aworker, Ainfo, ADesc) VALUES
    (1, 'انبار مرکزی', '', '', ''),
    (2, 'انبار فروشگاه', '', '', '');

INSERT INTO Books (BID, Bcode, BName, Bsath, strCode, IsBase, IsMoeen, IsTafzili, IsRelated, KBID, MBID, Remain, properties) VALUES
    (1, 110100, 'صندوق', 1, '\110100\', 1, 0, 0, 0, NULL, NULL, 0, NULL),
    (2, 110200, 'بانک', 1, '\110200\', 1, 0, 0, 0, NULL, NULL, 0, NULL),
    (3, 110250, 'حساب‌های دریافتنی', 1, '\110250\', 1, 0, 0, 0, NULL, NULL, 0, NULL),
    (4, 110500, 'موجودی کالا', 1, '\110500\', 1, 0, 0, 0, NULL, NULL, 0, NULL),
    (5, 410100, 'فروش', 1, '\410100\', 1, 0, 0, 0, NULL, NULL, 0, NULL),
    (11, 110101, 'صندوق ریالی', 2, '\110100\110101', 0, 1, 0, 0, 1, NULL, 0, NULL),
    (12, 110201, 'بانک ملت', 2, '\110200\110201', 0, 1, 0, 0, 2, NULL, 0, NULL),
    (13, 110251, 'مشتریان', 2, '\110250\110251', 0, 1, 0, 0, 3, NULL, 0, NULL),
    (14, 110501, 'نوشیدنی', 2, '\110500\110501', 0, 1, 0, 0, 4, NULL, 0, NULL),
    (15, 110502, 'خوراکی', 2, '\110500\110502', 0, 1, 0, 0, 4, NULL, 0, NULL),
    (16, 410101, 'فروش کالا', 2, '\410100\410101', 0, 1, 0, 0, 5, NULL, 0, NULL),
    (101, 1101011, 'صندوق مرکزی', 3, '\110100\110101\1101011', 0, 0, 1, 0, 1, 11, 0, NULL),
    (102, 1102011, 'بانک ملت - جاری', 3, '\110200\110201\1102011', 0, 0, 1, 0, 2, 12, 0, NULL),
    (201, 1102511, 'فروشگاه آفتاب', 3, '\110250\110251\1102511', 0, 0, 1, 0, 3, 13, 2500000, '{"Lat":35.70,"Lang":51.40}'),
    (202, 1102512, 'سوپرمارکت نگین', 3, '\110250\110251\1102512', 0, 0, 1, 0, 3, 13, 0, NULL),
    (1001, 1001, 'آب معدنی ۱.۵ لیتری', 3, '\110500\110501\1001', 0, 0, 1, 0, 4, 14, 0, NULL),
    (1002, 1002, 'نوشابه ۳۰۰ سی‌سی', 3, '\110500\110501\1002', 0, 0, 1, 0, 4, 14, 0, NULL),
    (2001, 2001, 'بیسکویت ساقه طلایی', 3, '\110500\110502\2001', 0, 0, 1, 0, 4, 15, 0, NULL);

INSERT INTO Ashkhas (Bid, Nme, CompanyName, Tel1, Tel2, Address, Properties, Naghdy, Checky, IsVisitor) VALUES
    (201, 'فروشگاه آفتاب', 'فروشگاه آفتاب', '021-44556677', '09120000001', 'تهران، خیابان آزادی، پلاک ۱۲', '', 50000000, 20000000, 0),
    (202, 'سوپرمارکت نگین', 'سوپرمارکت نگین', '021-22334455', '09120000002', 'تهران، میدان ونک، پلاک ۵', '', 30000000, 0, 0);

INSERT INTO TafziliMojodiKala (Bid, FrasiName, EnglishName, FanyNo, Properties, BazaryabPercent, ArzeshAfzodePercent, SellPrice1, BuyPrice1, HamkarPrice1, SecondPrice1, Each2Equal1, orderpoint, Barcode, VolId1, VolId2, AutoCalc, maliatPercent, T1, Visible, FiMasrafKonande) VALUES
    (1001, 'آب معدنی ۱.۵ لیتری', 'Mineral water 1.5L', '', '', 2, 3, 150000, 100000, 140000, 145000, 6, 10, '6260000000011', 1, 31, 0, 6, 120, 0, 160000),
    (1002, 'نوشابه ۳۰۰ سی‌سی', 'Soft drink 300cc', '', '', 2, 3, 250000, 180000, 230000, 240000, 24, 10, '6260000000028', 1, 31, 0, 6, 240, 0, 270000),
    (2001, 'بیسکویت ساقه طلایی', 'Biscuit', '', '', 3, 3, 180000, 130000, 170000, 175000, 12, 5, '6260000000035', 2, 31, 0, 6, 60, 0, 190000);

INSERT INTO factorfrosh (docmabnanum) VALUES (1);
INSERT INTO ffaghlam (docmabnanum, codekala, fi1, vahedid) VALUES
    (1, 1001, 880000, 31),
    (1, 1002, 5800000, 31);
