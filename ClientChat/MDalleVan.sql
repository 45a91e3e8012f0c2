-- The local settings database (%ProgramData%\DalleVan\MDalleVan.db) as the program makes it when the
-- file is missing (DataBase/SqliteDataBase.cs): the tables that no upgrade step creates, in the
-- columns they had before the steps' ALTERs (TSessions.Serial 1.6, TLocalUser.Printer 2.0,
-- TLocalUser.UserType, TCategories.Type, TCategoryKey.COrder and Price 2.8), and a title with its
-- type and default for every setting the code reads or writes that no upgrade step adds.
-- TDataBase.UpgradeDataBase(0) then runs every step on it, from creating TDataBase on.

CREATE TABLE TTitleSettings (ID INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT, DataType TEXT, Access INTEGER, DefaultValue TEXT);
CREATE TABLE TValueSettings (ID INTEGER PRIMARY KEY AUTOINCREMENT, TitleID INTEGER, Value TEXT, SessionID INTEGER);
CREATE TABLE TSessions (ID INTEGER PRIMARY KEY, FullName TEXT, Type INTEGER, UserName TEXT, UserID INTEGER, Status INTEGER);
CREATE TABLE TLocalUser (ID INTEGER PRIMARY KEY AUTOINCREMENT, FullName TEXT, UserName TEXT, Password TEXT, Status INTEGER, HashCode TEXT, SanCode TEXT, BankCode TEXT, Serial TEXT, SID INTEGER);
CREATE TABLE TCategories (Code INTEGER PRIMARY KEY AUTOINCREMENT, Title TEXT, SID INTEGER, Avatar BLOB);
CREATE TABLE TCategoryKey (ID INTEGER PRIMARY KEY AUTOINCREMENT, CategoryCode INTEGER, GoodCode INTEGER, Title TEXT);

-- The logged-in user, stored by frm_login from the company server's answer.
INSERT INTO TTitleSettings (Name, DataType, Access, DefaultValue) VALUES
('AdminID', 'int', 1, '0'),
('ID', 'int', 1, '0'),
('UserName', 'String', 1, ''),
('FullName', 'String', 1, ''),
('CompanyName', 'String', 1, ''),
('UserType', 'char', 1, 'M'),
('AdminType', 'char', 1, 'M'),
('IsAdmin', 'int', 1, '0'),
('Access', 'String', 1, ''),
('Password', 'String', 1, ''),
('ServerAddress', 'String', 1, 'http://127.0.0.1:5080/'),
('LimitsH', 'String', 1, ''),
('LimitsK', 'String', 1, '');

-- The accounting database and its codes.
INSERT INTO TTitleSettings (Name, DataType, Access, DefaultValue) VALUES
('DBServer', 'String', 1, ''),
('DBName', 'String', 1, ''),
('UserID', 'String', 1, ''),
('PasswordSa', 'String', 1, ''),
('LocalConnectionString', 'String', 1, ''),
('Hesabs', 'String', 1, '{}'),
('Factor_Forosh', 'int', 1, '-1'),
('Factor_Pish', 'int', 1, '-1'),
('Factor_Kharid', 'int', 1, '-1'),
('GoodsUpdateStrh', 'int', 1, '0');

-- The panel: timers ("mm:ss", "00:00" is off), look and order list.
INSERT INTO TTitleSettings (Name, DataType, Access, DefaultValue) VALUES
('CheckFactor', 'String', 1, '00:00'),
('CheckRequest', 'String', 1, '00:00'),
('CheckMovjodi', 'bool', 1, 'False'),
('TimeMovjodi', 'String', 1, '59:00'),
('CheckForosh', 'bool', 1, 'False'),
('TimerForosh', 'String', 1, '30:00'),
('Transparity', 'double', 1, '1'),
('Language', 'int', 1, '0'),
('LastUpdate', 'String', 1, ''),
('LastLocalUpdate', 'String', 1, ''),
('MainFactorListSortName', 'String', 1, 'Code'),
('MainFactorListSortMethod', 'int', 1, '0');

-- The invoice and payment forms' remembered choices.
INSERT INTO TTitleSettings (Name, DataType, Access, DefaultValue) VALUES
('FactorFrmAutoClose', 'bool', 1, 'False'),
('check_dealer', 'bool', 1, 'False'),
('check_san', 'bool', 1, 'False'),
('check_bank', 'bool', 1, 'False'),
('check_datefactor', 'bool', 1, 'False'),
('check_numberfactor', 'bool', 1, 'False'),
('check_datepay', 'bool', 1, 'False'),
('PicturePath', 'String', 1, '');

-- The upload to the server (frm_update): each item's last result {Status, Result} (Status 1: not
-- done) and the items ticked.
INSERT INTO TTitleSettings (Name, DataType, Access, DefaultValue) VALUES
('UpdateGoods', 'String', 1, '{"Status":1,"Result":"بروزرسانی نشده"}'),
('UpdateHesab', 'String', 1, '{"Status":1,"Result":"بروزرسانی نشده"}'),
('UpdateTel', 'String', 1, '{"Status":1,"Result":"بروزرسانی نشده"}'),
('UpdateACHesab', 'String', 1, '{"Status":1,"Result":"بروزرسانی نشده"}'),
('UpdateACBank', 'String', 1, '{"Status":1,"Result":"بروزرسانی نشده"}'),
('UpdateForosh', 'String', 1, '{"Status":1,"Result":"بروزرسانی نشده"}'),
('UpdateMovjodi', 'String', 1, '{"Status":1,"Result":"بروزرسانی نشده"}'),
('UpdateCheck', 'String', 1, '{"Status":1,"Result":"بروزرسانی نشده"}'),
('UpdateDealer', 'String', 1, '{"Status":1,"Result":"بروزرسانی نشده"}'),
('UpdateFactors', 'String', 1, '{"Status":1,"Result":"بروزرسانی نشده"}'),
('UpdateCheckBoxSetting', 'String', 1, '{"Good":0,"Hesab":0,"Tel":0,"ACCard":0,"ACBank":0,"Forosh":0,"Movjodi":0,"Check":0,"Visitor":0,"Factor":0}'),
('HesabUpdateSetting', 'String', 1, '{"BadHesab":-1}');

-- Data fetched from the server (frm_getdata): the times of the last fetch.
INSERT INTO TTitleSettings (Name, DataType, Access, DefaultValue) VALUES
('getGoodDate', 'DateTime', 1, ''),
('getHesabDate', 'DateTime', 1, ''),
('getTelDate', 'DateTime', 1, ''),
('getMovjodiDate', 'DateTime', 1, '');

-- Local (restaurant) orders.
INSERT INTO TTitleSettings (Name, DataType, Access, DefaultValue) VALUES
('PrintLocal', 'bool', 1, 'False'),
('AskPrintLocal', 'bool', 1, 'False'),
('DoubleTable', 'bool', 1, 'False'),
('DefaultPrice', 'int', 1, '0'),
('LocalReportPath', 'String', 1, '');
