/*
 * Turns the rows of this instance's SearchSQL query into new ASAK_Prices objects, copying Id,
 * Lname and Row and leaving other inherited members at their defaults. With() returns a fresh
 * instance to call GetList on.
 */
using ClientChat.Models.WELVALIX.DAL;
using ClientChat.Models.Solrirex;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;

namespace ClientChat.Models.WELVALIX
{
    class ASAK_Prices : ClientChat.Models.WELVALIX.DAL.K_Prices
    {
        public static ASAK_Prices With()
        {
            return new ASAK_Prices();
        }

        public List<ASAK_Prices> GetList()
        {
            List<ASAK_Prices> myList = new List<ASAK_Prices>();

            Database dbf = new Database();

            string SQLString = this.SearchSQL();

            DataTable dt = dbf.select(SQLString);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                ASAK_Prices row = new ASAK_Prices();
                row.Id = Convert.ToInt32(dt.Rows[i]["Id"]);
                row.Lname = Convert.ToString(dt.Rows[i]["Lname"]);
                // Convert.ToInt32 throws on DBNull, so a null Row or Id stops the whole list from
                // being returned.
                row.Row = Convert.ToInt32(dt.Rows[i]["Row"]);
                myList.Add(row);
            }

            return myList;
        }
    }
}
