using ClientChat.Models.Solrirex.DAL;
using System;
using System.Collections.Generic;
using System.Data;



namespace ClientChat.Models.Solrirex
{
    /// <summary>
    /// کاربران نرم افزار حسابداری
    /// </summary>
    public class User : tbl_User
    {
        public static User with() { return new User(); }

        /// <summary>
        /// Always returns an object: an unknown id or a failed read gives a user whose ID is 0
        /// and whose names are empty, which callers test with ID &gt; 0.
        /// </summary>
        public User getUser(int id)
        {
            Database db = new Database();
            List<User> users = ConvertDataTableObject(db.select("SELECT ID, UName, FName, LName FROM tbl_User WHERE ID = ?", id));
            if (users.Count > 0)
                return users[0];
            return new User() { ID = 0, UName = "", FName = "", LName = "" };
        }

        /// <summary>
        /// همه ی کاربران، به ترتیب شناسه
        /// </summary>
        public List<User> getUsers()
        {
            Database db = new Database();
            return ConvertDataTableObject(db.select("SELECT ID, UName, FName, LName FROM tbl_User ORDER BY ID"));
        }

        /// <summary>
        /// A NULL name is read as an empty string.
        /// </summary>
        private static List<User> ConvertDataTableObject(DataTable dt)
        {
            List<User> users = new List<User>();
            foreach (DataRow dr in dt.Rows)
            {
                User u = new User();
                u.ID = Convert.ToInt32(dr["ID"]);
                u.UName = Convert.ToString(dr["UName"]);
                u.FName = Convert.ToString(dr["FName"]);
                u.LName = Convert.ToString(dr["LName"]);
                users.Add(u);
            }
            return users;
        }
    }
}
