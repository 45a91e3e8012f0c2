/*
 * Stores subcategories in TSubCategory, each pairing a title with a printer string under an SID
 * drawn from the current session's "ID" setting. CREATE_STATMENT gives the table shape, with Code
 * as INTEGER PRIMARY KEY. Lookups return mapped objects or a Code -1 placeholder, and list queries
 * filter by SID. Writes build SQL with escaped text inside try/catch blocks that turn exceptions
 * into sentinel results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClientChat.DataBase;
using System.Data;

namespace ClientChat.Models.MDalleVan
{
    public class TSubCategory
    {

        public const string TableName = "TSubCategory";
        public const string CREATE_STATMENT = @"CREATE TABLE TSubCategory ( Code INTEGER PRIMARY KEY, Title TEXT,SID INTEGER,Printer TEXT);";

        public static TSubCategory With()
        {
            return new TSubCategory();
        }
       
        public Int32 Code { get; set; }
        public String Title { get; set; }
        public string Printer { get; set; }
        public int SID { get; set; }

        /// <summary>
        /// Looks up by Code only, ignoring SID. Returns a placeholder with Code -1 rather than null
        /// when the code is missing.
        /// </summary>
        public TSubCategory GetSubCategoryByCode(int code)
        {
            SqliteDataBase db = new SqliteDataBase();
            DataTable dt = db.select("select * from TSubCategory where Code=" + code.ToString());
            if (dt.Rows.Count > 0)
            {
                return ConvertDataTableObject(dt).ToList()[0];
            }
            else
            {
                return new TSubCategory() { Code = -1 };
            }
        }

        /// <summary>
        /// Only rows whose SID equals the current session's "ID" value are returned.
        /// </summary>
        public List<TSubCategory> GetSubCategores()
        {
            SqliteDataBase db = new SqliteDataBase();
            DataTable dt_sub = db.select("select * from TSubCategory where SID=" + ValueSettings.Readint("ID").ToString());
            if (dt_sub.Rows.Count > 0)
            {
                return ConvertDataTableObject(dt_sub);
            }
            else
            {
                return new List<TSubCategory>() { };
            }
        }


        public int Reseed()
        {
            SqliteDataBase db = new SqliteDataBase();
            return db.ReseedTable(TableName);
        }

        public List<TSubCategory> ConvertDataTableObject(DataTable dtInput)
        {
            List<TSubCategory> collection = new List<TSubCategory>();

            foreach (DataRow rd in dtInput.Rows)
            {
                TSubCategory sc = new TSubCategory();
                sc.Code = Convert.ToInt32(rd["Code"]);
                sc.Title = rd["Title"].ToString();
                sc.SID = Convert.ToInt32(rd["SID"]);
                // Convert.ToString turns a DBNull Printer into an empty string.
                sc.Printer = Convert.ToString(rd["Printer"]);
                collection.Add(sc);
            }
            return collection;
        }

        /// <summary>
        /// Unlike TCategories.Insert, Code is taken from the caller rather than assigned by the
        /// database. Any exception yields -100.
        /// </summary>
        public int Insert(TSubCategory t)
        {
            try
            {
                SqliteDataBase db = new SqliteDataBase();
                int insert = db.insert("Insert into TSubCategory(Code,Title,SID,Printer) values(" + t.Code + ",'" + ValueSettings.Escape(t.Title) + "'," + ValueSettings.Readint("ID") + ",'" + ValueSettings.Escape(t.Printer) + "')");
                return insert;
            }
            catch (Exception er)
            {
                return -100;
            }

        }

        /// <summary>
        /// Title and Printer change, while Code and SID stay. Returns true whenever nothing throws,
        /// regardless of how many rows matched.
        /// </summary>
        public bool Update(TSubCategory t)
        {
            try
            {
                SqliteDataBase db = new SqliteDataBase();
                int update = db.insert("Update TSubCategory set Title='" + ValueSettings.Escape(t.Title) + "',Printer='" + ValueSettings.Escape(t.Printer) + "' where Code=" + t.Code.ToString());
                return true;
            }
            catch (Exception er)
            {
                return false;
            }
        }

        /// <summary>
        /// Clears CategoryKey links for this Code before removing the row, using the same call as
        /// TCategories.Delete.
        /// </summary>
        public bool Delete(TSubCategory t)
        {
            try
            {
                CategoryKey.DeleteByCategoryCode(t.Code);

                SqliteDataBase db = new SqliteDataBase();
                int upadte = db.insert("delete from TSubCategory where Code=" + t.Code.ToString());
                return true;
            }
            catch (Exception er)
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes every subcategory across all SIDs. Returns true unless an exception is thrown.
        /// </summary>
        public bool ClearAll()
        {
            try
            {
                SqliteDataBase db = new SqliteDataBase();
                int upadte = db.insert("delete from TSubCategory");
                return true;
            }
            catch (Exception er)
            {
                return false;
            }
        }
    }
}
