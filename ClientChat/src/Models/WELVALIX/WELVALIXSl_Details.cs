/*
 * Loads Sl_Details rows with Id above zero and turns each into a WELVALIXSl_Details object. with()
 * supplies an instance, getAll runs the query through Database, and ConvertDataTableObject copies
 * the columns by name in row order.
 */
using System;
using System.Collections.Generic;
using ClientChat.Models.WELVALIX.DAL;
namespace ClientChat.Models.WELVALIX
{
    class WELVALIXSl_Details:Sl_Details
    {
        public static WELVALIXSl_Details with()
        {
            return new WELVALIXSl_Details();

        }
        public List<WELVALIXSl_Details> getAll()
        {
            Database dt = new Database();
            return ConvertDataTableObject(dt.select("SELECT * FROM Sl_Details where Id>0"));
        }
        /// <summary>
        /// Ware, IdDoc and LinkSubSl_Doc are read as doubles while Mandeh and Row are ints, and
        /// Convert.ToInt32 rounds to the nearest even integer, so a stored 2.5 becomes 2; a DBNull
        /// in any numeric column throws InvalidCastException and no list is returned.
        /// </summary>
        public List<WELVALIXSl_Details> ConvertDataTableObject(System.Data.DataTable dtInput)
        {
            List<WELVALIXSl_Details> clist = new List<WELVALIXSl_Details>();
            foreach (System.Data.DataRow drc in dtInput.Rows)
            {
                WELVALIXSl_Details cc = new WELVALIXSl_Details();
                cc.Ware = Convert.ToDouble(drc["Ware"]);
                cc.Num = Convert.ToDouble(drc["Num"]);
                cc.Price = Convert.ToDouble(drc["Price"]);
                cc.IdDoc = Convert.ToDouble(drc["IdDoc"]);
                cc.LinkDoc = Convert.ToInt32(drc["LinkDoc"]);
                cc.Mandeh = Convert.ToInt32(drc["Mandeh"]);
                cc.LinkSl_Doc = Convert.ToInt32(drc["LinkSl_Doc"]);
                cc.Row = Convert.ToInt32(drc["Row"]);
                cc.IdDetail = Convert.ToInt32(drc["IdDetail"]);
                cc.LinkSubSl_Doc = Convert.ToDouble(drc["LinkSubSl_Doc"]);
                cc.RcvDate = Convert.ToString(drc["RcvDate"]);
                cc.XmlWPrp = Convert.ToString(drc["XmlWPrp"]);
                cc.NumSubUnit = Convert.ToDouble(drc["NumSubUnit"]);
                cc.SubUnit = Convert.ToInt32(drc["SubUnit"]);
                cc.BatchCode = Convert.ToString(drc["BatchCode"]);
                cc.DetailNote = Convert.ToString(drc["DetailNote"]);
                cc.BonusPrice = Convert.ToDouble(drc["BonusPrice"]);
                cc.SysBonusPrice = Convert.ToDouble(drc["SysBonusPrice"]);
                cc.SlParam1 = Convert.ToDouble(drc["SlParam1"]);
                cc.PriceSlParam1 = Convert.ToDouble(drc["PriceSlParam1"]);
                cc.SlParam2 = Convert.ToDouble(drc["SlParam2"]);
                cc.PriceSlParam2 = Convert.ToDouble(drc["PriceSlParam2"]);
                clist.Add(cc);
            }
            return clist;
         }
       
    }
}
