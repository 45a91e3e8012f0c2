using ClientChat.Models.Solrirex;
using System.Collections.Generic;
using System.Data;



namespace ClientChat.Models
{
    /// <summary>
    /// میزهای رستوران، به شکلی که به رایانه های لوحی گارسون ها فرستاده می شود
    /// </summary>
    public class Tables
    {
        public int Code { get; set; }
        public string Title { get; set; }
        public string Comment { get; set; }

        /// <summary>
        /// The number of open invoices on the table; 0 means the table is free.
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// Every table with its code, title and comment (Status 0).
        /// </summary>
        public static List<Tables> GenerateList()
        {
            return ResturantTable.with().GetTables();
        }

        /// <summary>
        /// Code and open-invoice count of one table, or of every table when code is 0 or less.
        /// </summary>
        public static List<Tables> GetStatus(int code)
        {
            return ResturantTable.with().GetStatus(code);
        }

        /// <summary>
        /// The invoices still open on table tNum (TitleCode 1, Driver_T 1, Number = the table),
        /// one row each: Factor_Num, Factor_Date and Money, the sum of Tedad * Price of its rows.
        /// </summary>
        public static DataTable GetTableFactors(int tNum)
        {
            Database db = new Database();
            return db.select("SELECT Factor_Num, Factor_Date, SUM(Tedad * Price) AS Money FROM tbl_Factor" +
                " WHERE Number = ? AND TitleCode = 1 AND Driver_T = 1" +
                " GROUP BY Factor_Num, Factor_Date ORDER BY Factor_Num", tNum);
        }
    }
}
