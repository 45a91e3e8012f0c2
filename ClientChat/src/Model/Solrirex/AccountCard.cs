/*
 * Builds SQL text against the VW_AccountCard view for a set of KolCode values, and in some methods
 * a date range, then runs it through Database.select. The rows come back as a DataTable, a row
 * count or JSON made with DataTableConverter. Three methods turn the int array into a comma list
 * with the same loop. Most queries run inside Task.Run, so callers await them. GetAccountCard
 * reads a MessageRequest through GetAsyncAccountCard, sets its answer and passes it to
 * AnswerMessage.
 */
using System;
using Newtonsoft.Json.Linq;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Threading.Tasks;

namespace ClientChat.Model.Solrirex
{
    class AccountCard
    {
        /// <summary>
        /// Doubles each single quote so a date string stays inside its quoted SQL literal, e.g. a'b
        /// becomes a''b; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns a JSON object whose ACards property holds the serialized rows as a string, not
        /// as a nested array, so readers must parse that value again. An empty KolCode array throws
        /// before any query runs, at the Remove call.
        /// </summary>
        public async Task<string> CardHesabToJson(int[] KolCode, string SDate, string EDate, int Code)
        {

            JObject MainObj = new JObject();


            string str = "";


            for (int i = 0; i < KolCode.Length; i++)
            {
                str += KolCode[i].ToString() + ",";
            }


            // Drops the trailing comma, e.g. codes 10 and 20 give "10,20," and then "10,20".
            str = str.Remove(str.Length - 1, 1);

            string Layout = "";


            // Only the first code picks the layout. If it equals the sale account from settings,
            // CM prefixes the comment with the HesabName whose HCode matches Tafsili-Moeen-Kol of
            // the first tbl_Document row with the same Sanad_Num and remain=10, joined by a
            // hyphen.
            if (KolCode[0] == Globals.GetACFromSettings(Hesab.Sell))
            {
                // CID comes from the AdminID setting and C echoes the Code argument, so every row
                // carries both; a null Factor_Num is returned as 0.
                Layout = " SELECT " + ClientChat.Models.MDalleVan.ValueSettings.Readint("AdminID") + " as CID,ID,Sanad_Num as SN,SanadDate AS SD,KolCode as K,MoeenCode as M,TafsiliCode as T,Bed as BD,Bes as BS, ((SELECT [HesabName]  FROM [VW_HCode] where [HCode]= (SELECT  top 1 cast(TafsiliCode AS nvarchar) + '-' + cast(MoeenCode AS nvarchar) + '-' + cast(KolCode AS nvarchar) AS HCode FROM tbl_Document where tbl_Document.Sanad_Num=VW_AccountCard.Sanad_Num and remain=10))+'-'+Comment) as CM," + Code.ToString() + " as C,ISNULL(Factor_Num, 0 )  as FN FROM [VW_AccountCard]  where SanadDate between '" + SqlText(SDate) + "' and '" + SqlText(EDate) + "' and  KolCode in(" + str + ")";

            }
            else
            {
                Layout = " SELECT "+ClientChat.Models.MDalleVan.ValueSettings.Readint("AdminID")+" as CID,ID,Sanad_Num as SN,SanadDate AS SD,KolCode AS K,MoeenCode AS M,TafsiliCode AS T,Bed AS BD,Bes AS BS,Comment AS CM," + Code.ToString() + " as C,ISNULL(Factor_Num, 0 )  as FN FROM VW_AccountCard  where KolCode in(" + str + ") and SanadDate between '" + SqlText(SDate) + "' and '" + SqlText(EDate) + "'";
            }


            string JsonResult = await Task.Run(() =>
            {
                Database db = new Database();
                string JsonContent = JsonConvert.SerializeObject(db.select(Layout), new DataTableConverter());
                return JsonContent;
            });

            MainObj.Add("ACards", JsonResult);

            return MainObj.ToString();
        }

        /// <summary>
        /// Uses the same columns as the non-sale layout of CardHesabToJson but has no date filter,
        /// and returns the DataTable itself.
        /// </summary>
        public async Task<DataTable> DataTableOutACCard(int[] KolCode, int Code)
        {

            string str = "";


            for (int i = 0; i < KolCode.Length; i++)
            {
                str += KolCode[i].ToString() + ",";
            }


            str = str.Remove(str.Length - 1, 1);

            string Layout = "";



            Layout = "SELECT "+ClientChat.Models.MDalleVan.ValueSettings.Readint("AdminID")+" as CID,ID,Sanad_Num as SN,SanadDate AS SD,KolCode AS K,MoeenCode AS M,TafsiliCode AS T,Bed AS BD,Bes AS BS,Comment AS CM," + Code.ToString() + " as C,ISNULL(Factor_Num, 0 )  as FN FROM VW_AccountCard  where KolCode in(" + str + ")";


            DataTable DT = await Task.Run(() =>
            {
                Database db = new Database();
                return db.select(Layout);
            });

            return DT;

        }



        /// <summary>
        /// Runs synchronously and returns the single count cell of the first row.
        /// </summary>
        public int CountAccountCard(int[] KolCode)
        {

            string str = "";


            for (int i = 0; i < KolCode.Length; i++)
            {
                str += KolCode[i].ToString() + ",";
            }


            str = str.Remove(str.Length - 1, 1);

            string Layout = ""; Layout = "SELECT count(*) as counts FROM VW_AccountCard  where KolCode in(" + str + ")";
            Database db = new Database();
            return Convert.ToInt32(db.select(Layout).Rows[0][0]);

        }


        public static string TABLE_NAME = "VW_AccountCard";
        /// <summary>
        /// The request body must carry SDate, EDate, KolCode, MoeenCode and TafsiliCode; the casts
        /// throw if a code is missing.
        /// </summary>
        public async Task<string> GetAsyncAccountCard(MessageRequest mr)
        {
            // The three codes are cast to int before they go into the SQL. The two dates go to
            // select as extra arguments, one for each ? mark, start first and end second.
            JObject Obj = JObject.Parse(mr.Request);
            string sDate = (string)Obj["SDate"];
            string eDate = (string)Obj["EDate"];
            int kolcode = (int)Obj["KolCode"];
            int moeencode = (int)Obj["MoeenCode"];
            int tafsilicode = (int)Obj["TafsiliCode"];


            string JsonResult = await Task.Run(() =>
            {

                string Layout = "SELECT *  FROM VW_AccountCard where    KolCode=" + kolcode + " and MoeenCode=" + moeencode + " and TafsiliCode=" + tafsilicode + " and SanadDate between ? and ?";
                Database db = new Database();
                // Returns the plain JSON array of every view column, with no wrapper object.
                string JsonContent = JsonConvert.SerializeObject(db.select(Layout, sDate, eDate), new DataTableConverter());
                return JsonContent;
            });
            return JsonResult;
        }



        /// <summary>
        /// As async void, it cannot be awaited by its caller, and its exceptions do not reach that
        /// caller. The answer is sent only after GetAsyncAccountCard completes and mr.Answer is
        /// set.
        /// </summary>
        public async void GetAccountCard(MessageRequest mr)
        {
            AccountCard Answer = new AccountCard();
            mr.Answer = await Answer.GetAsyncAccountCard(mr);
            AnswerMessage ans = new AnswerMessage();
            await ans.AnswerToRequest(mr);
        }



    }
}
