/*
 * Models rows of the TSessions table and supports listing, inserting, ID allocation and status
 * resets. Each instance creates its own SqliteDataBase in the constructor, and the instance
 * queries go through that object. GetNewSessionID and ResetStatus create a separate one. Sessions
 * are listed without any SID filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClientChat.DataBase;
using System.Data;

namespace ClientChat.Models.MDalleVan
{
    public class Sessions
    {
        public static string TableName = "TSessions";
        SqliteDataBase db;

        public Sessions()
        {
            db = new SqliteDataBase();
        }

        public static Sessions with()
        {
            return new Sessions();
        }

        public int ID { get; set; }
        public string FullName { get; set; }
        public int Type { get; set; }
        public string UserName { get; set; }
        public int UserID { get; set; }
        public int Status { get; set; }
        public string Serial { get; set; }

        /// <summary>
        /// Returns every session row. An empty table gives an empty list.
        /// </summary>
        public List<Sessions> GetAllSessions()
        {
            DataTable dt = db.select("select * from " + Sessions.TableName);
            return ConvertToModel(dt);
        }

        public List<Sessions> ConvertToModel(DataTable dtInput)
        {
            List<Sessions> collection = new List<Sessions>();

            foreach (DataRow rd in dtInput.Rows)
            {
                // Each mapped item runs the constructor, so it creates its own SqliteDataBase.
                Sessions sn = new Sessions();
                sn.ID = Convert.ToInt32(rd["ID"]);
                sn.FullName = rd["FullName"].ToString();
                sn.Type = Convert.ToInt32(rd["Type"]);
                sn.UserName = rd["UserName"].ToString();
                sn.UserID = Convert.ToInt32(rd["UserID"]);
                sn.Status = Convert.ToInt32(rd["Status"]);
                sn.Serial = rd["Serial"].ToString();
                collection.Add(sn);
            }
            return collection;
        }

        /// <summary>
        /// ID is written as given and is not generated here. GetNewSessionID gives one past the
        /// current maximum.
        /// </summary>
        public int Insert(Sessions s)
        {
            return db.insert("INSERT INTO TSessions(ID,FullName,Type,UserName,UserID,Status,Serial) VALUES (" +
                s.ID.ToString() + ",'" + ValueSettings.Escape(s.FullName) + "'," + s.Type.ToString() + ",'" + ValueSettings.Escape(s.UserName) + "'," +
                s.UserID.ToString() + "," + s.Status.ToString() + ",'" + ValueSettings.Escape(s.Serial) + "'); ");
        }

        public static int GetNewSessionID()
        {
            try
            {
                // With IDs 1, 2 and 5 this yields 6. On an empty table MAX(ID) is NULL, so NewID
                // is NULL, Convert.ToInt32 throws on DBNull, and the catch returns 1.
                string sql = "SELECT MAX(ID) + 1 AS NewID FROM " + Sessions.TableName;
                SqliteDataBase db = new SqliteDataBase();
                DataTable dt = db.select(sql);
                if (dt.Rows.Count > 0)
                {
                    return Convert.ToInt32(dt.Rows[0]["NewID"]);
                }
                return 1;
            }
            catch (Exception er)
            {
                return 1;
            }
        }

        /// <summary>
        /// An ID above zero updates that one session. Zero or a negative ID sets the status on
        /// every session. Returns true only when at least one row changed.
        /// </summary>
        public bool ResetStatus(int ID, int status)
        {
            SqliteDataBase db = new SqliteDataBase();
            db.open();
            string SQL = "";
            if (ID > 0)
            {
                SQL = "update  TSessions set Status=" + status + " where ID=" + ID;
            }
            else
            {
                SQL = "update  TSessions set Status=" + status;
            }
            int res = db.ExecuteSQL(SQL);
            db.Close();
            return (res > 0);

        }
    }
}
