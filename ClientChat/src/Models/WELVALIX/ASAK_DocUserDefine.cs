/*
 * Reads the rows of the query returned by the inherited SearchSQL and turns each into a new
 * ASAK_DocUserDefine carrying only Id and lname. The static With() lets calls chain, as in
 * ASAK_DocUserDefine.With().GetList().
 */
using ClientChat.Models.WELVALIX.DAL;
using ClientChat.Models.Solrirex;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;

namespace ClientChat.Models.WELVALIX
{
    class ASAK_DocUserDefine   : ClientChat.Models.WELVALIX.DAL.K_DocUserDefine
    {
        public static ASAK_DocUserDefine With()
        {
            return new ASAK_DocUserDefine();
        }

        public List<ASAK_DocUserDefine> GetList()
        {
            List<ASAK_DocUserDefine> myList = new List<ASAK_DocUserDefine>();

            Database dbf = new Database();

            // The SQL text comes from this instance, not from a fixed string.
            string SQLString = this.SearchSQL();

            DataTable dt = dbf.select(SQLString);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                ASAK_DocUserDefine row = new ASAK_DocUserDefine();
                row.Id = Convert.ToInt32(dt.Rows[i]["Id"]);
                row.lname = Convert.ToString(dt.Rows[i]["lname"]);
                myList.Add(row);
            }

            return myList;
        }
    }
}
