/*
 * Reads the whole K_Unit table into a list of new ASAK_Unit objects with Id, Lname and Row set;
 * With() provides the instance to call GetList on.
 */
using ClientChat.Models.WELVALIX.DAL;
using ClientChat.Models.Solrirex;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace ClientChat.Models.WELVALIX
{
    class ASAK_Unit : ClientChat.Models.WELVALIX.DAL.K_Unit
    {
        public static ASAK_Unit With()
        {
            return new ASAK_Unit();
        }

        public List<ASAK_Unit> GetList()
        {
            List<ASAK_Unit> myList = new List<ASAK_Unit>();

            Database dbf = new Database();

            string SQLString = "SELECT * from [K_Unit]";

            DataTable dt = dbf.select(SQLString);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                ASAK_Unit row = new ASAK_Unit();
                row.Id = Convert.ToInt32(dt.Rows[i]["Id"]);
                row.Lname = Convert.ToString(dt.Rows[i]["Lname"]);
                // A DBNull in Id or Row makes Convert.ToInt32 throw, so GetList never returns a
                // partial list.
                row.Row = Convert.ToInt32(dt.Rows[i]["Row"]);
                myList.Add(row);
            }

            return myList;
        }
    }
}
