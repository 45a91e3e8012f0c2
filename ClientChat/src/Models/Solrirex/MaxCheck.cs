/*
 * Fetches the limit settings stored for one Kol/Moeen/Tafsili code triple from tbl_MaxCheck.
 * getMaxCheck queries by the three codes and passes the table to ConvertDataTableObject, which
 * maps only the first row. Both methods return null when nothing can be loaded.
 */
using ClientChat.Models.Solrirex.DAL;
using System;
using System.Data;
using System.Linq;



namespace ClientChat.Models.Solrirex
{
    class MaxCheck:tbl_MaxCheck
    {

        public static MaxCheck with() { return new MaxCheck(); }


        public MaxCheck getMaxCheck(int k, int m, int t)
        {
            Database db = new Database();
            DataTable dt = db.select("select * from tbl_MaxCheck where KolCode=" + k + " and MoeenCode=" + m + " and TafsiliCode=" + t);
            // Null means no row exists for this triple; if several rows match, only the first is
            // mapped.
            if (dt.Rows.Count > 0)
            {
                return ConvertDataTableObject(dt);
            }
            return null;
        }



        public MaxCheck ConvertDataTableObject(DataTable dtInput)
        {
            try
            {
                MaxCheck m = new MaxCheck();
                var dr = dtInput.Rows[0];
                m.KolCode =Convert.ToInt32(dr["KolCode"]);
                m.MoeenCode =Convert.ToInt32(dr["MoeenCode"]);
                m.TafsiliCode = Convert.ToInt32(dr["TafsiliCode"]);
                // The MaxCheck property shares the class name and is read as a double, while
                // DealerPercent is read as an int.
                m.MaxCheck =Convert.ToDouble(dr["MaxCheck"]);
                m.Comment =Convert.ToString(dr["Comment"]);
                m.DealerPercent = Convert.ToInt32(dr["DealerPercent"]);
                m.MaxFactNum =Convert.ToInt32(dr["MaxFactNum"]);
                m.PriceKind = Convert.ToInt32(dr["PriceKind"]);
                m.NOTCalcVAT = Convert.ToBoolean(dr["NOTCalcVAT"]);
                m.Dealer_K = Convert.ToInt32(dr["Dealer_K"]);
                m.Dealer_M = Convert.ToInt32(dr["Dealer_M"]);
                m.Dealer_T = Convert.ToInt32(dr["Dealer_T"]);
                return m;
            }
            catch (Exception)
            {
                return null;

            }

        }
    }
}
