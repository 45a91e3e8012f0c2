/*
 * Reads the company specification record through the tbl_CoSpec base and returns it as a
 * SolrirexPropertis. getSettings runs the query from SearchSQL and returns the first row mapped by
 * ConvertDataTableObject. That method copies ECOcode, PostalCode, Code, Address, Tel, Estate and
 * City.
 */
using ClientChat.Models.Solrirex.DAL;

using System;
using System.Collections.Generic;





namespace ClientChat.Models.Solrirex
{
    class SolrirexPropertis : tbl_CoSpec
    {

        public static SolrirexPropertis with()
        {

            return new SolrirexPropertis();
        }

        public SolrirexPropertis getSettings()
        {
            SolrirexPropertis f = new SolrirexPropertis();

            Database db = new Database();
            // Indexing [0] throws when the query returns no rows.
            return ConvertDataTableObject(db.select(f.SearchSQL()))[0];
        }

        public static List<SolrirexPropertis> ConvertDataTableObject(System.Data.DataTable dtInput)
        {
            List<SolrirexPropertis> lstString = new List<SolrirexPropertis>();
            foreach (System.Data.DataRow dr in dtInput.Rows)
            {
                SolrirexPropertis propertis = new SolrirexPropertis();

                // Every column goes through Convert.ToString, so a DBNull becomes an empty string
                // rather than an error.
                propertis.ECOcode = Convert.ToString(dr["ECOcode"]);
                propertis.PostalCode = Convert.ToString(dr["PostalCode"]);
                propertis.Code = Convert.ToString(dr["Code"]);
                propertis.Address =  Convert.ToString(dr["Address"]);
                propertis.Tel = Convert.ToString(dr["Tel"]);
                propertis.Estate = Convert.ToString(dr["Estate"]);
                propertis.City = Convert.ToString(dr["City"]);


                lstString.Add(propertis);
             }
            return lstString;
        }




    }
}
