-- Schema of a Solrirex accounting database for the SQL Server stand-in (stubs/SqlServer): plain
-- SQLite DDL and a small seed, run once when a login names a database that has no file yet.
-- Table and column names are those the program's SQL and DAL classes use. Column types are
-- written as SQL Server names; the stand-in sends each column to the client as that type
-- (INT int, BIGINT bigint, FLOAT float, BIT bit, DECIMAL/MONEY decimal, NVARCHAR nvarchar,
-- DATETIME datetime, VARBINARY varbinary). Account codes are written "T-M-K"
-- (tafsili-moeen-kol); a moeen-level account has tafsili 0. Dates are Persian "yyyy/MM/dd" text.

-- Chart of accounts ------------------------------------------------------------------------------

CREATE TABLE tbl_Kol (
    Code INT PRIMARY KEY,
    CName NVARCHAR(100)
);

CREATE TABLE tbl_Moeen (
    KolCode INT NOT NULL,
    Code INT NOT NULL,
    CName NVARCHAR(100),
    MaxCredit FLOAT DEFAULT 0,
    AccNum NVARCHAR(50),
    HaveChild BIT DEFAULT 0,          -- 1: has tafsili accounts under it
    FirstRemain FLOAT DEFAULT 0,
    PRIMARY KEY (KolCode, Code)
);

CREATE TABLE tbl_Tafsili (
    KolCode INT NOT NULL,
    MoeenCode INT NOT NULL,
    Code INT NOT NULL,
    CName NVARCHAR(100),
    MaxCredit FLOAT DEFAULT 0,
    AccNum NVARCHAR(50),
    FirstRemain FLOAT DEFAULT 0,
    PRIMARY KEY (KolCode, MoeenCode, Code)
);

-- Customer addresses and phones; Fd5 holds the map location as JSON {Lat, Lang}.
CREATE TABLE tbl_Telephone (
    ID INTEGER PRIMARY KEY,
    KolCode INT,
    MoeenCode INT,
    TafsiliCode INT,
    CName NVARCHAR(100),
    Tel NVARCHAR(50),
    Mobile NVARCHAR(50),
    Address NVARCHAR(300),
    Other NVARCHAR(300),
    Fd5 NVARCHAR(300)
);

-- Credit limit, price list and marketer of an account.
CREATE TABLE tbl_MaxCheck (
    KolCode INT,
    MoeenCode INT,
    TafsiliCode INT,
    MaxFactNum INT DEFAULT 0,
    PriceKind INT DEFAULT 1,
    Dealer_K INT DEFAULT 0,
    Dealer_M INT DEFAULT 0,
    Dealer_T INT DEFAULT 0,
    DealerPercent INT DEFAULT 0,
    NOTCalcVAT BIT DEFAULT 0,
    MaxCheck FLOAT DEFAULT 0,
    Comment NVARCHAR(200)
);

CREATE TABLE tbl_CRM (
    ID INTEGER PRIMARY KEY,
    KolCode INT,
    MoeenCode INT,
    TafsiliCode INT,
    Comment NVARCHAR(500),
    Post NVARCHAR(100),
    CDate NVARCHAR(10),
    CTime NVARCHAR(10),
    bAlarm INT DEFAULT 0,
    CUser NVARCHAR(50)
);

-- Goods and stores --------------------------------------------------------------------------------

CREATE TABLE tbl_GoodsGroup (
    Code INT PRIMARY KEY,
    CName NVARCHAR(100),
    IsService BIT DEFAULT 0,
    CPrinter NVARCHAR(100)
);

CREATE TABLE tbl_Goods (
    Code BIGINT PRIMARY KEY,
    GroupCode INT,
    CName NVARCHAR(150),
    CLatin NVARCHAR(150),
    Barcode NVARCHAR(50),
    UnitName_1 NVARCHAR(30),
    FaniNum NVARCHAR(50),
    Equal FLOAT DEFAULT 1,
    Price_1 FLOAT DEFAULT 0,
    Price_2 FLOAT DEFAULT 0,
    Price_3 FLOAT DEFAULT 0,
    Price_4 FLOAT DEFAULT 0,
    Price_5 FLOAT DEFAULT 0,
    VATPercent FLOAT DEFAULT 0,
    DealerPercent FLOAT DEFAULT 0,
    Other NVARCHAR(300),
    ParentID BIGINT,                  -- catalogue parent good (frm_supporthelper)
    HaveChild BIT DEFAULT 0
);

CREATE TABLE tbl_Storehouse (
    Code INT PRIMARY KEY,
    CName NVARCHAR(100),
    Kind INT DEFAULT 0,
    Comment NVARCHAR(200)
);

-- Invoices ----------------------------------------------------------------------------------------

-- Invoice kinds; Code is an invoice's TitleCode. FactorKind: 1 sale, 2 purchase, 4 sales
-- return, 9 transfer between stores, 10 proforma. [I/O]: 1 goods in, 2 goods out, 0 none.
CREATE TABLE tbl_FactorKind (
    Code INT PRIMARY KEY,
    CName NVARCHAR(100),
    FactorKind INT,
    [I/O] INT,
    StrhCode INT,
    PriceKind INT DEFAULT 1,
    HaveDocument BIT DEFAULT 0,
    HaveDocForDealer BIT DEFAULT 0,
    HaveDealer BIT DEFAULT 0,
    IsCalcVAT BIT DEFAULT 0,
    IsProduction BIT DEFAULT 0,
    IsConsumption BIT DEFAULT 0,
    ConsumeCode INT DEFAULT 0,
    Bed_K INT DEFAULT 0,
    Bes_K INT DEFAULT 0,
    Visible BIT DEFAULT 1,
    SpeedMenu BIT DEFAULT 0,
    NotShowInACCCycle BIT DEFAULT 0,
    iAlarmGoods INT DEFAULT 0,
    bDiscont_Row BIT DEFAULT 0,
    bDealer_Row BIT DEFAULT 0,
    HaveSubTedad BIT DEFAULT 0,
    ShowCostCenter BIT DEFAULT 0,
    ShowBarCode BIT DEFAULT 0,
    ShowTolArz BIT DEFAULT 0,
    ShowAmel BIT DEFAULT 0,
    ShowComment BIT DEFAULT 1,
    ShowRowStore BIT DEFAULT 0,
    ShowDate BIT DEFAULT 1,
    ShowNum BIT DEFAULT 1,
    ShowStore BIT DEFAULT 1,
    ShowFaniNum BIT DEFAULT 0,
    BottomComment NVARCHAR(300),
    Bottomcomment2 NVARCHAR(300)
);

-- One row per invoice row; the header columns repeat on every row of an invoice.
CREATE TABLE tbl_Factor (
    ID INTEGER PRIMARY KEY,
    Factor_Num INT,
    Factor_Date NVARCHAR(10),
    TitleCode INT,
    [I/O] INT,
    FactorKind INT,
    Number FLOAT DEFAULT 0,           -- table number (restaurant)
    Sanad_Num INT DEFAULT 0,
    Acc_K INT, Acc_M INT, Acc_T INT,
    Taraf_K INT DEFAULT 0, Taraf_M INT DEFAULT 0, Taraf_T INT DEFAULT 0,
    Dealer_K INT DEFAULT 0, Dealer_M INT DEFAULT 0, Dealer_T INT DEFAULT 0,
    DealerPercent FLOAT DEFAULT 0,
    Driver_K INT DEFAULT 0, Driver_M INT DEFAULT 0, Driver_T INT DEFAULT 0,
    TruckNum NVARCHAR(50),
    StrhCode INT,
    StrhCodeDest INT DEFAULT 0,
    GoodsCode BIGINT,
    Tedad FLOAT DEFAULT 0,
    Price FLOAT DEFAULT 0,
    Pocket FLOAT DEFAULT 0,
    Discont FLOAT DEFAULT 0,
    GoodsDiscont FLOAT DEFAULT 0,
    FactorComment NVARCHAR(500),
    GoodsComment NVARCHAR(300),
    F1 NVARCHAR(100), F2 NVARCHAR(100), F3 NVARCHAR(100), F4 NVARCHAR(100), F5 NVARCHAR(100),
    F6 NVARCHAR(100), F7 NVARCHAR(100), F8 NVARCHAR(100), F9 NVARCHAR(100), F10 NVARCHAR(100),
    IsHesab INT DEFAULT 0,
    Remain FLOAT,
    Bed FLOAT DEFAULT 0,
    SarResid_Date NVARCHAR(10),
    ConsumFkCode INT DEFAULT 0
);

-- Links an invoice to its bank (POS) voucher.
CREATE TABLE tbl_FactorField (
    ID INTEGER PRIMARY KEY,
    Factor_Num INT,
    TitleCode INT,
    Sanad_Num_POS INT
);

-- Vouchers and cheques ----------------------------------------------------------------------------

-- Voucher rows; Remain 10 marks a voucher's main row.
CREATE TABLE tbl_Document (
    ID INTEGER PRIMARY KEY,
    Sanad_Num INT,
    SanadDate NVARCHAR(10),
    KolCode INT,
    MoeenCode INT,
    TafsiliCode INT,
    Comment NVARCHAR(500),
    Bed FLOAT DEFAULT 0,
    Bes FLOAT DEFAULT 0,
    IsNote BIT DEFAULT 0,
    Factor_Num INT DEFAULT 0,
    Remain FLOAT DEFAULT 0,
    Tick BIT DEFAULT 0,
    SanadComment NVARCHAR(500),
    ChkNum INT DEFAULT 0,
    IsRecPayChk BIT DEFAULT 0,
    CostCenterCode INT DEFAULT 0
);

CREATE TABLE tbl_Check (
    ID INTEGER PRIMARY KEY,
    Row INT,
    Barat_Num INT DEFAULT 0,
    Chk_Num INT,
    Acc_Num NVARCHAR(50),
    Sanad_Num INT DEFAULT 0,
    Sanad_Num_VosolPas INT DEFAULT 0,
    Sanad_Num_SarHesab INT DEFAULT 0,
    ExpDate NVARCHAR(10),
    RecDate NVARCHAR(10),
    Giv_Date NVARCHAR(10),
    Money FLOAT DEFAULT 0,
    Bank_K INT DEFAULT 0, Bank_M INT DEFAULT 0, Bank_T INT DEFAULT 0,
    Acc_K INT DEFAULT 0, Acc_M INT DEFAULT 0, Acc_T INT DEFAULT 0,
    Taraf_K INT DEFAULT 0, Taraf_M INT DEFAULT 0, Taraf_T INT DEFAULT 0,
    Chk_Kind INT DEFAULT 0,           -- 0 received, 1 paid
    Comment NVARCHAR(300),
    Bank NVARCHAR(100),
    Vos_Pas INT DEFAULT 0,
    IsActive BIT DEFAULT 1,
    Factor_Num INT DEFAULT 0,
    FactorTitle INT DEFAULT 0,
    Tick BIT DEFAULT 0,
    VP_K INT DEFAULT 0, VP_M INT DEFAULT 0, VP_T INT DEFAULT 0
);

-- The last cheque row number given out.
CREATE TABLE tbl_CheckAlarm (
    MAX_Row INT DEFAULT 0
);

CREATE TABLE tbl_Karpardaz (
    ID INTEGER PRIMARY KEY,
    Sanad_Num INT,
    Cash_K INT, Cash_M INT, Cash_T INT,
    Acc_K INT, Acc_M INT, Acc_T INT
);

-- Settings ----------------------------------------------------------------------------------------

CREATE TABLE tbl_User (
    ID INTEGER PRIMARY KEY,
    UName NVARCHAR(50),
    FName NVARCHAR(50),
    LName NVARCHAR(50),
    Password NVARCHAR(100),
    Tel NVARCHAR(50),
    Address NVARCHAR(300),
    Cash_K INT DEFAULT 0,
    Cash_M INT DEFAULT 0,
    Cash_T INT DEFAULT 0,
    Disc FLOAT DEFAULT 0
);

-- VAT and levy (avarez) accounts and percentages; read with ID 1.
CREATE TABLE tbl_VATSetting (
    ID INTEGER PRIMARY KEY,
    VATSale_K INT, VATSale_M INT, VATSale_T INT,
    VATPercent FLOAT DEFAULT 0,
    AvarezSale_K INT, AvarezSale_M INT, AvarezSale_T INT,
    AvarezPercent FLOAT DEFAULT 0,
    CalcTax BIT DEFAULT 0
);

CREATE TABLE tbl_SMSSetting (
    ID INTEGER PRIMARY KEY,
    UserNameSMS NVARCHAR(50),
    PasswordSMS NVARCHAR(50),
    iOprator INT DEFAULT 0,
    bSendSMS_Fac BIT DEFAULT 0,
    FacMSG NVARCHAR(300),
    BeforMSG NVARCHAR(300),
    AfterMSG NVARCHAR(300),
    NumberPrintGhest INT DEFAULT 0
);

-- Company details.
CREATE TABLE tbl_CoSpec (
    ID INTEGER PRIMARY KEY,
    Code NVARCHAR(50),
    ECOcode NVARCHAR(50),
    PostalCode NVARCHAR(20),
    Estate NVARCHAR(50),
    City NVARCHAR(50),
    Tel NVARCHAR(50),
    Address NVARCHAR(300)
);

CREATE TABLE tbl_History (
    ID INTEGER PRIMARY KEY,
    HDate NVARCHAR(10),
    HTime NVARCHAR(10),
    UserID INT,
    OperID INT,
    Comment NVARCHAR(500),
    DocNum INT DEFAULT 0,
    FactNum INT DEFAULT 0,
    FactTitle INT DEFAULT 0
);

CREATE TABLE tbl_Note (
    ID INTEGER PRIMARY KEY,
    CNote NVARCHAR(1000),
    NoteDate NVARCHAR(10),
    NoteTime NVARCHAR(20),
    CHeader NVARCHAR(200)
);

-- Restaurant ----------------------------------------------------------------------------------------

CREATE TABLE tbl_ResturantSetting (
    ID INTEGER PRIMARY KEY,
    ResTFish INT DEFAULT 1,
    ResTStartFish INT DEFAULT 1,
    ResTReset BIT DEFAULT 0,
    ResTDate NVARCHAR(10),
    PrinterName1 NVARCHAR(100), PrinterName2 NVARCHAR(100), PrinterName3 NVARCHAR(100),
    PrintAfter1 BIT DEFAULT 0, PrintAfter2 BIT DEFAULT 0, PrintAfter3 BIT DEFAULT 0,
    IPrint3 BIT DEFAULT 0,
    PrintNum INT DEFAULT 1,
    PService FLOAT DEFAULT 0,
    ShowChair BIT DEFAULT 0,
    Khord BIT DEFAULT 0,
    Peyk INT DEFAULT 0,
    IsEditTable BIT DEFAULT 0,
    Bank_K INT DEFAULT 0, Bank_M INT DEFAULT 0, Bank_T INT DEFAULT 0
);

CREATE TABLE tbL_ResturantTable (
    Code INT PRIMARY KEY,
    CName NVARCHAR(50),
    Comment NVARCHAR(200)
);

CREATE TABLE tbl_RestComment (
    Tag INT PRIMARY KEY,
    CName NVARCHAR(100)
);

CREATE TABLE tbl_ResHOTKey (
    Tag INT PRIMARY KEY,
    BtnLabel NVARCHAR(50),
    GoodsCode BIGINT,
    imgIndex INT DEFAULT 0
);

-- Verses printed on restaurant receipts.
CREATE TABLE tbl_Hafez (
    ID INTEGER PRIMARY KEY,
    sher1 NVARCHAR(200),
    sher2 NVARCHAR(200)
);

-- Tables that only the support tool (frm_supporthelper) renames accounts in or deletes from;
-- only the columns it names.
CREATE TABLE tbl_FactorAmel (ID INTEGER PRIMARY KEY, Factor_Num INT, TitleCode INT, ACC_K INT, ACC_M INT, ACC_T INT);
CREATE TABLE tbl_Ghest (ID INTEGER PRIMARY KEY, Factor_Num INT, FactorTitle INT, ACC_K INT, ACC_M INT, ACC_T INT);
CREATE TABLE tbl_PrintCheck (ID INTEGER PRIMARY KEY, Bank_K INT, Bank_M INT, Bank_T INT);
CREATE TABLE tbl_RecycleBinDoc (ID INTEGER PRIMARY KEY, KolCode INT, MoeenCode INT, TafsiliCode INT);
CREATE TABLE tbl_WPersonel (ID INTEGER PRIMARY KEY, ACC_K INT, ACC_M INT, ACC_T INT);
CREATE TABLE tbl_Customer (ID INTEGER PRIMARY KEY, Factor_Num INT, TitleCode INT);
CREATE TABLE tbl_FactorCost (ID INTEGER PRIMARY KEY, Factor_Num INT, TitleCode INT);
CREATE TABLE tbl_Serial (ID INTEGER PRIMARY KEY, Factor_Num INT, TitleCode INT);
CREATE TABLE tbl_FactorTruck (ID INTEGER PRIMARY KEY, Factor_Num INT, TitleCode INT);

-- Views -------------------------------------------------------------------------------------------

-- Every account that vouchers can post to: each tafsili ("T-M-K"), and each moeen without
-- tafsili accounts ("0-M-K"). Remain = opening balance + debits - credits. PK is the account's
-- price list, MCK its cheque limit (tbl_MaxCheck), ACK the number of its active cheques, LastBed
-- the date of its last debit.
CREATE VIEW VW_HCode AS
SELECT t.Code || '-' || t.MoeenCode || '-' || t.KolCode AS HCode,
       t.CName AS HesabName,
       t.KolCode AS KolCode, t.MoeenCode AS MoeenCode, t.Code AS TafsiliCode,
       IFNULL(t.FirstRemain, 0) + IFNULL((SELECT SUM(d.Bed - d.Bes) FROM tbl_Document d
           WHERE d.KolCode = t.KolCode AND d.MoeenCode = t.MoeenCode AND d.TafsiliCode = t.Code), 0.0) AS Remain,
       IFNULL(t.MaxCredit, 0.0) AS MaxCredit,
       IFNULL((SELECT c.PriceKind FROM tbl_MaxCheck c
           WHERE c.KolCode = t.KolCode AND c.MoeenCode = t.MoeenCode AND c.TafsiliCode = t.Code), 1) AS PK,
       IFNULL((SELECT CAST(c.MaxCheck AS INT) FROM tbl_MaxCheck c
           WHERE c.KolCode = t.KolCode AND c.MoeenCode = t.MoeenCode AND c.TafsiliCode = t.Code), 0) AS MCK,
       (SELECT COUNT(*) FROM tbl_Check ch
           WHERE ch.Acc_K = t.KolCode AND ch.Acc_M = t.MoeenCode AND ch.Acc_T = t.Code AND ch.IsActive = 1) AS ACK,
       IFNULL((SELECT MAX(d.SanadDate) FROM tbl_Document d
           WHERE d.KolCode = t.KolCode AND d.MoeenCode = t.MoeenCode AND d.TafsiliCode = t.Code AND d.Bed > 0), '') AS LastBed
FROM tbl_Tafsili t
UNION ALL
SELECT '0-' || m.Code || '-' || m.KolCode,
       m.CName,
       m.KolCode, m.Code, 0,
       IFNULL(m.FirstRemain, 0) + IFNULL((SELECT SUM(d.Bed - d.Bes) FROM tbl_Document d
           WHERE d.KolCode = m.KolCode AND d.MoeenCode = m.Code AND d.TafsiliCode = 0), 0.0),
       IFNULL(m.MaxCredit, 0.0),
       1,
       0,
       (SELECT COUNT(*) FROM tbl_Check ch
           WHERE ch.Acc_K = m.KolCode AND ch.Acc_M = m.Code AND ch.Acc_T = 0 AND ch.IsActive = 1),
       IFNULL((SELECT MAX(d.SanadDate) FROM tbl_Document d
           WHERE d.KolCode = m.KolCode AND d.MoeenCode = m.Code AND d.TafsiliCode = 0 AND d.Bed > 0), '')
FROM tbl_Moeen m
WHERE IFNULL(m.HaveChild, 0) = 0;

-- Account card: the voucher rows with the account's name.
CREATE VIEW VW_AccountCard AS
SELECT d.ID AS ID, d.Sanad_Num AS Sanad_Num, d.SanadDate AS SanadDate,
       d.KolCode AS KolCode, d.MoeenCode AS MoeenCode, d.TafsiliCode AS TafsiliCode,
       d.Bed AS Bed, d.Bes AS Bes, d.Comment AS Comment, d.Factor_Num AS Factor_Num,
       d.Remain AS Remain, d.SanadComment AS SanadComment,
       (SELECT h.HesabName FROM VW_HCode h
           WHERE h.KolCode = d.KolCode AND h.MoeenCode = d.MoeenCode AND h.TafsiliCode = d.TafsiliCode) AS HesabName
FROM tbl_Document d;

-- Invoice rows with the invoice kind's name and the customer's name.
CREATE VIEW VW_Factor AS
SELECT f.*, k.CName AS FactorName,
       (SELECT h.HesabName FROM VW_HCode h
           WHERE h.KolCode = f.Acc_K AND h.MoeenCode = f.Acc_M AND h.TafsiliCode = f.Acc_T) AS HesabName
FROM tbl_Factor f LEFT JOIN tbl_FactorKind k ON k.Code = f.TitleCode;

-- One row per invoice that has a marketer: Total = sum of rows, PureMoney = Total less the
-- row and invoice discounts.
CREATE VIEW VW_DealerFactor AS
SELECT g.Factor_Num AS Factor_Num, g.Factor_Date AS Factor_Date, g.TitleCode AS TitleCode,
       g.FactorKind AS FactorKind,
       (SELECT h.HesabName FROM VW_HCode h
           WHERE h.KolCode = g.Acc_K AND h.MoeenCode = g.Acc_M AND h.TafsiliCode = g.Acc_T) AS HesabName,
       g.Total AS Total, g.PureMoney AS PureMoney,
       g.Dealer_K AS Dealer_K, g.Dealer_M AS Dealer_M, g.Dealer_T AS Dealer_T,
       g.DealerPercent AS DealerPercent,
       (SELECT k.CName FROM tbl_FactorKind k WHERE k.Code = g.TitleCode) AS FactorName,
       g.Sanad_num AS Sanad_num
FROM (SELECT f.Factor_Num AS Factor_Num, MAX(f.Factor_Date) AS Factor_Date, f.TitleCode AS TitleCode,
             MAX(f.FactorKind) AS FactorKind, MAX(f.Acc_K) AS Acc_K, MAX(f.Acc_M) AS Acc_M, MAX(f.Acc_T) AS Acc_T,
             SUM(f.Tedad * f.Price) AS Total,
             SUM(f.Tedad * f.Price) - SUM(IFNULL(f.GoodsDiscont, 0)) - MAX(IFNULL(f.Discont, 0)) AS PureMoney,
             MAX(f.Dealer_K) AS Dealer_K, MAX(f.Dealer_M) AS Dealer_M, MAX(f.Dealer_T) AS Dealer_T,
             MAX(f.DealerPercent) AS DealerPercent, MAX(f.Sanad_Num) AS Sanad_num
      FROM tbl_Factor f
      WHERE f.Dealer_K > 0
      GROUP BY f.Factor_Num, f.TitleCode) g;

-- One row per invoice with the customer's name.
CREATE VIEW vw_factorlist AS
SELECT DISTINCT f.Factor_Num AS Factor_Num, f.Factor_Date AS Factor_Date, f.TitleCode AS TitleCode,
       f.FactorKind AS FactorKind, f.Acc_K AS Acc_K, f.Acc_M AS Acc_M, f.Acc_T AS Acc_T,
       (SELECT h.HesabName FROM VW_HCode h
           WHERE h.KolCode = f.Acc_K AND h.MoeenCode = f.Acc_M AND h.TafsiliCode = f.Acc_T) AS HesabName
FROM tbl_Factor f;

-- Stock of every good in every store. The program calls it as the table function
-- FUN_GetStoreMojody(store); the stand-in reads that as
-- (SELECT * FROM FUN_GetStoreMojody WHERE StrhCode = store). Rows of kind 9 (transfer) move
-- goods from StrhCode to StrhCodeDest; other rows count by [I/O] (1 in, 2 out) in StrhCode.
CREATE VIEW FUN_GetStoreMojody AS
SELECT s.Code AS StrhCode, g.Code AS Code, g.GroupCode AS GroupCode, g.CName AS CName,
       g.UnitName_1 AS UnitName_1,
       IFNULL((SELECT SUM(CASE
                   WHEN f.FactorKind = 9 THEN
                       (CASE WHEN f.StrhCodeDest = s.Code THEN f.Tedad ELSE 0 END)
                     - (CASE WHEN f.StrhCode = s.Code THEN f.Tedad ELSE 0 END)
                   WHEN f.StrhCode <> s.Code THEN 0
                   WHEN f.[I/O] = 1 THEN f.Tedad
                   WHEN f.[I/O] = 2 THEN -f.Tedad
                   ELSE 0 END)
               FROM tbl_Factor f
               WHERE f.GoodsCode = g.Code AND (f.StrhCode = s.Code OR f.StrhCodeDest = s.Code)), 0.0) AS Mojody
FROM tbl_Goods g, tbl_Storehouse s;

-- Seed -------------------------------------------------------------------------------------------

INSERT INTO tbl_Kol (Code, CName) VALUES
    (1, 'موجودی نقد و بانک'),
    (2, 'حساب‌های دریافتنی'),
    (3, 'اسناد دریافتنی'),
    (4, 'حساب‌های پرداختنی'),
    (5, 'اسناد پرداختنی'),
    (6, 'فروش'),
    (7, 'برگشت از فروش و تخفیفات'),
    (8, 'خرید'),
    (9, 'هزینه‌ها'),
    (10, 'درآمدهای متفرقه'),
    (11, 'مالیات و عوارض ارزش افزوده'),
    (12, 'مشتریان متفرقه');

INSERT INTO tbl_Moeen (KolCode, Code, CName, MaxCredit, AccNum, HaveChild, FirstRemain) VALUES
    (1, 1, 'صندوق', 0, '', 1, 0),
    (1, 2, 'بانک‌ها', 0, '', 1, 0),
    (2, 1, 'مشتریان', 0, '', 1, 0),
    (3, 1, 'چک‌های دریافتنی', 0, '', 0, 0),
    (4, 1, 'تامین‌کنندگان', 0, '', 1, 0),
    (4, 2, 'بازاریابان', 0, '', 1, 0),
    (5, 1, 'چک‌های پرداختنی', 0, '', 0, 0),
    (6, 1, 'فروش کالا', 0, '', 0, 0),
    (7, 1, 'تخفیفات فروش', 0, '', 0, 0),
    (7, 2, 'برگشت از فروش', 0, '', 0, 0),
    (8, 1, 'خرید کالا', 0, '', 0, 0),
    (9, 1, 'پورسانت بازاریابان', 0, '', 0, 0),
    (9, 2, 'هزینه‌های عمومی', 0, '', 0, 0),
    (9, 3, 'جوایز و اشانتیون', 0, '', 0, 0),
    (10, 1, 'تخفیفات خرید', 0, '', 0, 0),
    (10, 2, 'سایر درآمدها', 0, '', 0, 0),
    (11, 1, 'مالیات ارزش افزوده فروش', 0, '', 0, 0),
    (11, 2, 'عوارض ارزش افزوده فروش', 0, '', 0, 0),
    (12, 1, 'فروش نقدی متفرقه', 0, '', 0, 0);

INSERT INTO tbl_Tafsili (KolCode, MoeenCode, Code, CName, MaxCredit, AccNum, FirstRemain) VALUES
    (1, 1, 1, 'صندوق مرکزی', 0, '', 0),
    (1, 2, 1, 'بانک ملت - حساب جاری', 0, '1234567890', 0),
    (2, 1, 1, 'فروشگاه آفتاب', 50000000, '', 0),
    (2, 1, 2, 'سوپرمارکت نگین', 30000000, '', 0),
    (2, 1, 3, 'رستوران سپید', 20000000, '', 0),
    (4, 1, 1, 'شرکت پخش البرز', 0, '', 0),
    (4, 2, 1, 'علی رضایی (بازاریاب)', 0, '', 0);

INSERT INTO tbl_Telephone (KolCode, MoeenCode, TafsiliCode, CName, Tel, Mobile, Address, Other, Fd5) VALUES
    (2, 1, 1, 'فروشگاه آفتاب', '021-44556677', '09120000001', 'تهران، خیابان آزادی، پلاک ۱۲', '', ''),
    (2, 1, 2, 'سوپرمارکت نگین', '021-22334455', '09120000002', 'تهران، میدان ونک، پلاک ۵', '', ''),
    (2, 1, 3, 'رستوران سپید', '021-66778899', '09120000003', 'تهران، خیابان ولیعصر، پلاک ۳۰', '', '');

INSERT INTO tbl_MaxCheck (KolCode, MoeenCode, TafsiliCode, MaxFactNum, PriceKind, Dealer_K, Dealer_M, Dealer_T, DealerPercent, NOTCalcVAT, MaxCheck, Comment) VALUES
    (2, 1, 1, 5, 1, 4, 2, 1, 2, 0, 20000000, '');

INSERT INTO tbl_GoodsGroup (Code, CName, IsService, CPrinter) VALUES
    (1, 'نوشیدنی', 0, ''),
    (2, 'خوراکی', 0, ''),
    (3, 'خدمات', 1, '');

INSERT INTO tbl_Goods (Code, GroupCode, CName, CLatin, Barcode, UnitName_1, FaniNum, Equal, Price_1, Price_2, Price_3, Price_4, Price_5, VATPercent, DealerPercent, Other, ParentID, HaveChild) VALUES
    (1001, 1, 'آب معدنی ۱.۵ لیتری', 'Mineral water 1.5L', '6260000000011', 'عدد', '', 6, 150000, 140000, 0, 0, 0, 9, 2, '', NULL, 0),
    (1002, 1, 'نوشابه ۳۰۰ سی‌سی', 'Soft drink 300cc', '6260000000028', 'عدد', '', 24, 250000, 230000, 0, 0, 0, 9, 2, '', NULL, 0),
    (2001, 2, 'بیسکویت ساقه طلایی', 'Biscuit', '6260000000035', 'بسته', '', 12, 180000, 170000, 0, 0, 0, 9, 3, '', NULL, 0),
    (2002, 2, 'کیک شکلاتی', 'Chocolate cake', '6260000000042', 'عدد', '', 20, 120000, 110000, 0, 0, 0, 9, 3, '', NULL, 0),
    (3001, 3, 'هزینه ارسال', 'Delivery', '', 'سرویس', '', 1, 500000, 500000, 0, 0, 0, 0, 0, '', NULL, 0);

INSERT INTO tbl_Storehouse (Code, CName, Kind, Comment) VALUES
    (1, 'انبار مرکزی', 0, ''),
    (2, 'انبار فروشگاه', 0, '');

INSERT INTO tbl_FactorKind (Code, CName, FactorKind, [I/O], StrhCode, PriceKind, HaveDocument, HaveDocForDealer, HaveDealer, IsCalcVAT, Visible) VALUES
    (1, 'فاکتور فروش', 1, 2, 1, 1, 1, 1, 1, 1, 1),
    (2, 'فاکتور خرید', 2, 1, 1, 1, 1, 0, 0, 1, 1),
    (3, 'برگشت از فروش', 4, 1, 1, 1, 1, 0, 0, 1, 1),
    (4, 'پیش فاکتور', 10, 0, 1, 1, 0, 0, 1, 1, 1),
    (5, 'انتقال بین انبارها', 9, 0, 1, 1, 0, 0, 0, 0, 1);

INSERT INTO tbl_User (ID, UName, FName, LName, Password, Tel, Address, Cash_K, Cash_M, Cash_T, Disc) VALUES
    (1, 'admin', 'مدیر', 'سیستم', '1', '', '', 1, 1, 1, 0);

INSERT INTO tbl_VATSetting (ID, VATSale_K, VATSale_M, VATSale_T, VATPercent, AvarezSale_K, AvarezSale_M, AvarezSale_T, AvarezPercent, CalcTax) VALUES
    (1, 11, 1, 0, 6, 11, 2, 0, 3, 1);

INSERT INTO tbl_SMSSetting (ID, UserNameSMS, PasswordSMS, iOprator, bSendSMS_Fac, FacMSG, BeforMSG, AfterMSG, NumberPrintGhest) VALUES
    (1, '', '', 0, 0, '', 'مشتری گرامی، مانده حساب شما:', 'ریال', 0);

INSERT INTO tbl_CheckAlarm (MAX_Row) VALUES (0);

INSERT INTO tbl_CoSpec (ID, Code, ECOcode, PostalCode, Estate, City, Tel, Address) VALUES
    (1, '1001', '411111111111', '1234567890', 'تهران', 'تهران', '021-88888888', 'تهران، خیابان انقلاب، پلاک ۱');

INSERT INTO tbl_ResturantSetting (ID, ResTFish, ResTStartFish, ResTReset, ResTDate, PrinterName1, PrinterName2, PrinterName3, PrintNum, PService) VALUES
    (1, 1, 1, 0, '', '', '', '', 1, 0);

INSERT INTO tbL_ResturantTable (Code, CName, Comment) VALUES
    (1, 'میز ۱', ''), (2, 'میز ۲', ''), (3, 'میز ۳', '');

INSERT INTO tbl_Hafez (sher1, sher2) VALUES
    ('الا یا ایها الساقی ادر کاسا و ناولها', 'که عشق آسان نمود اول ولی افتاد مشکل‌ها');

-- An opening purchase into the central store, with its voucher, so that goods have stock.
INSERT INTO tbl_Factor (Factor_Num, Factor_Date, TitleCode, [I/O], FactorKind, Number, Sanad_Num, Acc_K, Acc_M, Acc_T, StrhCode, StrhCodeDest, GoodsCode, Tedad, Price, Pocket, Discont, GoodsDiscont, FactorComment, GoodsComment, IsHesab, Bed, SarResid_Date) VALUES
    (1, '1403/01/05', 2, 1, 2, 0, 1, 4, 1, 1, 1, 0, 1001, 120, 100000, 0, 0, 0, 'خرید اول دوره', '', 1, 0, ''),
    (1, '1403/01/05', 2, 1, 2, 0, 1, 4, 1, 1, 1, 0, 1002, 240, 180000, 0, 0, 0, 'خرید اول دوره', '', 1, 0, ''),
    (1, '1403/01/05', 2, 1, 2, 0, 1, 4, 1, 1, 1, 0, 2001, 60, 130000, 0, 0, 0, 'خرید اول دوره', '', 1, 0, ''),
    (1, '1403/01/05', 2, 1, 2, 0, 1, 4, 1, 1, 1, 0, 2002, 100, 80000, 0, 0, 0, 'خرید اول دوره', '', 1, 0, '');

INSERT INTO tbl_Document (Sanad_Num, SanadDate, KolCode, MoeenCode, TafsiliCode, Comment, Bed, Bes, Factor_Num, Remain) VALUES
    (1, '1403/01/05', 8, 1, 0, 'فاکتور خرید شماره 1', 71000000, 0, 1, 0),
    (1, '1403/01/05', 4, 1, 1, 'فاکتور خرید شماره 1', 0, 71000000, 1, 10);
