/*
 * Stores report entries, each with a name, a file name and a category, in TReports, scoped by an
 * SID read from the current session's "ID" setting through ValueSettings.Readint. Rows are loaded
 * with an SID-filtered select and mapped field by field in ConvertDataTable. Inserts and updates
 * splice escaped text into SQL strings and run them through SqliteDataBase.insert. Single lookups
 * reuse the full scoped list rather than querying by ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClientChat.DataBase;
using System.Data;

namespace ClientChat.Models.MDalleVan
{
    class Reports
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public String FileName { get; set; }
        public string Category { get; set; }
        public int SID { get; set; }

        public static Reports With()
        {
            return new Reports();
        }

        /// <summary>
        /// Returns null when no report with this ID exists under the current SID.
        /// </summary>
        public Reports GetReportsByID(int id)
        {
            List<Reports> reports = GetReports();
            return reports.Where(x => x.ID == id).FirstOrDefault();
        }

        public List<Reports> GetReports()
        {
            SqliteDataBase db = new SqliteDataBase();
            DataTable dt_sub = db.select("select * from TReports where SID=" + ValueSettings.Readint("ID").ToString());
            if (dt_sub.Rows.Count > 0)
            {
                return ConvertDataTable(dt_sub);
            }
            else
            {
                return new List<Reports>() { };
            }
        }

        /// <summary>
        /// A null ID or SID makes Convert.ToInt32 throw, while null text columns become empty
        /// strings.
        /// </summary>
        public List<Reports> ConvertDataTable(DataTable dtInput)
        {
            List<Reports> collection = new List<Reports>();

            foreach (DataRow rd in dtInput.Rows)
            {
                Reports ca = new Reports();
                ca.ID = Convert.ToInt32(rd["ID"]);
                ca.Name = rd["Name"].ToString();
                ca.FileName = rd["FileName"].ToString();
                ca.Category = rd["Category"].ToString();
                ca.SID= Convert.ToInt32(rd["SID"]);
                collection.Add(ca);
            }
            return collection;
        }

        /// <summary>
        /// Returns true only for a positive count. SID comes from the current session, not from the
        /// SID property.
        /// </summary>
        public bool Insert()
        {
            string sql = "insert into TReports(Name,FileName,Category,SID)"
                         + "values('" + ValueSettings.Escape(Name) + "','" + ValueSettings.Escape(FileName) + "','" + ValueSettings.Escape(Category) + "'," + ValueSettings.Readint("ID").ToString() + "); ";

            SqliteDataBase db = new SqliteDataBase();
            int insert = db.insert(sql);
            if (insert > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Also resets SID to the current session's value. Zero or more affected rows count as
        /// success, so an unknown ID still returns true.
        /// </summary>
        public bool Update()
        {
            string sql = "update TReports set Name='" + ValueSettings.Escape(Name) + "',FileName='" + ValueSettings.Escape(FileName) + "'"
                         + ",Category='" + ValueSettings.Escape(Category) + "',SID=" + ValueSettings.Readint("ID").ToString()
                         + " where ID=" + ID.ToString();
            SqliteDataBase db = new SqliteDataBase();
            int update = db.insert(sql);
            if (update >= 0)
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Only r.ID is used from the passed object. The same zero-or-more rule as Update decides
        /// the result.
        /// </summary>
        public bool Delete(Reports r)
        {
            string sql = "delete from TReports where ID=" + r.ID.ToString();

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
