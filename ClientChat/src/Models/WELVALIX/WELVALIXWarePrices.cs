/*
 * Reads every row of WarePrices, with no filter, into a list of WELVALIXWarePrices objects. With()
 * supplies the instance on which GetList is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClientChat.Models.WELVALIX.DAL;
using System.Data.SqlClient;
using System.Data;

namespace ClientChat.Models.WELVALIX
{
    class WELVALIXWarePrices : WarePrices
    {
        public static WELVALIXWarePrices With()
        {
            return new WELVALIXWarePrices();

        }
        public List<WELVALIXWarePrices> GetList()
        {
            List<WELVALIXWarePrices> tu = new List<WELVALIXWarePrices>();

            Database db = new Database();
            string SQLCMD = "SELECT * from [WarePrices]";


            DataTable dt = db.select(SQLCMD);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                WELVALIXWarePrices D = new WELVALIXWarePrices();
               
                // Price is the only double; the other columns go through Convert.ToInt32, which
                // throws on DBNull and rounds fractional values to the nearest even integer.
                D.Ware = Convert.ToInt32(dt.Rows[i]["Ware"]);
                D.K_Prices = Convert.ToInt32(dt.Rows[i]["K_Prices"]);
                D.Price = Convert.ToDouble(dt.Rows[i]["Price"]);
                D.IDTaraf = Convert.ToInt32(dt.Rows[i]["IDTaraf"]);
                D.IDAgent = Convert.ToInt32(dt.Rows[i]["IDAgent"]);
                D.IDBMan = Convert.ToInt32(dt.Rows[i]["IDBMan"]);

                tu.Add(D);

            }

            return tu;
        }

    }
}
