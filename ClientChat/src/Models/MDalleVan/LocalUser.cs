/*
 * Manages local user accounts stored in the SQLite table TLocalUser. Every read goes through
 * GetUsers, which only loads rows whose SID equals the "ID" value from ValueSettings. GetUserByID
 * and GetUserByUserPass then filter that list in memory. Inserts, updates and deletes build SQL
 * text with quotes escaped by EscapeText and turn the number returned by db.insert into true or
 * false.
 */
using ClientChat.DataBase;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ClientChat.Models.MDalleVan
{
    /// <summary>
    /// مدل کاربران
    /// LocalUser Models
    /// </summary>
    internal class LocalUser
    {
        public int ID { get; set; }
        public string FullName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public int Status { get; set; }
        public string HashCode { get; set; }
        public string SanCode { get; set; }
        public string BankCode { get; set; }
        public string Serial { get; set; }
        public int SID { get; set; }
        public int Printer { get; set; }
        public Char UserType { get; set; }

        public static LocalUser With()
        {
            return new LocalUser();
        }

        /// <summary>
        /// یافتن کاربر با شناسه
        /// </summary>
        public LocalUser GetUserByID(int id)
        {
            // Returns null when no user with this ID belongs to the current SID.
            var lu = this.GetUsers().Where(x => x.ID == id).FirstOrDefault();
            return lu;
        }

        /// <summary>
        /// دریافت کاربرانی که زیر دستش هستند
        /// </summary>
        public List<LocalUser> GetUsers()
        {
            SqliteDataBase mdb = new SqliteDataBase();
            // The SID filter comes from the "ID" setting, so changing that setting changes which
            // users every lookup in this class can see.
            DataTable dt = mdb.select("select * from TLocalUser where SID=" + ValueSettings.Readint("ID").ToString());
            if (dt.Rows.Count > 0)
                return ConvertDataTableLocalUsers(dt);
            else
                return new List<LocalUser>();
        }

        /// <summary>
        /// دریافت اطلاعات کاربر با یوزر پسورد
        /// </summary>
        public List<LocalUser> GetUserByUserPass(String username , String password)
        {
            // Compares user name and password with exact, case-sensitive string equality. The
            // result may be empty, or may hold several users if more than one row matches.
            var users = this.GetUsers().Where(x => x.UserName == username && x.Password == password).ToList();
            return users;
        }

        /// <summary>
        /// تبدیل دیتا تیبل به لیست
        /// </summary>
        public List<LocalUser> ConvertDataTableLocalUsers(DataTable dtInput)
        {
            List<LocalUser> langsList = new List<LocalUser>();
            foreach (DataRow dr in dtInput.Rows)
            {
                LocalUser langItem = new LocalUser();
                langItem.ID = Convert.ToInt32(dr["ID"]);
                langItem.FullName = dr["FullName"].ToString();
                langItem.UserName = dr["UserName"].ToString();
                langItem.Password = dr["Password"].ToString();
                langItem.Status = Convert.ToInt32(dr["Status"]);
                langItem.HashCode = dr["HashCode"].ToString();
                langItem.SanCode = dr["SanCode"].ToString();
                langItem.BankCode = dr["BankCode"].ToString();
                langItem.Serial = dr["Serial"].ToString();
                langItem.SID = Convert.ToInt32(dr["SID"]);
                langItem.Printer = Convert.ToInt32(dr["Printer"]);
                // Convert.ToChar needs the UserType column to hold exactly one character, and
                // throws otherwise.
                langItem.UserType = Convert.ToChar(dr["UserType"]);
                langsList.Add(langItem);
            }
            return langsList;
        }

        /// <summary>
        /// ثبت کاربر جدید
        /// </summary>
        public Boolean InsertUser(LocalUser lu)
        {
            // SID is taken from the "ID" setting and not from lu.SID, so a new user always belongs
            // to the current SID. ID is not written.
            String sql = "insert into TLocalUser(FullName,UserName,Password,Status,HashCode,SanCode,BankCode,Serial,SID,Printer,UserType)"+
                            "values('"+EscapeText(lu.FullName)+"','"+ EscapeText(lu.UserName) + "','" + EscapeText(lu.Password) + "'," + lu.Status.ToString() + "," +
                            "'" + EscapeText(lu.HashCode) + "','" + EscapeText(lu.SanCode) + "','" + EscapeText(lu.BankCode) + "','" + EscapeText(lu.Serial) + "'," + ValueSettings.Readint("ID").ToString() + "," + lu.Printer.ToString() + ",'" + EscapeText(lu.UserType.ToString()) +"'); ";

            SqliteDataBase db = new SqliteDataBase();
            // Insert needs a result above 0 to count as success, while the update and delete
            // methods below accept 0 as well.
            if(db.insert(sql)> 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// به روز رسانی کاربر
        /// </summary>
        public Boolean UpdateUser(LocalUser lu)
        {
            // Password, Serial, HashCode and SID are not changed here. Password and Serial have
            // their own methods below.
            String sql = "update TLocalUser set FullName='" + EscapeText(lu.FullName) + "',SanCode='" + EscapeText(lu.SanCode) + "',BankCode='" + EscapeText(lu.BankCode) + "',UserName='" + EscapeText(lu.UserName) + "',Status=" + lu.Status.ToString() + ",Printer=" + lu.Printer.ToString() + ",UserType='" + EscapeText(lu.UserType.ToString()) + "' where ID=" + lu.ID.ToString();            
            SqliteDataBase db = new SqliteDataBase();
            // Any result of 0 or more counts as success, so a call whose ID matches no row can
            // still return true.
            if (db.insert(sql) >= 0)
            {
                return true;
            }
            else
            {
                return false;
            }            
        }

        /// <summary>
        /// تغییر کد سریال
        /// </summary>
        public Boolean UpdateSerial(LocalUser lu)
        {
            String sql = "update TLocalUser set Serial='" + EscapeText(lu.Serial) + "' where ID=" + lu.ID.ToString();
            SqliteDataBase db = new SqliteDataBase();
            if (db.insert(sql) >= 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// تغییر رمز کاربر
        /// </summary>
        public Boolean ChangeUserPassword(LocalUser lu)
        {
            String sql = "update TLocalUser set Password='" + EscapeText(lu.Password) + "' where ID=" + lu.ID.ToString();
            SqliteDataBase db = new SqliteDataBase();
            if (db.insert(sql) >= 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// حذف کاربر
        /// </summary>
        public Boolean DeleteUser(LocalUser lu)
        {
            String sql = "delete from TLocalUser where ID=" + lu.ID.ToString();
            SqliteDataBase db = new SqliteDataBase();
            if (db.insert(sql) >= 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private static string EscapeText(string value)
        {
            // Doubles single quotes so the value fits inside a SQL string literal, and leaves null
            // as null, which the concatenation turns into ''.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
