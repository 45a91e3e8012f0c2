/*
 * Converts check records between JSON, SQL text and in-memory lists. Incoming JSON arrays go
 * through JSON2ROWS, which hands each element to JSON2ROW to build a Check with fixed defaults and
 * counterpart account codes from Hesab. The resulting list can be counted, totalled, or turned by
 * getQueryChecks into a script of INSERT statements built by InsertCheckQuery. Outgoing data runs
 * the other way: CheckToJson selects the stored rows under short aliases and wraps them under a
 * "Checks" key. Numbering reads and writes MAX_Row in tbl_CheckAlarm and Sanad_Num in the check
 * table, and most failures are caught and turned into fallback values instead of being thrown.
 */
using ClientChat.Models.MDalleVan;
using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;

namespace ClientChat.Model.Solrirex
{
    public class Check
    {
        /// <summary>
        /// Used by CheckToJson and GetCheckNewNum; the insert methods write their table name in
        /// their own literal text.
        /// </summary>
        private static String TABLE_NAME = "tbl_check";
        
        public int ID { get; set; }
        public int Row { get; set; }
        public int Barat_Num { get; set; }
        public int Chk_Num { get; set; }
        public String Acc_Num { get; set; }
        public int Sanad_Num { get; set; }
        public int Sanad_Num_VosolPas { get; set; }
        public int Sanad_Num_SarHesab { get; set; }
        public String ExpDate { get; set; }
        public String RecDate { get; set; }
        public String Giv_Date { get; set; }
        public double Money { get; set; }
        public int Bank_K { get; set; }
        public int Bank_M { get; set; }
        public int Bank_T { get; set; }
        public int Acc_K { get; set; }
        public int Acc_M { get; set; }
        public int Acc_T { get; set; }
        public int Taraf_K { get; set; }
        public int Taraf_M { get; set; }
        public int Taraf_T { get; set; }
        public int Chk_Kind { get; set; }
        public String Comment { get; set; }
        public String Bank { get; set; }
        public int Vos_Pas { get; set; }
        public Boolean IsActive { get; set; }
        public int Factor_Num { get; set; }
        public int FactorTitle { get; set; }
        public Boolean Tick { get; set; }
        public int VP_K { get; set; }
        public int VP_M { get; set; }
        public int VP_T { get; set; }

        //این متد جدولی را تبدیل به جیسون میکنه
        public string CheckToJson()
        {
            JObject vJSon = new JObject();
            // The AdminID setting is spliced in as a literal column, so every row carries it as
            // CID. Several aliases (CN, AC, ED, RD, GD, MY, CK, CM, BK) are the same keys JSON2ROW
            // reads back, while the account parts go out as AK, AM and AT but are read in as K, M
            // and T.
            String Query = "SELECT " + ValueSettings.Readint("AdminID").ToString() + " as CID  ,[Row] as RW,[Chk_Num] as CN,[Acc_Num] as AC,[Sanad_Num] as SN,[ExpDate] as ED,[RecDate] as RD,[Giv_Date] as GD,[Money] as MY,[Acc_K] as AK ,[Acc_M] as AM,[Acc_T] as AT,[Chk_Kind] as CK,[Comment] as CM,[Bank] as BK,[Vos_Pas] as VP,[IsActive] as IA FROM " + TABLE_NAME ;
            Database vDB = new Database();
            // The table is serialized to a JSON array string and added as a string value, so
            // "Checks" holds escaped JSON text rather than a nested array, and a reader must parse
            // it a second time.
            String vcheckJson = JsonConvert.SerializeObject(vDB.select(Query), new DataTableConverter());
            vJSon.Add("Checks", vcheckJson);
            return vJSon.ToString();
        }

        //این متد ماکس راو چک را بروز رسنای میکند
        public static int UpdateMaxRowCheck(int maxrow)
        {
            try
            {
                Database db = new Database();
                // With no WHERE clause the statement sets MAX_Row on every row of tbl_CheckAlarm.
                // The method returns 1 when the statement runs and 0 after logging any exception.
                string Query = "UPDATE tbl_CheckAlarm SET MAX_Row =" + maxrow.ToString();
                db.insert(Query);
                return 1;
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, "بروزرسانی ماکس راو چک");
                return 0;
            }
        }

        //این متد کوئری بروزرسانی ماکس راو چک را برمی گرداند
        public static string UpdateMaxRowCheckQuery(int maxrow)
        {
            // Same statement text as UpdateMaxRowCheck, returned without being executed so a
            // caller can run it later or batch it with other statements.
            string Query = "UPDATE tbl_CheckAlarm SET MAX_Row =" + maxrow.ToString();
            return Query;
        }

        //این متد متن را برای قرار گرفتن در کوئری امن می کند
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value stays inside a quoted SQL literal, e.g. it's
            // becomes it''s. Null passes through, and string concatenation then turns it into an
            // empty quoted literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        //این متد چک را ثبت میکند
        public static int InsertCheck(Check ch)
        {
            // Returns 1 once the insert has run and 0 after logging any exception, so callers only
            // get a success flag, not the new row.
            try
            {
              
                Database db = new Database();
                // The column list and the value list must stay in the same order one to one.
                // Strings are quoted after SqlText, booleans become 1 or 0, and Giv_Date is
                // written as Null whatever the property holds.
                string Query = "INSERT INTO tbl_Check(Row, Barat_Num, Chk_Num, Acc_Num, Sanad_Num, Sanad_Num_VosolPas, Sanad_Num_SarHesab, ExpDate, RecDate, Giv_Date, Money, Bank_K, Bank_M, Bank_T, Acc_K, Acc_M, Acc_T, Taraf_K, Taraf_M, Taraf_T, Chk_Kind, Comment, Bank, Vos_Pas, IsActive, Factor_Num, FactorTitle, Tick, VP_K, VP_M, VP_T) " +
                        "VALUES(" + ch.Row.ToString() + "," + ch.Barat_Num.ToString() + "," + ch.Chk_Num.ToString() + ",'" + SqlText(ch.Acc_Num) + "'," + ch.Sanad_Num.ToString() + "," + ch.Sanad_Num_VosolPas.ToString() + "," + ch.Sanad_Num_SarHesab.ToString() + ",'" +
                                SqlText(ch.ExpDate) + "','" + SqlText(ch.RecDate) + "',Null," + ch.Money.ToString() + "," + ch.Bank_K.ToString() + "," +
                                 ch.Bank_M.ToString() + "," + ch.Bank_T.ToString() + "," + ch.Acc_K.ToString() + "," + ch.Acc_M.ToString() + "," + ch.Acc_T.ToString() + "," + ch.Taraf_K.ToString() + "," + ch.Taraf_M.ToString() + "," + ch.Taraf_T.ToString() + "," + ch.Chk_Kind.ToString() + ",'" + SqlText(ch.Comment) + "','" + SqlText(ch.Bank) +
                                 "'," + ch.Vos_Pas.ToString() + "," + (ch.IsActive ? 1 : 0).ToString() + "," + ch.Factor_Num.ToString() + "," + ch.FactorTitle.ToString() + "," + (ch.Tick ? 1 : 0).ToString() + "," + ch.VP_K.ToString() + "," + ch.VP_M.ToString() + "," + ch.VP_T.ToString() + ")";
                db.insert(Query);
                return 1;
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, "ثبت چک");
                return 0;
            }
        }


        //این متد کوئری ثبت چک را برمی گرداند
        public static string InsertCheckQuery(Check ch)
        {
            try
            {
                // Same column and value layout as InsertCheck, but the statement ends with a
                // semicolon so getQueryChecks can join several into one script; a null Check
                // throws and the method returns an empty string.
                string Query = "INSERT INTO tbl_Check(Row, Barat_Num, Chk_Num, Acc_Num, Sanad_Num, Sanad_Num_VosolPas, Sanad_Num_SarHesab, ExpDate, RecDate, Giv_Date, Money, Bank_K, Bank_M, Bank_T, Acc_K, Acc_M, Acc_T, Taraf_K, Taraf_M, Taraf_T, Chk_Kind, Comment, Bank, Vos_Pas, IsActive, Factor_Num, FactorTitle, Tick, VP_K, VP_M, VP_T) " +
                       "VALUES(" + ch.Row.ToString() + "," + ch.Barat_Num.ToString() + "," + ch.Chk_Num.ToString() + ",'" + SqlText(ch.Acc_Num) + "'," + ch.Sanad_Num.ToString() + "," + ch.Sanad_Num_VosolPas.ToString() + "," + ch.Sanad_Num_SarHesab.ToString() + ",'" +
                               SqlText(ch.ExpDate) + "','" + SqlText(ch.RecDate) + "',Null," + ch.Money.ToString() + "," + ch.Bank_K.ToString() + "," +
                                ch.Bank_M.ToString() + "," + ch.Bank_T.ToString() + "," + ch.Acc_K.ToString() + "," + ch.Acc_M.ToString() + "," + ch.Acc_T.ToString() + "," + ch.Taraf_K.ToString() + "," + ch.Taraf_M.ToString() + "," + ch.Taraf_T.ToString() + "," + ch.Chk_Kind.ToString() + ",'" + SqlText(ch.Comment) + "','" + SqlText(ch.Bank) +
                                "'," + ch.Vos_Pas.ToString() + "," + (ch.IsActive ? 1 : 0).ToString() + "," + ch.Factor_Num.ToString() + "," + ch.FactorTitle.ToString() + "," + (ch.Tick ? 1 : 0).ToString() + "," + ch.VP_K.ToString() + "," + ch.VP_M.ToString() + "," + ch.VP_T.ToString() + ");";
                return Query;
            }
            catch (Exception ex)
            {
                return "";
            }

        }

        //این متد  نوینگ راو در جدول الارم را می خواند
        public static int GetCheckNewNumRow()
        {

            try
            {
                // ISNULL turns a null MAX_Row into 0, so the next number is 1; with MAX_Row 41 the
                // result is 42. An empty alarm table returns no rows and gives 1, as does any
                // query error.
                String Query = "SELECT ISNULL(MAX_Row,0)+1 AS NewNum FROM tbl_CheckAlarm ";
                Database db = new Database();
                DataTable ex = db.select(Query);
                if (ex.Rows.Count > 0)
                    return Convert.ToInt32(ex.Rows[0]["NewNum"]);
                else
                    return 1;
            }
            catch (Exception)
            {
                return 1;
            }
        }


        //این متد نوینگ را می خواند
        public static int GetCheckNewNum()
        {

            try
            {
                // On an empty table MAX yields one row holding NULL; converting DBNull throws, and
                // the catch returns 1. With a highest Sanad_Num of 300 the result is 301.
                String Query = "SELECT  max([Sanad_Num])+1 as NewNum  FROM " + TABLE_NAME;
                Database db = new Database();
                DataTable ex = db.select(Query);
                if (ex.Rows.Count > 0)
                    return Convert.ToInt32(ex.Rows[0]["NewNum"]);
                else
                    return 1;
            }
            catch (Exception)
            {
                return 1;
            }
        }

        //این متد یک آبجکت جی سون را می گیرد و یک چک با استفاده از ان می سازد
        public static Check JSON2ROW(JObject obj)
        {
            Check vcheck = new Check();
            try
            {
                // Row, Barat_Num and the three Sanad numbers are fixed at 0 regardless of the JSON
                // content.
                vcheck.Row = 0;
                vcheck.Barat_Num = 0;
                try
                {
                    // An empty CN gives 0. A value that is non-numeric or too large for int drops
                    // into the catch below.
                    if (obj["CN"].ToString() == "")
                        vcheck.Chk_Num = 0;
                    else
                        vcheck.Chk_Num = Convert.ToInt32(obj["CN"]);
                }
                catch (Exception ex)
                {

                    String VCN = obj["CN"].ToString();
                    try
                    {
                        // Keeps only the last eight characters, e.g. "12345678901234" becomes
                        // 78901234, which always fits in int when numeric. A string shorter than
                        // eight makes Substring throw and gives 0; the original conversion error
                        // is logged in both cases.
                        vcheck.Chk_Num = Convert.ToInt32(VCN.Substring(VCN.Length - 8, 8));
                    }
                    catch
                    {
                        vcheck.Chk_Num = 0;
                    }
                    Globals.WriteException(ex.Message, "تبدیل شماره چک");
                }

                vcheck.Acc_Num = Convert.ToString(obj["AC"]);
                vcheck.Sanad_Num = 0;
                vcheck.Sanad_Num_VosolPas = 0;
                vcheck.Sanad_Num_SarHesab = 0;
                // Each date is passed through Globals.DateCorrect only when present; an empty or
                // missing key leaves the property null, which the insert methods write as ''.
                if (Convert.ToString(obj["ED"]) != "")
                    vcheck.ExpDate = Globals.DateCorrect(Convert.ToString(obj["ED"]));
                if (Convert.ToString(obj["RD"]) != "")
                    vcheck.RecDate = Globals.DateCorrect(Convert.ToString(obj["RD"]));
                if (Convert.ToString(obj["GD"]) != "")
                    vcheck.Giv_Date = Globals.DateCorrect(Convert.ToString(obj["GD"]));
                // A missing MY converts to 0, but a non-numeric amount throws to the outer catch,
                // which logs and returns null for the whole check.
                vcheck.Money = Convert.ToDouble(obj["MY"]);
                try
                {
                    // Bank codes come from BKK, BM and BT, while BK holds the bank name read
                    // further down. If any one fails, all three are reset to 0, so a partly
                    // converted set is never kept.
                    vcheck.Bank_K = Convert.ToInt32(obj["BKK"]);
                    vcheck.Bank_M = Convert.ToInt32(obj["BM"]);
                    vcheck.Bank_T = Convert.ToInt32(obj["BT"]);
                }
                catch (Exception)
                {
                    vcheck.Bank_K = 0;
                    vcheck.Bank_M = 0;
                    vcheck.Bank_T = 0;
                }
                // After ConvertKindeToSolrirex, Chk_Kind can only be 0 or 1; a non-numeric CK
                // throws to the outer catch.
                vcheck.Chk_Kind = ConvertKindeToSolrirex(Convert.ToInt32(obj["CK"]));
                try
                {
                    // Same all-or-nothing fallback as the bank codes, read from keys K, M and T.
                    vcheck.Acc_K = Convert.ToInt32(obj["K"]);
                    vcheck.Acc_M = Convert.ToInt32(obj["M"]);
                    vcheck.Acc_T = Convert.ToInt32(obj["T"]);
                }
                catch (Exception)
                {
                    vcheck.Acc_K = 0;
                    vcheck.Acc_M = 0;
                    vcheck.Acc_T = 0;
                }
                int[] vcode = null;
                // Because Chk_Kind is only 0 or 1, one branch always runs and vcode is set: kind 0
                // uses the Hesab.RecDoc account and kind 1 the Hesab.DlDoc account, split by
                // Hesab.SplitHesab into parts indexed 0 to 2.
                if ((vcheck.Chk_Kind == 0))
                    vcode = Hesab.SplitHesab(Hesab.GetAccountCode(Hesab.RecDoc));
                else if (vcheck.Chk_Kind == 1)
                    vcode = Hesab.SplitHesab(Hesab.GetAccountCode(Hesab.DlDoc));

                vcheck.Taraf_K = vcode[0];
                vcheck.Taraf_M = vcode[1];
                // For "Solrirex" the third split part is used; for "Prireren" the whole account
                // code for the same kind is converted to int instead; any other value leaves
                // Taraf_T at 0.
                if (Globals.GetSoftwareUSE() == "Solrirex")
                    vcheck.Taraf_T = vcode[2];
                else if (Globals.GetSoftwareUSE() == "Prireren")
                    vcheck.Taraf_T = Convert.ToInt32(Hesab.GetAccountCode(vcheck.Chk_Kind == 1 ? Hesab.DlDoc : Hesab.RecDoc));

                // The comment text goes through Globals.NormalizePersianNumber before storing, and
                // the remaining fields below are fixed defaults: active, unticked and all zero
                // codes.
                vcheck.Comment = Globals.NormalizePersianNumber(Convert.ToString(obj["CM"]));
                vcheck.Bank = Convert.ToString(obj["BK"]);
                vcheck.Vos_Pas = 0;
                vcheck.IsActive = true;
                vcheck.Factor_Num = 0;
                vcheck.FactorTitle = 0;
                vcheck.Tick = false;
                vcheck.VP_K = 0;
                vcheck.VP_M = 0;
                vcheck.VP_T = 0;
                return vcheck;
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, "تبدیل چک");
                return null;
            }

        }

        //این متد نوع چک با توجه به نوع پارسیان تبدیل می کند
        public static int ConvertKindeToSolrirex(int kind)
        {
            // Traced values: 102 gives 0, 105 gives 1, and any other kind also gives 0, so unknown
            // kinds are handled the same as 102.
            if (kind == 102)
                return 0;
            if (kind == 105)
                return 1;
            return 0;
        }

        //این متد یک رشته جی سون آرایه را می گیرد و لیستی از چک ها را با استفاده از ان می سازد
        public static List<Check> JSON2ROWS(String JSONChecks)
        {
            List<Check> result = new List<Check>();
            Check check = new Check();
            try
            {
                // Text that is not a JSON array makes Parse throw, and the catch returns the
                // still-empty list. Elements for which JSON2ROW returns null are skipped, so the
                // list can be shorter than the array.
                JArray jarray = JArray.Parse(JSONChecks);
                for (int i = 0; i < jarray.Count; i++)
                {
                    // Re-parsing each element's text needs every element to be an object; a
                    // non-object element throws and the catch returns only the checks collected
                    // before it.
                    JObject a = JObject.Parse(jarray[i].ToString());
                    Check vrow = JSON2ROW(a);
                    if (vrow != null)
                        result.Add(vrow);
                }
                return result;
            }
            catch (Exception ex)
            {
                return result;
            }

        }

        //این متد تعداد چک  را به ما می دهد
        public static int ChecksCount(String JSONChecks)
        {
            List<Check> list = new List<Check>();
            Check check = new Check();
            try
            {
                // The count is of successfully converted checks, not array elements; with three
                // elements and one rejected, the result is 2.
                list = JSON2ROWS(JSONChecks);
                return list.Count;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        //این متد جمع مبلفغ چک ها را به ما می دهد
        public static double ChecksSum(String JSONChecks)
        {
            List<Check> list = new List<Check>();
            Check check = new Check();
            try
            {
                // Only converted checks are summed; amounts 1500 and 2500 plus one rejected
                // element give 4000.
                list = JSON2ROWS(JSONChecks);
                double sum = 0;
                for (int i = 0; i < list.Count; i++)
                {
                    sum += list[i].Money;
                }
                return sum;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        //این متد جمع مبلغ چک های لیست را به ما می دهد
        public static double ChecksSumList(List<Check> rows)
        {
            try
            {
                // A null list throws on rows.Count and returns 0, the same value an empty list
                // produces.
                double sum = 0;
                for (int i = 0; i < rows.Count; i++)
                {
                    sum += rows[i].Money;
                }
                return sum;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        //این متد کوئری مخصوص وارد کردن چک ها را گزارش می کند
        public static String getQueryChecks(List<Check> list)
        {
            // Each statement already ends with a semicolon and is followed by a newline; an
            // element whose query building fails adds an empty line, and an empty list gives an
            // empty script.
            String scriptQuery = "";
            for (int i = 0; i < list.Count; i++)
            {
                scriptQuery = scriptQuery + Check.InsertCheckQuery(list[i]) + "\n";
            }
            return scriptQuery;
        }
    }
}
