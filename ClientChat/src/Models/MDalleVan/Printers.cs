/*
 * Reads and writes rows of the TPrinters table, each pairing a name with a printer string, scoped
 * to an SID taken from the current session's "ID" setting through ValueSettings.Readint. Queries
 * build SQL text, run it through SqliteDataBase, and map the rows into Printers objects with
 * ConvertDataTable. Text values pass through ValueSettings.Escape before being quoted. With
 * returns a fresh instance to call the instance methods on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClientChat.DataBase;
using System.Data;

namespace ClientChat.Models.MDalleVan
{
    class Printers
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public String Printer { get; set; }
        public int SID { get; set; }

        public static Printers With()
        {
            return new Printers();
        }

        /// <summary>
        /// Loads every printer for the current SID and filters in memory. Returns null when no row
        /// has this ID, including IDs that belong to another SID.
        /// </summary>
        public Printers GetPrinterByID(int id)
        {
            List<Printers> pri = GetPrinters();
            return pri.Where(x=>x.ID == id).FirstOrDefault();
        }

        public List<Printers> GetPrinters()
        {
            SqliteDataBase db = new SqliteDataBase();
            DataTable dt_sub = db.select("select * from TPrinters where SID=" + ValueSettings.Readint("ID").ToString());
            if (dt_sub.Rows.Count > 0)
            {
                return ConvertDataTable(dt_sub);
            }
            else
            {
                return new List<Printers>() { };
            }
        }

        /// <summary>
        /// Convert.ToInt32 throws on a null ID or SID column, while ToString turns a null Name or
        /// Printer into an empty string.
        /// </summary>
        public List<Printers> ConvertDataTable(DataTable dtInput)
        {
            List<Printers> collection = new List<Printers>();

            foreach (DataRow rd in dtInput.Rows)
            {
                Printers pr = new Printers();
                pr.ID = Convert.ToInt32(rd["ID"]);
                pr.Name = rd["Name"].ToString();
                pr.Printer = rd["Printer"].ToString();
                pr.SID = Convert.ToInt32(rd["SID"]);
                collection.Add(pr);
            }
            return collection;
        }

        /// <summary>
        /// Returns true only when the insert reports more than zero rows. ID is left to the
        /// database, and SID is the current session's "ID" value rather than the SID property.
        /// </summary>
        public bool Insert()
        {
            string sql = "insert into TPrinters(Name,Printer,SID)"
                         + "values('" + ValueSettings.Escape(Name) + "','" + ValueSettings.Escape(Printer) + "'," +ValueSettings.Readint("ID").ToString() + "); ";

            SqliteDataBase db = new SqliteDataBase();
            int insert = db.insert(sql);
            if (insert > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rewrites SID to the current session's value, so an update moves the row into the current
        /// scope. Any result of zero or more, including zero matched rows, returns true.
        /// </summary>
        public bool Update()
        {
            string sql = "update TPrinters set Name='" + ValueSettings.Escape(Name) + "',Printer='" + ValueSettings.Escape(Printer) + "'"
                         + ",SID=" + ValueSettings.Readint("ID").ToString() + " where ID=" + ID.ToString();
            SqliteDataBase db = new SqliteDataBase();
            int update = db.insert(sql);
            if (update >= 0)
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// As with Update, a count of zero still returns true, so an ID that does not exist is not
        /// reported as a failure.
        /// </summary>
        public bool Delete(int id)
        {
            string sql = "delete from TPrinters where ID="+id.ToString();

            SqliteDataBase db = new SqliteDataBase();
            int delete = db.insert(sql);
            if (delete >= 0)
            {
                return true;
            }
            else return false;
        }
    }
}
