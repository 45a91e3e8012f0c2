/*
 * Keeps the schema version of a local database and brings its schema up to date. getTDatabase
 * reads a version row into a TDataBase. UpgradeDataBase takes a stored version and runs, from
 * lowest to highest, every migration step whose target is above it. Each step is a batch of SQL
 * that ends with the statement from updateDatabaseVersion, which raises VersionNumber of row 1 to
 * the step's target, so a later call starts after the last step that was saved. Values read at run
 * time, such as the board id, pass through EscapeSql before they are placed inside SQL literals.
 */
using System;
using System.Data;
using System.Linq;
using ClientChat.DataBase;
using System.Xml.Serialization;


namespace ClientChat.Models.MDalleVan
{
    class TDataBase
    {
        /// <summary>
        /// 3.1 is also the target of the final step in UpgradeDataBase, so the two agree on the
        /// newest schema version.
        /// </summary>
        public static Double MPVersion = 3.1;
        public int ID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Schema level reached so far; getTDatabase leaves it at 0 when no row could be read.
        /// </summary>
        public Double VersionNumber { get; set; }
        public TDataBase()
        {

        }

        /// <summary>
        /// Static factory so calls can chain, e.g. TDataBase.with().getTDatabase(1).
        /// </summary>
        public static TDataBase with()
        {
            return new TDataBase();
        }

        /// <summary>
        /// Returns the row with the given ID through ConvertRowToTDataBase. When no row matches or
        /// the query throws, it returns a fresh object with VersionNumber 0 instead of null. That 0
        /// is below every threshold in UpgradeDataBase, so passing it there runs all steps,
        /// starting with creating the table.
        /// </summary>
        public TDataBase getTDatabase(int databaseid)
        {
            TDataBase ret = new TDataBase();
            ret.VersionNumber = 0;
            try
            {
                // The id is an int, so its ToString yields only digits and an optional minus sign.
                string strSQL = "select * from TDataBase where ID=" + databaseid.ToString();
                SqliteDataBase dbf = new SqliteDataBase();
                DataTable dt = dbf.select(strSQL);

                if (dt.Rows.Count > 0)
                {
                    // Only the first row is used; ID is the primary key created in the 1.0 step,
                    // so at most one row matches.
                    return ConvertRowToTDataBase(dt.Rows[0]);
                }
                else
                {
                    return ret;
                }
            }
            catch (Exception)
            {
                return ret;
            }

        }

        /// <summary>
        /// Builds the statement that stores a new version for row did, but does not run it; the
        /// trailing semicolon lets it be appended to a multi-statement batch. Example: (2.5, 1)
        /// gives "update TDataBase set VersionNumber=2.5 where ID=1;".
        /// </summary>
        public String updateDatabaseVersion(Double value, int did)
        {
            // The value is formatted with the invariant culture, so the decimal separator is
            // always a dot whatever the current locale.
            return "update TDataBase set VersionNumber=" + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + " where ID=" + did.ToString() + ";";
        }

        /// <summary>
        /// Reads columns by position, not by name: 0 is ID, 1 Name and 2 VersionNumber, the column
        /// order of the CREATE TABLE in the 1.0 step, which select * keeps. Reordering those
        /// columns would break this mapping, and a DBNull in column 0 or 2 makes Convert throw.
        /// </summary>
        public TDataBase ConvertRowToTDataBase(DataRow dr)
        {
            return new TDataBase
            {
                ID = Convert.ToInt32(dr[0]),
                Name = Convert.ToString(dr[1]),
                VersionNumber = Convert.ToDouble(dr[2])

            };
        }

        /// <summary>
        /// Runs each step whose target is above oldversion, in ascending order, and sends each
        /// batch to a new SqliteDataBase through ExecuteSQLTransAction with the version update
        /// last. Example: oldversion 2.75 skips every step up to 2.7 and runs 2.8, 2.9, 3.0 and
        /// 3.1, ending at 3.1. An exception stops the remaining steps, is logged through
        /// Globals.WriteException and makes the method return false. A later call that reads the
        /// stored version again then starts after the last step whose version update was saved.
        /// </summary>
        public bool UpgradeDataBase(Double oldversion)
        {
            try
            {
                String sql = "";

                // A version below 1.0 means there is no version row yet. This step creates the
                // TDataBase table and its row with ID 1, which every later updateDatabaseVersion
                // call targets; the update appended after the insert writes the same 1.0 again.
                if (oldversion < 1.0)
                {
                    sql = @"CREATE TABLE TDataBase (ID	INTEGER PRIMARY KEY ,Name	TEXT,VersionNumber	REAL,VersionSoft	REAL,Serial	TEXT);
                        insert into tdatabase(ID,Name,VersionNumber,VersionSoft,Serial) values(1,'MDalleVan',1.0,2.5,'123457');" +
                        updateDatabaseVersion(1.0, 1);
                    SqliteDataBase dba = new SqliteDataBase();
                    dba.ExecuteSQLTransAction(sql);
                }

                // Most later steps add rows to ttitlesettings, each holding a setting name, its
                // data type, an access flag and a default value stored as text, e.g. 'False' for
                // bool and '-1' for int.
                if (oldversion < 1.1)
                {
                    sql = "insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('Factor_BackForosh','int',1,'-1');" +
                        updateDatabaseVersion(1.1, 1);
                    SqliteDataBase dbb = new SqliteDataBase();
                    dbb.ExecuteSQLTransAction(sql);
                }

                if (oldversion < 1.2)
                {
                    sql = "insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('AlarmOrder','String',1,'');";
                    sql += "insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('AlarmRequest','String',1,'');";
                    sql += updateDatabaseVersion(1.2, 1);
                    SqliteDataBase dbc = new SqliteDataBase();
                    dbc.ExecuteSQLTransAction(sql);
                }

                if (oldversion < 1.3)
                {
                    sql = "insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('Default_PishFactor','int',1,'0');" +
                    updateDatabaseVersion(1.3, 1);
                    SqliteDataBase dbd = new SqliteDataBase();
                    dbd.ExecuteSQLTransAction(sql);
                }

                if (oldversion < 1.4)
                {
                    sql = "insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('check_driver','bool',1,'False');" +
                        updateDatabaseVersion(1.4, 1);
                    SqliteDataBase dbd = new SqliteDataBase();
                    dbd.ExecuteSQLTransAction(sql);
                }

                if (oldversion < 1.5)
                {
                    sql = "insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('SoftwareUSE','String',1,'No');" +
                        updateDatabaseVersion(1.5, 1);
                    SqliteDataBase dbd = new SqliteDataBase();
                    dbd.ExecuteSQLTransAction(sql);
                }

                if (oldversion < 1.6)
                {
                    // In the verbatim string the backslash of the default path stays a single
                    // literal character.
                    sql = @"insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('SoftwarePath','String',1,'C:\');";
                    sql += @"insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('MaxUsers','int',1,'2');";
                    // Schema and data change in one batch: Serial is added to tsessions and then
                    // filled in every existing row with the board id, with its quotes doubled by
                    // EscapeSql.
                    sql += @"alter table tsessions add column Serial text;";
                    sql += @"update tsessions set Serial='" + EscapeSql(Globals.GetBoardProductId()) + "';";
                    sql += updateDatabaseVersion(1.6, 1);
                    SqliteDataBase dbd = new SqliteDataBase();
                    dbd.ExecuteSQLTransAction(sql);
                }
                if (oldversion < 1.7)
                {
                    sql = @"insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('UpdateFactorsAfterSave','bool',1,'False');";
                    // Writes the board id into Serial of every tsessions row again, overwriting
                    // what the 1.6 step stored.
                    sql += @"update tsessions set Serial='" + EscapeSql(Globals.GetBoardProductId()) + "';";
                    sql += updateDatabaseVersion(1.7, 1);
                    SqliteDataBase dbd = new SqliteDataBase();
                    dbd.ExecuteSQLTransAction(sql);
                }

                if (oldversion < 1.8)
                {
                    sql = @"insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('LocalTasvieh','String',1,'');";
                    sql += @"insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('ChangeTableStatus','bool',1,'False');";
                    sql += updateDatabaseVersion(1.8, 1);
                    SqliteDataBase dbd = new SqliteDataBase();
                    dbd.ExecuteSQLTransAction(sql);
                }

                if (oldversion < 1.9)
                {
                    sql = @"insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('ShowMovjodi','bool',1,'False');";
                    sql += @"insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('NoMovjodiNoFactor','bool',1,'False');";
                    sql += updateDatabaseVersion(1.9, 1);
                    SqliteDataBase dbd = new SqliteDataBase();
                    dbd.ExecuteSQLTransAction(sql);
                }
                if (oldversion < 2.0)
                {
                    // Creates the printer and report tables and adds a Printer column to
                    // TLocalUser, whose DEFAULT 0 fills the existing rows.
                    sql = @"CREATE TABLE TPrinters ( ID INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT, Printer TEXT, SID INTEGER );";
                    sql += @"CREATE TABLE TReports( ID INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT, FileName TEXT, SID INTEGER, Category TEXT);";
                    sql += @"alter table TLocalUser add column Printer Integer DEFAULT 0;";
                    sql += @"insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('PrintGroup','int',1,'0');";
                    sql += @"insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('PrintGarcon','int',1,'0');";
                    sql += @"insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('PrintReport','String',1,'[]');";
                    sql += updateDatabaseVersion(2.0, 1);
                    SqliteDataBase dbd = new SqliteDataBase();
                    dbd.ExecuteSQLTransAction(sql);
                }

                if (oldversion < 2.1)
                {
                    sql = @"insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('PrintOnlyEdit','bool',1,'False');";
                    sql += @"insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('PlanPrice','String',1,'[]');";
                    sql += updateDatabaseVersion(2.1, 1);
                    SqliteDataBase dbd = new SqliteDataBase();
                    dbd.ExecuteSQLTransAction(sql);
                }

                if (oldversion < 2.2)
                {
                    sql = @"insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('check_timefactor','bool',1,'False');";
                    sql += @"insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('check_sarresidfactor','bool',1,'False');";
                    sql += updateDatabaseVersion(2.2, 1);
                    SqliteDataBase dbd = new SqliteDataBase();
                    dbd.ExecuteSQLTransAction(sql);
                }

                if (oldversion < 2.3)
                {
                    // Unlike the settings around it, this one is inserted with Access 0.
                    sql = @"insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('check_maliatavarez','bool',0,'False');";                    
                    sql += updateDatabaseVersion(2.3, 1);
                    SqliteDataBase dbd = new SqliteDataBase();
                    dbd.ExecuteSQLTransAction(sql);
                }

                if (oldversion < 2.4)
                {
                    sql = @"insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('check_tasviehsan','bool',1,'False');";                    
                    sql += updateDatabaseVersion(2.4, 1);
                    SqliteDataBase dbd = new SqliteDataBase();
                    dbd.ExecuteSQLTransAction(sql);
                }

                if (oldversion < 2.5)
                {
                    sql = @"insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('SoftwareUserID','int',1,'0');";
                    sql += updateDatabaseVersion(2.5, 1);
                    SqliteDataBase dbd = new SqliteDataBase();
                    dbd.ExecuteSQLTransAction(sql);
                }

                if (oldversion<2.6)
                {
                    sql = @"insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('check_karpardaz','bool',1,'False');";
                    sql += updateDatabaseVersion(2.6, 1);
                    SqliteDataBase dbd = new SqliteDataBase();
                    dbd.ExecuteSQLTransAction(sql);
                }

                if (oldversion < 2.7)
                {
                    sql = @"insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('online_status','bool',1,'False');";
                    sql += @"insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('online_customer','String',1,'0-1-12');";
                    sql += @"insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('online_bank','String',1,'0-0-0');";
                    sql += @"insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('online_timermovjodi','String',1,'00:00');";
                    sql += @"insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('online_timerorder','String',1,'00:00');";
                    sql += @"insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('online_baseserveraddress','String',1,'http://server.example/');";
                    sql += updateDatabaseVersion(2.7, 1);
                    SqliteDataBase dbd = new SqliteDataBase();
                    dbd.ExecuteSQLTransAction(sql);
                }

                if (oldversion < 2.8)
                {
                    // Each added column has a DEFAULT, so existing rows get 'G' for UserType and 0
                    // for the other three columns.
                    sql = @"alter table TLocalUser add column UserType Text DEFAULT 'G';";
                    sql += @"alter table TCategories add column Type Integer DEFAULT 0;";
                    sql += @"alter table TCategoryKey add column COrder INTEGER DEFAULT 0;";
                    sql += @"alter table TCategoryKey add column Price REAL DEFAULT 0;";
                    sql += updateDatabaseVersion(2.8, 1);
                    SqliteDataBase dbd = new SqliteDataBase();
                    dbd.ExecuteSQLTransAction(sql);
                }
                if (oldversion < 2.9)
                {
                    sql = @"insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('online_san','String',1,'0-1-10');";                    
                    sql += updateDatabaseVersion(2.9, 1);
                    SqliteDataBase dbd = new SqliteDataBase();
                    dbd.ExecuteSQLTransAction(sql);
                }

                if (oldversion < 3.0)
                {
                    // TSubCategory uses Code as an INTEGER PRIMARY KEY without AUTOINCREMENT,
                    // unlike TPrinters and TReports.
                    sql = @"CREATE TABLE TSubCategory ( Code INTEGER PRIMARY KEY, Title TEXT,SID INTEGER,Printer TEXT);";                    
                    sql += updateDatabaseVersion(3.0, 1);
                    SqliteDataBase dbd = new SqliteDataBase();
                    dbd.ExecuteSQLTransAction(sql);
                }

                if (oldversion < 3.1)
                {
                    sql = @"insert into ttitlesettings(Name,DataType,Access,DefaultValue) values('send_sms','bool',1,'False');";
                    sql += updateDatabaseVersion(3.1, 1);
                    SqliteDataBase dbd = new SqliteDataBase();
                    dbd.ExecuteSQLTransAction(sql);
                }

                // Reached only when every step that applied ran without an exception.
                return true;
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, "بروزرسانی دیتابیس محلی");
                return false;
            }
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a '...' SQL literal; for example
        /// ab'c becomes ab''c.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
