/*
 * Reads preset comments into RestComment objects that hold only an ID and text. The query comes
 * from tbl_RestComment.SearchSQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ClientChat.Models.Solrirex.DAL;

namespace ClientChat.Models.Solrirex
{
    class RestComment
    {

        public int ID { get; set; }
        public string Comment { get; set; }
        public static RestComment with() { return new RestComment(); }

        /// <summary>
        /// گرفتن تمام کامنت ها
        /// </summary>
        /// <returns></returns>
        public List<RestComment> GetComments()
        {
            List<RestComment> Comments = new List<RestComment>();

            Database db = new Database();

            tbl_RestComment trc = new tbl_RestComment();

            DataTable dt = db.select(trc.SearchSQL());
            foreach (DataRow dr in dt.Rows)
            {
                RestComment rc = new RestComment();
                // The row's Tag column becomes ID and CName becomes Comment; a DBNull name becomes
                // an empty string through ToString.
                rc.ID = Convert.ToInt32(dr["Tag"]);
                rc.Comment = dr["CName"].ToString();

                Comments.Add(rc);
            }

            return Comments;
        }



    }
}
