/*
 * Reads warehouse data: stock levels from FUN_GetStoreMojody for one warehouse code, and rows,
 * searches and names from tbl_Storehouse. Each method opens its own Database and calls select.
 * Failure handling differs per method: null, an empty DataTable, a fixed fallback name or, for
 * IsRowAnbarByCode, the exception itself.
 */
using System;
using System.Data;

namespace ClientChat.Model.Solrirex
{
    class Anbar
    {

        /// <summary>
        /// Factory that returns a new instance; the class holds no state.
        /// </summary>
        public static Anbar With()
        {
            return new Anbar();
        }

        public DataTable GetMojodiAnbar(Int32 Code)
        {

            try
            {
                // Mojody is rounded to two decimals and then cast to float, e.g. 3.14159 becomes
                // 3.14.
                string Layout = "select Code, GroupCode, CNAME, UnitName_1, cast(CAST(Mojody as decimal(18, 2)) as float) as Mojody from FUN_GetStoreMojody(" + Code + ")";
                Database db = new Database();
                return db.select(Layout);
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// Returns the number of matching rows, 0 when the code is absent; the int is written into
        /// the SQL as a quoted literal.
        /// </summary>
        public int IsRowAnbarByCode(int Code)
        { string Layout = "SELECT Code   FROM tbl_Storehouse where  Code='" + Code.ToString() + "'";
            Database db = new Database();
            return db.select(Layout).Rows.Count;
        }
        public DataTable GetStrhHouse()
        {

            try
            {
                string Layout = @"SELECT  [Code],[CName],[Kind],[Comment] FROM [tbl_Storehouse]";
                Database db = new Database();
                return db.select(Layout);
            }
            catch (Exception)
            {
                return new DataTable();
            }

        }
        public DataTable GetStrhHouseSearch(string str)
        {

            try
            {
                // Quotes are doubled and the text is wrapped in % so it matches anywhere in CName;
                // a null search term matches every name.
                string Layout = @"SELECT  [Code] as Code,[CName] as Name  FROM [tbl_Storehouse] where CName like '%" + (str ?? "").Replace("'", "''") + "%'";
                Database db = new Database();
                return db.select(Layout);
            }
            catch (Exception)
            {
                return null;
            }

        }

        public static string GetStrhHouseName(int Code)
        {

            try
            {
                string Layout = @"SELECT  [CName] FROM [tbl_Storehouse] where Code=" + Code.ToString();
                Database db = new Database();
                // A missing code makes Rows[0] throw, and the catch turns that into the fallback
                // name.
                return db.select(Layout).Rows[0]["CName"].ToString();
            }
            catch (Exception)
            {
                return "ناشناس";
            }

        }
    }
}
