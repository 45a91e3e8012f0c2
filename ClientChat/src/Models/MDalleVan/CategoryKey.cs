/*
 * Reads and writes category key rows in the local SQLite table TCategoryKey. Each row links a
 * category code to a good code, with a title, an order value and a price. GetRestKeys selects
 * either one category's rows or every row and maps them through ConvertDataTableObject. Insert and
 * the two delete methods build SQL text, escaping quotes in the title, and report any exception as
 * false. Reseed hands the table name to the SQLite helper.
 */
using ClientChat.DataBase;
using System;
using System.Collections.Generic;
using System.Data;

namespace ClientChat.Models.MDalleVan
{
    /// <summary>
    /// CategoryKeys Model
    /// کلید گروه کالاها
    /// </summary>
    public class CategoryKey
    {
        public const string TableName = "TCategoryKey";

        public int ID { get; set; }
        public int CategoryCode { get; set; }
        public long GoodCode { get; set; }
        public string Title { get; set; }
        public byte[] Avatar { get; set; }
        public int COrder { get; set; }
        public double Price { get; set; }

        /// <summary>
        /// A code above 0 filters by CategoryCode. A code of 0 or below returns every row, and an
        /// empty result gives an empty list rather than null.
        /// </summary>
        public static List<CategoryKey> GetRestKeys(int code = 0)
        {
            DataTable dt = new DataTable();
            SqliteDataBase db = new SqliteDataBase();
            if (code > 0)
            {
                dt = db.select("select * from " + TableName + " where CategoryCode=" + code);
            }
            else
            {
                dt = db.select("select * from " + TableName);
            }

            if (dt.Rows.Count > 0)
                return ConvertDataTableObject(dt);
            else
                return new List<CategoryKey>();
        }

        public static List<CategoryKey> ConvertDataTableObject(DataTable dtInput)
        {
            List<CategoryKey> liCategory = new List<CategoryKey>();
            foreach (DataRow dr in dtInput.Rows)
            {
                CategoryKey item = new CategoryKey();
                item.ID = Convert.ToInt32(dr["ID"]);
                item.CategoryCode = Convert.ToInt32(dr["CategoryCode"]);
                item.GoodCode = Convert.ToInt64(dr["GoodCode"]);
                item.Title = dr["Title"].ToString();
                item.COrder = Convert.ToInt32(dr["COrder"]);
                // Avatar is not read from the row, so objects built here always have a null
                // Avatar.
                item.Price = Convert.ToDouble(dr["Price"]);
                liCategory.Add(item);
            }
            return liCategory;
        }

        public static Boolean Insert (CategoryKey t)
        {
            try
            {
                SqliteDataBase db = new SqliteDataBase();
                // The price is written with the invariant culture, so the decimal separator is a
                // dot whatever the machine's locale: 12.5 is written as 12.5, never as 12,5.
                // Avatar and ID are not written.
                db.insert("Insert into TCategoryKey(CategoryCode,GoodCode,Title,COrder,Price) values(" + t.CategoryCode + "," + t.GoodCode + ",'" + EscapeText(t.Title) + "'," + t.COrder + "," + t.Price.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")");
                return true;

            }
            catch (Exception ex)
            {
                return false;
            }

        }

        public static Boolean DeleteByCategoryCode(int code)
        {
            try
            {
                SqliteDataBase db = new SqliteDataBase();
                // Removes every key of the given category and returns true unless the database
                // call throws.
                db.insert(string.Format("delete from TCategoryKey where CategoryCode=" + code));
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }

        }

        /// <summary>
        /// Passes TableName to the SQLite helper's ReseedTable and returns its result unchanged.
        /// </summary>
        public int Reseed()
        {
            SqliteDataBase ssdb = new SqliteDataBase();
            return ssdb.ReseedTable(TableName);

            
        }

        public static CategoryKey With()
        {
            return new CategoryKey();
        }

        public static Boolean DeleteByID(int id)
        {
            try
            {
                SqliteDataBase db = new SqliteDataBase();
                db.insert(string.Format("delete from TCategoryKey where ID=" + id));
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }

        }

        private static string EscapeText(string value)
        {
            // Doubles each single quote so the text can sit inside a SQL string literal: it's
            // becomes it''s. A null stays null, and concatenating it between the quotes gives ''.
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
