/*
 * Keeps per-session settings. TTitleSettings defines each named setting with a DefaultValue, and
 * TValueSettings holds one value row per setting and session, with the session taken from
 * Properties.Settings.Default.SessionID through getSessionID. The typed readers all go through
 * Read, which returns the stored text or, when the session lacks a row, copies the default in
 * through InsertValue. The write overloads turn values into strings and update the existing row.
 * SetFirst and Reset seed or remove a whole session's values, and Escape quotes text for the SQL
 * strings built here and in the other models.
 */
using System;
using System.Linq;
using ClientChat.DataBase;
using System.Data;

namespace ClientChat.Models.MDalleVan
{
    class ValueSettings
    {
        SqliteDataBase db;
        public static string TableName = "TValueSettings";

        public int TitleID { get; set; }
        public string Value { get; set; }
        public int SessionID { get; set; }

        public ValueSettings()
        {
            db = new SqliteDataBase();
        }

        public static ValueSettings with()
        {
            return new ValueSettings();
        }

        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL literal, so it's becomes it''s. Null
        /// stays null.
        /// </summary>
        internal static string Escape(string text)
        {
            return text == null ? null : text.Replace("'", "''");
        }

        /// <summary>
        /// Deletes the session's values, then inserts one row per TTitleSettings entry with its
        /// DefaultValue, both in a single ExecuteSQL call. Success means the call reported a
        /// positive count.
        /// </summary>
        public static bool SetFirst(int ID)
        {
            SqliteDataBase db = new SqliteDataBase();
            db.open();
            int res = db.ExecuteSQL("delete from TValueSettings where sessionid=" + ID.ToString() + ";insert into TValueSettings(TitleID,Value,SessionID)"+
                                     " select ID,DefaultValue," + ID.ToString() + " as SessionID from TTitleSettings");
            db.Close();
            if (res <= 0)
            {
                return false;
            }
            else { return true; }
        }

        /// <summary>
        /// Removes the session's setting values and then its TSessions row in one call.
        /// </summary>
        public static bool Reset(int ID)
        {
            SqliteDataBase db = new SqliteDataBase();
            db.open();
            int res = db.ExecuteSQL("delete from TValueSettings where sessionid=" + ID.ToString()+";"+
                                    "delete from TSessions where ID=" + ID.ToString());
            db.Close();
            if (res <= 0)
            {
                return false;
            }
            else { return true; }
        }

        /// <summary>
        /// If no value row exists, the setting is looked up by Name and its default is inserted for
        /// this session and returned, so later reads find the row. A Name absent from
        /// TTitleSettings leaves Rows empty, and indexing Rows[0] throws.
        /// </summary>
        private static object Read(string property)
        {
            string value ="";
            string SQL = "select Value,Access,DataType from Tvaluesettings,TTitleSettings where Tvaluesettings.TitleID=TTitleSettings.ID and Name='" + Escape(property) + "' and SessionID=" + getSessionID().ToString();

            DataTable dt = with().db.select(SQL);
            if (dt.Rows.Count > 0)
            {
                string type = dt.Rows[0]["DataType"].ToString();
                value = dt.Rows[0]["Value"].ToString();
                int access = Convert.ToInt32(dt.Rows[0]["Access"].ToString());
            }
            else
            {
                SqliteDataBase db = new SqliteDataBase();
                string sql2 = "select * from TTitleSettings where Name='" + Escape(property) + "';";
                return InsertValue(Convert.ToInt32(with().db.select(sql2).Rows[0]["ID"]));
            }
            return value;
        }

        /// <summary>
        /// Copies the title's DefaultValue into a new value row for the current session, then reads
        /// the default again to return it.
        /// </summary>
        public static object InsertValue(int TitleID)
        {
            string sql = "insert into TValueSettings(TitleID, Value, SessionID) select ID, DefaultValue, " + getSessionID().ToString() + " as SessionID from TTitleSettings where ID=" + TitleID.ToString();
            SqliteDataBase db = new SqliteDataBase();
            db.open();
            db.ExecuteSQL(sql);
            db.Close();
            return getDefaultValue(TitleID);
        }

        /// <summary>
        /// Throws when no title has this ID, since Rows[0] is indexed directly.
        /// </summary>
        public static string getDefaultValue(int TitleID)
        {
            string DefaultValue = "select DefaultValue from TTitleSettings where ID=" + TitleID.ToString();

            //read Default Value
            return Convert.ToString(with().db.select(DefaultValue).Rows[0]["DefaultValue"]);
        }

        /// <summary>
        /// Reads the value for an explicit session ID. Unlike the private overload, it inserts
        /// nothing and returns an empty string when no row matches.
        /// </summary>
        public static object Read(string property, int UID)
        {
            string value = "";
            string SQL = "select Value,Access,DataType from Tvaluesettings,TTitleSettings where Tvaluesettings.TitleID=TTitleSettings.ID and Name='" + Escape(property) + "' and SessionID=" + UID.ToString();

            DataTable dt = with().db.select(SQL);
            if (dt.Rows.Count > 0)
            {
                string type = dt.Rows[0]["DataType"].ToString();
                value = dt.Rows[0]["Value"].ToString();
                int access = Convert.ToInt32(dt.Rows[0]["Access"].ToString());
            }
            return value;
        }

        public static string ReadString(string property)
        {
            string value = Read(property).ToString();
            return value;
        }

        /// <summary>
        /// Convert.ToInt32 throws on an empty or non-numeric stored value.
        /// </summary>
        public static int Readint(string property)
        {
            string value = Read(property).ToString();
            return Convert.ToInt32(value);
        }

        /// <summary>
        /// Accepts "True" or "False" in any letter case, as written by the bool write overload.
        /// </summary>
        public static bool Readbool(string property)
        {
            string value = Read(property).ToString();
            return Convert.ToBoolean(value);
        }

        /// <summary>
        /// Returns the first character. An empty value throws.
        /// </summary>
        public static char Readchar(string property)
        {
            string value = Read(property).ToString();
            return Convert.ToChar(value[0]);
        }

        /// <summary>
        /// Parses with the current culture, which matches how the double write overload formats the
        /// value.
        /// </summary>
        public static double Readdouble(string property)
        {
            string value = Read(property).ToString();
            return Convert.ToDouble(value);
        }

        public static DateTime ReadDateTime(string property)
        {
            string value = Read(property).ToString();
            return Convert.ToDateTime(value);
        }


        //write Setting
        public static int write(string property, string value)
        {
            return writevalue(property, value);
        }

        public static int write(string property, int value)
        {
            return writevalue(property, value.ToString());
        }

        public static int write(string property, bool value)
        {
            return writevalue(property, value.ToString());
        }

        public static int write(string property, char value)
        {
            return writevalue(property, value.ToString());
        }

        public static int write(string property, double value)
        {
            return writevalue(property, value.ToString());
        }

        public static int write(string property, DateTime value)
        {
            return writevalue(property, value.ToString());
        }

        /// <summary>
        /// Finds the value row for the current session. If none exists, ID stays 0, the update
        /// targets ID=0, and unlike Read no row is created. Returns ExecuteSQL's result.
        /// </summary>
        private static int writevalue(string property, string value)
        {
            int ID = 0;
            string SQL = "select Tvaluesettings.ID as ID from Tvaluesettings,TTitleSettings where Tvaluesettings.TitleID=TTitleSettings.ID and Name='" + Escape(property) + "' and SessionID=" + getSessionID().ToString();
            DataTable dt = with().db.select(SQL);
            if (dt.Rows.Count > 0)
            {
                ID = Convert.ToInt32(dt.Rows[0]["ID"].ToString());
            }

            SqliteDataBase db = new SqliteDataBase();
            db.open();
            int res = db.ExecuteSQL("update TValueSettings set Value='" + Escape(value) + "' where ID=" + ID.ToString());
            db.Close();
            return res;
        }

        public static int getSessionID()
        {
            int sessionID = Properties.Settings.Default.SessionID;
            return sessionID;
        }
    }
}
