/*
 * Loads rows of K_SlTarafLeader as Code and CName pairs, either as objects through getAll or as a
 * bare array of codes through getAllIntArray.
 */
using ClientChat.Model.Solrirex;
using ClientChat.Models.WELVALIX.DAL;
using ClientChat.Models.Solrirex;
using System;
using System.Collections.Generic;
using System.Data;

namespace ClientChat.Models.WELVALIX
{
    class WELVALIXGroupCustomer   : ClientChat.Models.Solrirex.KolCode
    {
        public static WELVALIXGroupCustomer with()
        {
            return new WELVALIXGroupCustomer();
        }

        public List<WELVALIXGroupCustomer> getAll()
        {
            Database dbf = new Database();
            // The filter ID > -1 keeps a row with ID 0 and drops negative ids.
            return ConvertDataTableObject(dbf.select("SELECT ID as Code,LNAME as CName FROM [K_SlTarafLeader] where ID > -1"));
        }

        public static List<WELVALIXGroupCustomer> ConvertDataTableObject(DataTable dtInput)
        {
            List<WELVALIXGroupCustomer> lret = new List<WELVALIXGroupCustomer>();

            foreach (DataRow dr in dtInput.Rows)
            {
                WELVALIXGroupCustomer row = new WELVALIXGroupCustomer();
                row.Code = Convert.ToInt32(dr["Code"]);
                row.CName = dr["CName"].ToString();
                lret.Add(row);
            }
            return lret;
        }

        /// <summary>
        /// Calls getAll, so each call queries the table again. The codes keep the query's row
        /// order, and an empty table gives an empty array.
        /// </summary>
        public Int32[] getAllIntArray()
        {
            List<WELVALIXGroupCustomer> myList = getAll();

            Int32[] arrs = new Int32[myList.Count];

            for(int i=0;i<myList.Count;i++)
            {
                arrs[i] = myList[i].Code;
            }

            return arrs;
        }
    }
}
