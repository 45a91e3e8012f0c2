/*
 * Looks up Kol accounts in tbl_Kol: all of them as JSON, by name pattern, by a list of codes, or a
 * single name by code. GetKolByCode switches on Globals.GetSoftwareUSE(): Solrirex queries
 * tbl_Kol, and Prireren asks PrirerenBooks. Any other value, or any exception, yields a fixed
 * fallback name. The async searches build their SQL first and run Database.select on a thread-pool
 * task.
 */
using ClientChat.Models.Prireren;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace ClientChat.Models.Solrirex
{
    /// <summary>
    /// حساب های کل
    /// </summary>
    class KolCode
    {
        public int Code { get; set; }
        public string CName { get; set; }


        /// <summary>
        /// جست وجوی حساب های کل
        /// </summary>
        /// <returns></returns>
        public string KolToJson()
        {
            string sql = "SELECT Code,CName  FROM tbl_Kol";
            Database db = new Database();
            // DataTableConverter writes the table as a JSON array, with one object per row keyed
            // by Code and CName.
            return Newtonsoft.Json.JsonConvert.SerializeObject(db.select(sql), new Newtonsoft.Json.JsonConverter[] { new Newtonsoft.Json.Converters.DataTableConverter() });
        }


        /// <summary>
        /// نام حساب کل با کد
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        public static string GetKolByCode(int Code)
        {
            try
            {
                if (Globals.GetSoftwareUSE() == "Solrirex")
                {
                    string sql = "SELECT   [CName] FROM [tbl_Kol] where  [Code]=" + Code;
                    Database db = new Database();
                    // Rows[0] throws when no account has this code, and the catch returns the
                    // fallback name.
                    return db.select(sql).Rows[0]["CName"].ToString();
                }
                if (Globals.GetSoftwareUSE() == "Prireren")
                {
                    // Under Prireren the same code is passed as the book id and the book's BName
                    // is returned.
                    return PrirerenBooks.With().GetBookByBid(Code).BName;
                }
            }
            catch (Exception)
            {
                return "حساب نامشخص" ;

            }

            return "حساب نامشخص";
        }




        public async Task<DataTable> SearchTypeKol(string str, string Code)
        {
            // Single quotes are doubled so the text stays inside the SQL literal; a null str
            // becomes '%%', which matches every non-null name.
            string sql = "SELECT  [Code] as Code,[CName] as Name  FROM [tbl_Kol] where  [CName] like '%" + (str ?? "").Replace("'", "''") + "%'";
            return await Task.Run(() =>
            {
                Database db = new Database();
                return db.select(sql);
            });

        }


        /// <summary>
        /// جست و جوی گروه حساب ها
        /// </summary>
        /// <returns></returns>
        public async Task<DataTable> SearchKol(int[] a)
        {
            // Builds the IN clause: for a = {3, 7} the loop gives "in(3,7,", then the last comma
            // is removed and ");" appended, giving "in(3,7);".
            string KolCode = "in(";
            for (int i = 0; i < a.Length; i++)
            {
                KolCode += a[i] + ",";
            }
            KolCode = KolCode.Remove(KolCode.Length - 1);
            KolCode += ");";
            string sql = "SELECT Code,CName  FROM tbl_Kol where Code " + KolCode;
            return await Task.Run(() =>
            {
                Database db = new Database();
                return db.select(sql);
            });

        }

    }
}
