/*
 * Loads stock item rows from the Ware table into WELVALIXWare objects. with() gives a fresh
 * instance to call getAll on. getAll runs a SELECT for rows with Id above zero through Database
 * and passes the DataTable to ConvertDataTableObject, which copies each column into a new object
 * and returns them in row order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ClientChat.Models.WELVALIX.DAL
{
    class WELVALIXWare : Ware
    {
        public static WELVALIXWare with()
        {
            return new WELVALIXWare();

        }
        public List<WELVALIXWare> getAll()
        {
            Database dt = new Database();

            // Id>0 leaves out rows whose Id is zero or negative.
            return ConvertDataTableObject(dt.select("SELECT * FROM Ware where Id>0"));
        }




        public List<WELVALIXWare> ConvertDataTableObject(System.Data.DataTable dtInput)
        {
            List<WELVALIXWare> clist = new List<WELVALIXWare>();

            foreach (System.Data.DataRow drc in dtInput.Rows)
            {
                WELVALIXWare cc = new WELVALIXWare();
                cc.Code = Convert.ToString(drc["Code"]);
                cc.Note = Convert.ToString(drc["Note"]);
                // Convert.ToInt32 rounds fractional numbers to the nearest even integer, so 2.5
                // becomes 2 and 3.5 becomes 4.
                cc.K_unit = Convert.ToInt32(drc["K_unit"]);
                cc.LowWare = Convert.ToDouble(drc["LowWare"]);
                cc.HiWare = Convert.ToDouble(drc["HiWare"]);
                cc.OrderPoint = Convert.ToDouble(drc["OrderPoint"]);
                cc.IdAccCode = Convert.ToInt32(drc["IdAccCode"]);
                cc.K_Group = Convert.ToInt32(drc["K_Group"]);

                cc.ID = Convert.ToDouble(drc["ID"]);
                cc.K_IO = Convert.ToInt32(drc["K_IO"]);
                cc.Wh = Convert.ToInt32(drc["Wh"]);

               cc.LastNote= Convert.ToString(drc["LastNote"]);
                cc.BarCode= Convert.ToString(drc["BarCode"]);
                cc.K_PhysicalLoc= Convert.ToInt32(drc["K_PhysicalLoc"]);
                cc.Weight= Convert.ToDouble(drc["Weight"]);
                cc.BulkCapa= Convert.ToDouble(drc["BulkCapa"]);
                cc.DefaultUnit_Sys2= Convert.ToString(drc["DefaultUnit_Sys2"]);
                cc.DefaultUnit_Sys4= Convert.ToString(drc["DefaultUnit_Sys4"]);
                cc.IDCPWare= Convert.ToInt32(drc["IDCPWare"]);
                cc.MultCPWare= Convert.ToDouble(drc["MultCPWare"]);
                cc.GSICode= Convert.ToString(drc["GSICode"]);
                cc.IranCode= Convert.ToString(drc["IranCode"]);
                cc.DefaultPriceRcv= Convert.ToDouble(drc["DefaultPriceRcv"]);
                cc.User_Name= Convert.ToString(drc["User_Name"]);
                cc.User_ID= Convert.ToInt32(drc["User_ID"]);
                cc.User_CreateDate= Convert.ToString(drc["User_CreateDate"]);
                cc.User_ModifyDate= Convert.ToString(drc["User_ModifyDate"]);
                clist.Add(cc);
            }
            return clist;
        }


    }
}
