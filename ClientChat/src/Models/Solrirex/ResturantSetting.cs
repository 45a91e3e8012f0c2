/*
 * Loads the restaurant settings row into a ResturantSetting object. getSettings takes its query
 * from the tbl_ResturantSetting base's SearchSQL, called on an object whose ID is 1, and returns
 * the first mapped row. ConvertDataTableObject maps each DataRow, reading flags as bool, PService
 * as double, codes and counts as int, and ResTDate as string.
 */
using ClientChat.Models.Solrirex.DAL;
using System;
using System.Collections.Generic;
using System.Data;



namespace ClientChat.Models.Solrirex
{
    class ResturantSetting : tbl_ResturantSetting
    {
        public static ResturantSetting with() { return new ResturantSetting(); }

        public ResturantSetting getSettings(int id)
        {
            tbl_ResturantSetting p = new ResturantSetting();
            p.ID = 1;//مقدار پیش فرض

            Database db = new Database();
            // [0] throws when the query returns no rows, and nothing here catches it.
            return ConvertDataTableObject(db.select(p.SearchSQL()))[0];
        }

        /// <summary>
        /// تبدیل جدول به کلاس
        /// </summary>
        /// <param name="dtInput"></param>
        /// <returns></returns>
        public static List<ResturantSetting> ConvertDataTableObject(DataTable dtInput)
        {
            List<ResturantSetting> lstString = new List<ResturantSetting>();
            foreach (DataRow dr in dtInput.Rows)
            {

                ResturantSetting prop = new ResturantSetting();

                prop.ShowChair = Convert.ToBoolean( dr["ShowChair"]);
                prop.ID = Convert.ToInt32(dr["ID"]);
                prop.Bank_K = Convert.ToInt32(dr["Bank_K"]);
                 prop.Bank_M = Convert.ToInt32(dr["Bank_M"]);
                prop.Bank_T = Convert.ToInt32(dr["Bank_T"]);
                prop.Peyk = Convert.ToInt32(dr["Peyk"]);
                prop.IPrint3 = Convert.ToBoolean(dr["IPrint3"]);

                // PService is the only fractional value and is read as a double.
                prop.PService = Convert.ToDouble(dr["PService"]);
                prop.PrintNum = Convert.ToInt32(dr["PrintNum"]);
                prop.Khord = Convert.ToBoolean(dr["Khord"]);

                prop.ResTFish = Convert.ToInt32(dr["ResTFish"]);
                prop.ResTReset =Convert.ToBoolean (dr["ResTReset"]);
                prop.IPrint3 = Convert.ToBoolean(dr["IPrint3"]);
                prop.ResTDate = Convert.ToString(dr["ResTDate"]);
                prop.ResTStartFish = Convert.ToInt32(dr["ResTStartFish"]);

                lstString.Add(prop);
            }
            return lstString;
        }






    }
}
