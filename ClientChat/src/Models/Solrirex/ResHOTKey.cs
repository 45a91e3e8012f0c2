/*
 * Loads hot-key buttons into a list of ResHOTKey objects. The query comes from SearchSQL on a
 * fresh default object. Each row's Tag, BtnLabel, GoodsCode and imgIndex is copied into a new
 * ResHOTKey, in the order the rows arrive.
 */
using ClientChat.Models.Solrirex.DAL;
using System;
using System.Collections.Generic;
using System.Data;



namespace ClientChat.Models.Solrirex
{
    class ResHOTKey:tbl_ResHOTKey
    {
        public static ResHOTKey with() { return new ResHOTKey(); }


        /// <summary>
        /// گرفتن لیست کلید تند
        /// </summary>
        /// <returns></returns>
        public List<ResHOTKey> GetResHOTKeis()
        {

            List<ResHOTKey> Lstkey = new List<ResHOTKey>();
            Database db = new Database();
            ResHOTKey rk = new ResHOTKey();

            DataTable dt = db.select(rk.SearchSQL());

            foreach (DataRow dr in dt.Rows)
            {
                ResHOTKey rk2 = new ResHOTKey();

                rk2.Tag = Convert.ToInt32(dr["Tag"]);
                rk2.BtnLabel = Convert.ToString(dr["BtnLabel"]);
                // GoodsCode is read as a 64-bit value, unlike the int columns around it.
                rk2.GoodsCode = Convert.ToInt64(dr["GoodsCode"]);
                rk2.imgIndex = Convert.ToInt32(dr["imgIndex"]);

                Lstkey.Add(rk2);
            }

            return Lstkey;

        }
    }
}
