/*
 * Reads every row of K_SubUnitWare, with no filter, into new ASAK_SubUnitWare objects holding Id,
 * Lname, Row, IdWare and Mult.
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
    class ASAK_SubUnitWare : ClientChat.Models.WELVALIX.DAL.K_SubUnitWare
    {
        /// <summary>
        /// Factory only, for chaining such as ASAK_SubUnitWare.With().GetList().
        /// </summary>
        public static ASAK_SubUnitWare With()
        {
            return new ASAK_SubUnitWare();
        }

        public List<ASAK_SubUnitWare> GetList()
        {
            List<ASAK_SubUnitWare> myList = new List<ASAK_SubUnitWare>();

            Database dbf = new Database();

            string SQLString = "SELECT * from [K_SubUnitWare]";

            DataTable dt = dbf.select(SQLString);

            // Rows keep the order the query returns; a DBNull in Id, Row or IdWare makes
            // Convert.ToInt32 throw and no list is returned.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                ASAK_SubUnitWare row = new ASAK_SubUnitWare();
                row.Id = Convert.ToInt32(dt.Rows[i]["Id"]);
                row.Lname = Convert.ToString(dt.Rows[i]["Lname"]);
                row.Row = Convert.ToInt32(dt.Rows[i]["Row"]);
                row.IdWare = Convert.ToInt32(dt.Rows[i]["IdWare"]);
                // Mult is converted to Double, so a fractional multiplier is kept; a DBNull
                // throws.
                row.Mult = Convert.ToDouble(dt.Rows[i]["Mult"]);
                myList.Add(row);
            }

            return myList;
        }
    }
}
