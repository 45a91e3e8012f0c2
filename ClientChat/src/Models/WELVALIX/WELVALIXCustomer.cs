/*
 * Reads every row of Sl_AccTaraf with Id above -1 and maps it onto the Hesab fields. KolCode comes
 * from K_SlTarafLeader, MoeenCode from k_GeoLocationTaraf, TafsiliCode from Code, HesabName from
 * Note and MaxCredit from MaxAbility. The query itself fixes Remain and PK at 0, HCode at '0-0-0'
 * and LastBed as empty, so ConvertDataTableObject only copies what the SQL already shaped.
 */
using ClientChat.Model.Solrirex;
using ClientChat.Models.WELVALIX.DAL;
using ClientChat.Models.Solrirex;
using System;
using System.Collections.Generic;
using System.Data;

namespace ClientChat.Models.WELVALIX
{
    class WELVALIXCustomer : ClientChat.Model.Solrirex.Hesab    
    {
        public static WELVALIXCustomer with()
        {
            return new WELVALIXCustomer();
        }

        public List<WELVALIXCustomer> getAll()
        {
            Database dbf = new Database();
            return ConvertDataTableObject(dbf.select("SELECT 0 as Remain,K_SlTarafLeader as KolCode,k_GeoLocationTaraf as MoeenCode,Code as TafsiliCode,Note as HesabName,'0-0-0' as HCode,[MaxAbility] as MaxCredit,0 as PK,'' as LastBed  FROM [Sl_AccTaraf] where Id>-1"));
        }
        public List<WELVALIXCustomer> ConvertDataTableObject(DataTable dtInput)
        {
            List<WELVALIXCustomer> lret = new List<WELVALIXCustomer>();

            foreach (DataRow dr in dtInput.Rows)
            {
                WELVALIXCustomer row = new WELVALIXCustomer();
                // Each column name read here must match an alias in the query; a DBNull in a
                // numeric column makes Convert throw.
                row.Remain = Convert.ToDouble(dr["Remain"]);
                row.KolCode = Convert.ToInt32(dr["KolCode"]);
                row.MoeenCode = Convert.ToInt32(dr["MoeenCode"]);
                row.TafsiliCode = Convert.ToInt32(dr["TafsiliCode"]);
                row.HesabName = dr["HesabName"].ToString();
                row.HCode = dr["HCode"].ToString();
                row.MaxCredit = Convert.ToDouble(dr["MaxCredit"]);
                row.PK = Convert.ToInt32(dr["PK"]);
                row.LastBed = dr["LastBed"].ToString(); ;
                lret.Add(row);
            }
            return lret;
        }
    }
}
