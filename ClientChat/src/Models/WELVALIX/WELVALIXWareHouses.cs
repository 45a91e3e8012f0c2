/*
 * Runs the SQL produced by SearchSQL() and maps each returned row to a new WELVALIXWareHouses.
 * With() gives a fresh instance to call GetList on.
 */
using System;
using System.Collections.Generic;
using ClientChat.Models.WELVALIX.DAL;
using System.Data.SqlClient;
using System.Data;
namespace ClientChat.Models.WELVALIX
{
    class WELVALIXWareHouses:WareHouses
    {
        public static WELVALIXWareHouses With()
        {
            return new WELVALIXWareHouses();

        }

        public List<WELVALIXWareHouses> GetList()
        {
            List<WELVALIXWareHouses> tu = new List<WELVALIXWareHouses>();

            Database db = new Database();
            // The query comes from SearchSQL(), inherited from WareHouses, so this method adds no
            // filtering of its own.
            string SQLCMD = SearchSQL();

            DataTable dt = db.select(SQLCMD);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                WELVALIXWareHouses D = new WELVALIXWareHouses();
              
                // Every column except Lname and Location goes through Convert.ToInt32, so a DBNull
                // in any of them throws InvalidCastException.
                D.Id = Convert.ToInt32(dt.Rows[i]["Id"]);
                D.Lname = Convert.ToString(dt.Rows[i]["Lname"]);
                D.Location = Convert.ToString(dt.Rows[i]["Location"]);
                D.AccCode = Convert.ToInt32(dt.Rows[i]["AccCode"]);
                D.K_WareHouse = Convert.ToInt32(dt.Rows[i]["K_WareHouse"]);
                D.K_Price = Convert.ToInt32(dt.Rows[i]["K_Price"]);
                D.Icon = Convert.ToInt32(dt.Rows[i]["Icon"]);
                D.Num = Convert.ToInt32(dt.Rows[i]["Num"]);
                D.StandardWare = Convert.ToInt32(dt.Rows[i]["StandardWare"]);
                D.WhRow = Convert.ToInt32(dt.Rows[i]["WhRow"]);
              

                tu.Add(D);

            }

            return tu;
        }

    }
}
