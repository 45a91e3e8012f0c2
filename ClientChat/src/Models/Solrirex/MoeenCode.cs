/*
 * Reads Moeen accounts from tbl_Moeen, each tied to a Kol code, and answers name, parent and
 * existence checks. The query methods return a DataTable or JSON from Database.select, and the
 * async ones run the query on a thread-pool task. GetName, CheckParent and CheckHesab branch on
 * Globals.GetSoftwareUSE(), with Solrirex reading tbl_Moeen and Prireren going to PrirerenBooks.
 * Each of those three catches exceptions and returns a fixed fallback.
 */
using ClientChat.Model.Solrirex;
using ClientChat.Models.Prireren;
using System;
using System.Data;
using System.Threading.Tasks;

namespace ClientChat.Models.Solrirex
{
    /// <summary>
    /// حساب معین
    /// </summary>
    public class MoeenCode
    {
        /// <summary>
        /// The tbl_Moeen lookups below match on KolCode and Code together.
        /// </summary>
        public int KolCode { get; set; }
        public int Code { get; set; }
        public string CName { get; set; }
        public int Parent { get; set; }
        public int Level { get; set; }

        public static MoeenCode With()
        {
            return new MoeenCode();
        }

        #region Java

        /// <summary>
        /// جست وجوی کلیه حساب های معین
        /// </summary>
        /// <returns></returns>
        public string KolToJson()
        {
            // Serialises KolCode, Code and CName of every tbl_Moeen row as a JSON array, with one
            // object per row.
            string sql = "SELECT KolCode,Code,CName FROM tbl_Moeen";
            Database db = new Database();
            return Newtonsoft.Json.JsonConvert.SerializeObject(db.select(sql), new Newtonsoft.Json.JsonConverter[] { new Newtonsoft.Json.Converters.DataTableConverter() });
        }

        #endregion Java
        /// <summary>
        /// جست و جوی حساب معین بر اساس حساب کل
        /// </summary>
        /// <param name="kolcode"></param>
        /// <returns></returns>
        public async Task<DataTable> SearchMoein(int kolcode)
        {

            string sql = "SELECT KolCode,Code,CName FROM tbl_Moeen where KolCode=" + kolcode;

            return await Task.Run(() =>
            {
                Database db = new Database();
                return db.select(sql);
            });

        }

        /// <summary>
        /// جست و جوی حساب معین بر اساس حساب کل
        /// </summary>
        /// <param name="kolcode"></param>
        /// <returns></returns>
        public DataTable getAllMoein(int kolcode)
        {

            // Code is returned as MoeenCode and a constant -1 fills TafsiliCode, so each row has
            // KolCode, MoeenCode and TafsiliCode columns.
            string sql = "SELECT [KolCode],[Code] as MoeenCode,-1 as TafsiliCode,[CName],[MaxCredit],[AccNum],[HaveChild],[FirstRemain] FROM tbl_Moeen where KolCode=" + kolcode;
            Database db = new Database();
            return  db.select(sql);

        }




        /// <summary>
        /// جست و جوی نوع معین
        /// </summary>
        /// <returns></returns>
        public async Task<DataTable> SearchTypeMoeein(string str, string Code)
        {
            // SplitHesab breaks the combined code apart, and only its first element, compared with
            // KolCode, filters the search; the name text is quote-doubled as in the Kol search.
            int[] s =  Hesab.SplitHesab(Code);
            string sql = "SELECT  [Code] as Code,[CName] as Name  FROM [tbl_Moeen] where [KolCode]="+s[0]+"  and [CName] like '%" + (str ?? "").Replace("'", "''") + "%'";
            return await Task.Run(() =>
            {
                Database db = new Database();
                return db.select(sql);
            });

        }

        /// <summary>
        /// پیدا کردن نام معین
        /// </summary>
        /// <param name="KolCode"></param>
        /// <param name="MoeenCode"></param>
        /// <returns></returns>
        public static string GetName(int KolCode, int MoeenCode)
        {
            try
            {
                // For Prireren only the Moeen code is looked up, and the Kol code is ignored.
                if (Globals.GetSoftwareUSE() =="Solrirex")
                {
                    string sql = "SELECT CName FROM tbl_Moeen where KolCode=" + KolCode + " and Code=" + MoeenCode;
                    Database db = new Database();
                    // Column 0 is CName; with no matching row Rows[0] throws and the catch returns
                    // the fallback name.
                    return db.select(sql).Rows[0][0].ToString();
                }
                if (Globals.GetSoftwareUSE() == "Prireren")
                {
                    return PrirerenBooks.With().GetBookByBid(MoeenCode).BName;
                }
            }
            catch (Exception)
            {
                
                return "نامشخص";
            }

            return "نامشخص";
        }

        /// <summary>
        /// پارنت تفصیلی شاید نباشه وب سرره
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public  bool CheckParent(int code)
        {
            try
            {
                // Under Solrirex no parent check is made and the result is false; only Prireren
                // consults CheckParentChield.
                if (Globals.GetSoftwareUSE() == "Solrirex")
                {
                    return false;
                }
                if (Globals.GetSoftwareUSE() == "Prireren")
                {
                    return PrirerenBooks.With().CheckParentChield(code);
                }
            }
            catch (Exception) 
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// بررسی بسته بودن حساب
        /// </summary>
        /// <returns></returns>
        public static bool CheckHesab(int KolCode, int MoeenCode)
        {
            try
            {
                // A Solrirex account counts as present when tbl_Moeen has a row for the pair. Any
                // other software setting returns true without a query, and a failed query returns
                // false.
                if (Globals.GetSoftwareUSE() == "Solrirex")
                {
                    string sql = "SELECT CName FROM tbl_Moeen where KolCode=" + KolCode + " and Code=" + MoeenCode;
                    Database db = new Database();
                  
                    if(db.select(sql).Rows.Count>0)
                    return true;
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception)
            {

                return false;
            }
        }
    }
}
