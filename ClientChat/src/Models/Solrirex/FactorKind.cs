/*
 * Reads factor kinds from tbl_FactorKind into FactorKind objects, whose fields come from the
 * tbl_FactorKind base. getAll and getOne each build SQL, run it through Database.select and pass
 * the DataTable to ConvertDataTableObject. getOne returns a placeholder object instead of throwing
 * when the lookup fails.
 */
using ClientChat.Models.Solrirex.DAL;
using System;
using System.Collections.Generic;
using System.Data;



namespace ClientChat.Models.Solrirex
{
    class FactorKind:tbl_FactorKind
    {
        /// <summary>
        /// A factory so that calls can be chained, as in FactorKind.With().getAll().
        /// </summary>
        public static FactorKind With() { return new FactorKind(); }

        /// <summary>
        /// همه ی فاکتور های س/د/برگشت از خرید
        /// </summary>
        /// <returns></returns>
        public List<FactorKind> getAll()
        {
            Database db = new Database();
            string sql = "SELECT * FROM tbl_FactorKind;";
            return ConvertDataTableObject(db.select(sql));
        }


        /// <summary>
        /// تبدیل جدول به کلاس
        /// </summary>
        /// <param name="dtInput"></param>
        /// <returns></returns>
        public List<FactorKind> ConvertDataTableObject(System.Data.DataTable dtInput)
        {
            List<FactorKind> lstString = new List<FactorKind>();
            // Creates one object per row, so an empty table yields an empty list; a DBNull in any
            // int or bool column makes Convert throw.
            foreach (System.Data.DataRow dr in dtInput.Rows)
            {
                FactorKind fact = new FactorKind();
                fact.Code = Convert.ToInt32(dr["Code"]);
                fact.CName = Convert.ToString(dr["CName"]);
                fact.StrhCode = Convert.ToInt32(dr["StrhCode"]);
                // The column is literally named I/O, so it is read by that exact key into IO.
                fact.IO = Convert.ToInt32(dr["I/O"]);
                fact.FactorKind = Convert.ToInt32(dr["FactorKind"]);
                fact.HaveDocument = Convert.ToBoolean(dr["HaveDocument"]);
                fact.IsCalcVAT = Convert.ToBoolean(dr["IsCalcVAT"]);
                lstString.Add(fact);
            }
            return lstString;
        }

        /// <summary>
        /// با کد
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public FactorKind getOne(int code)
        {
            try
            {
                Database db = new Database();
                string sql = "SELECT * FROM tbl_FactorKind where Code=" + code.ToString();
                // Indexing [0] throws when no row has this code, and the catch below turns that
                // into the placeholder.
                return (ConvertDataTableObject(db.select(sql)))[0];
            }
            catch (Exception)
            {
                 
                // The placeholder keeps the requested code, gets a fixed name and FactorKind -1,
                // which sets it apart from loaded rows.
                return new FactorKind ()
               {
                   Code = Convert.ToInt32(code),
                   CName = "فاکتور نامشخص",
                   FactorKind = -1
               };
                
            }
        }
    }
}
