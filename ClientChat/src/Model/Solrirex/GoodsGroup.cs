using ClientChat.Models.Solrirex.DAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace ClientChat.Model.Solrirex
{
    /// <summary>
    /// گروه کالا: one row of tbl_GoodsGroup (Code, CName, IsService, CPrinter), and the reads and
    /// writes of the goods groups. Level and Parent place a group in a tree: the Prireren and
    /// WELVALIX groups fill them; Solrirex groups are flat (both 0).
    /// </summary>
    public class GoodsGroup : tbl_GoodsGroup
    {
        public int Level { get; set; }
        public int Parent { get; set; }

        public static GoodsGroup With()
        {
            return new GoodsGroup();
        }

        /// <summary>
        /// Every group by code; empty on failure.
        /// </summary>
        public List<GoodsGroup> GetAll()
        {
            List<GoodsGroup> list = new List<GoodsGroup>();
            try
            {
                Database db = new Database();
                DataTable dt = db.select("SELECT Code, CName, IsService, CPrinter FROM tbl_GoodsGroup ORDER BY Code", new object[0]);
                foreach (DataRow r in dt.Rows)
                {
                    list.Add(new GoodsGroup
                    {
                        Code = r["Code"] is DBNull ? 0 : Convert.ToInt32(r["Code"]),
                        CName = Convert.ToString(r["CName"]),
                        IsService = Goods.ToBool(r["IsService"]),
                        CPrinter = Convert.ToString(r["CPrinter"])
                    });
                }
                return list;
            }
            catch (Exception)
            {
                return new List<GoodsGroup>();
            }
        }

        /// <summary>
        /// GetAll with an "all groups" entry first (Code 0).
        /// </summary>
        public List<GoodsGroup> GetAllGroupGoodWithAll()
        {
            List<GoodsGroup> list = new List<GoodsGroup>
            {
                new GoodsGroup { Code = 0, CName = "همه گروه ها", IsService = false, CPrinter = "" }
            };
            list.AddRange(GetAll());
            return list;
        }

        /// <summary>
        /// Every group as Code and CName; a failed query gives an empty table.
        /// </summary>
        public DataTable GetAllGroupGood()
        {
            Database db = new Database();
            return db.select("SELECT Code, CName FROM tbl_GoodsGroup ORDER BY Code", new object[0]);
        }

        /// <summary>
        /// Groups whose name contains pattern, as Code and Name. code is not used.
        /// </summary>
        public async Task<DataTable> SearchTypeGoodsGroup(string pattern, int code)
        {
            return await Task.Run(() =>
            {
                Database db = new Database();
                return db.select("SELECT Code, CName AS Name FROM tbl_GoodsGroup WHERE CName LIKE ? ORDER BY Code",
                    "%" + (pattern ?? "") + "%");
            });
        }

        /// <summary>
        /// Adds the group (Code, CName, IsService, CPrinter) to tbl_GoodsGroup. Returns the rows
        /// added, -1 on failure (a repeated code, for one).
        /// </summary>
        public int InsertGoodsGroup(GoodsGroup group)
        {
            Database db = new Database();
            return db.ExecuteSQL("INSERT INTO tbl_GoodsGroup (Code, CName, IsService, CPrinter) VALUES (?, ?, ?, ?)",
                group.Code, group.CName, group.IsService, group.CPrinter);
        }

        /// <summary>
        /// Empties tbl_GoodsGroup; false when the delete fails.
        /// </summary>
        public static bool Clear()
        {
            Database db = new Database();
            return db.ExecuteSQL("DELETE FROM tbl_GoodsGroup", new object[0]) >= 0;
        }

        /// <summary>
        /// Whether the accounting database of the settings answers: for Solrirex, tbl_GoodsGroup
        /// must be readable; for the other packages the connection must run a query. Never throws.
        /// </summary>
        public virtual async Task<bool> TestConnect()
        {
            return await Task.Run(() =>
            {
                try
                {
                    string sql = Globals.GetSoftwareUSE() == "Solrirex" ? "SELECT COUNT(*) FROM tbl_GoodsGroup" : "SELECT 1";
                    Database db = new Database();
                    DataTable dt = db.select(sql, new object[0]);
                    return string.IsNullOrEmpty(db.HasError) && dt.Rows.Count > 0;
                }
                catch (Exception)
                {
                    return false;
                }
            });
        }
    }
}
