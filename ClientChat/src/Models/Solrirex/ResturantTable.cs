/*
 * Lists restaurant tables from tbL_ResturantTable and reports how many factors each one holds.
 * GetTables maps rows through RowsResturantTables into ResturantTable objects, then copies Code,
 * CName and Comment into Tables objects. GetStatus runs its own query and fills only Code and
 * Status.
 */
using ClientChat.Models.Solrirex.DAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;



namespace ClientChat.Models.Solrirex
{
    class ResturantTable : tbL_ResturantTable
    {

        public static ResturantTable with() { return new ResturantTable(); }

        /// <summary>
        /// تبدیل به فرم قابل استفاده
        /// </summary>
        /// <returns></returns>
        public List<Tables> GetTables()
        {
            List<Tables> lstTables = new List<Tables>();
            Database db = new Database();
            string select = "select * from tbL_ResturantTable;";


             foreach (ResturantTable item in RowsResturantTables(db.select(select)))
            {
                Tables t = new Tables();
                              
                t.Code = item.Code;                                
                t.Title = item.CName;
               t.Comment = item.Comment;

                lstTables.Add(t);
            }
            return lstTables;
        }


        /// <summary>
        /// Converts each row's Code, CName and Comment; an empty table gives an empty list.
        /// </summary>
        public List<ResturantTable> RowsResturantTables(DataTable dt)
        {
            List<ResturantTable> lstTables = new List<ResturantTable>();
            

            foreach (DataRow Dr in dt.Rows)
            {
                ResturantTable t = new ResturantTable();

                t.Code = Convert.ToInt32 (Dr["Code"]);
                t.CName = Dr["CName"].ToString();
                t.Comment = Dr["Comment"].ToString();

                lstTables.Add(t);
            }
            return lstTables;
        }

        public List<Tables> GetStatus(int code)
        {
            List<Tables> lstTables = new List<Tables>();
            Database db = new Database();
             // For each table row, the subquery takes tbl_Factor rows whose Number equals that
             // table's Code, with TitleCode 1 and Driver_T 1, and groups them by Factor_Num. It
             // then counts the groups, so five lines spread over two Factor_Num values give
             // FactorCount 2.
             string sql = "SELECT Code,(SELECT COUNT(*) " +
                        " FROM(SELECT COUNT(Number) AS Counts FROM tbl_Factor" +
                        " WHERE Number =Code " +
                        " AND TitleCode = 1" +
                        " AND  Driver_T = 1" +
                        " GROUP BY Factor_Num)AS TTTT)as FactorCount FROM tbL_ResturantTable";
             // A code of zero or less leaves the query unfiltered, so every table is returned; a
             // positive code narrows it to that one table.
             if(code>0)
             sql +=" where Code="+code.ToString();



             DataTable dt = db.select(sql);
             for (int i = 0; i < dt.Rows.Count; i++)
             {

                 Tables t = new Tables();
                 t.Code = Convert.ToInt32(dt.Rows[i]["Code"]);
                 // Status carries the factor count, so 0 means no matching factors for that table.
                 t.Status = Convert.ToInt32(dt.Rows[i]["FactorCount"]);
                 lstTables.Add(t);

             }
            return lstTables;
        }






       

    }
}
