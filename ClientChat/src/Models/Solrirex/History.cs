/*
 * Loads the history entry for one factor, given by number and title, into a History object.
 * GetHistory sets FactNum and FactTitle on a new object and gets the query from the tbl_History
 * base's SearchSQL. It then copies the first returned row back onto that same object.
 */
using ClientChat.Models.Solrirex.DAL;
using System;
using System.Data;



namespace ClientChat.Models.Solrirex
{
    public class History:tbl_History
    {
        public static History with() { return new History(); }


        public History GetHistory(int fnum, int ftitle)
        {
            History hp = new History();
            try
            {
                Database db = new Database();

                
                // These are assigned before hp.SearchSQL() is called, so the query is generated
                // from an object that already carries them.
                hp.FactNum = fnum;
                hp.FactTitle = ftitle;

                string sql = hp.SearchSQL();
                DataTable dt = db.select(sql);
                // With no row, or if anything throws (the catch is empty), hp comes back with only
                // FactNum and FactTitle set and every other field at its default.
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];

                    hp.ID = Convert.ToInt32(dr["ID"]);
                    hp.FactTitle = Convert.ToInt32(dr["FactTitle"]);
                    hp.HTime = Convert.ToString(dr["HTime"]);
                    hp.HDate = Convert.ToString(dr["HDate"]);
                    hp.UserID = Convert.ToInt32(dr["UserID"]);

                    hp.Comment = Convert.ToString(dr["Comment"]);
                    hp.FactNum = Convert.ToInt32(dr["FactNum"]);
                    hp.OperID = Convert.ToInt32(dr["OperID"]);

                    hp.DocNum = Convert.ToInt32(dr["DocNum"]);

                }
            }
            catch (Exception)
            {
            }
            return hp;
        }
    }
}
