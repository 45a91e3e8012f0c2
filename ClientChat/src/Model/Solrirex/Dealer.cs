/*
 * Reports on dealer sales. DealerFactorsJson lists invoices from VW_DealerFactor for given Kol,
 * Moeen and Tafsili code lists and a date range. DealerGoodCartexToJson sums quantities and
 * averages prices per good from VW_Factor for the previous and the current Persian month.
 * DelaerToJson calls both and wraps their JSON strings in one object. Code lists pass through
 * SqlList and caller dates through SqlText before being joined into the SQL.
 */
using System.Data;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace ClientChat.Model.Solrirex
{
    class Dealer
    {
        public static string VIEW_Factor = "VW_Factor";
        public static string VIEW_DealerFactor = "VW_DealerFactor";

        /// <summary>
        /// Keeps only digits, commas, hyphens and whitespace, e.g. "12, 3a;4" becomes "12, 34";
        /// null becomes empty.
        /// </summary>
        private static string SqlList(string value)
        {
            return Regex.Replace(value ?? "", @"[^0-9,\-\s]", "");
        }

        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        public string DealerFactorsJson(string Kols, string Moeens, string Tafisls, string SDate, string EDate)
        {
            Kols = SqlList(Kols);
            Moeens = SqlList(Moeens);
            Tafisls = SqlList(Tafisls);
            // The dealer codes must match all three lists and the invoice date must lie between
            // SDate and EDate inclusive; CID is the AdminID setting.
            string Layout="SELECT  " + ClientChat.Models.MDalleVan.ValueSettings.Readint("AdminID") + " as CID,[Factor_Num]as FN,[Factor_Date]AS FD,[HesabName]AS HN,[Total],[PureMoney] as Pure,[Dealer_K] as K,[Dealer_M] as M,[Dealer_T] as T,[DealerPercent] as DP,[FactorName]as FName,Sanad_num as SN FROM [" + VIEW_DealerFactor + "] where[Dealer_K] in (" + Kols + ") and [Dealer_M] in (" + Moeens + ") and [Dealer_T] in (" + Tafisls + ") and Factor_Date between '" + SqlText(SDate) + "' and '" + SqlText(EDate) + "'";
            Database db = new Database();
            string Factors = JsonConvert.SerializeObject(db.select(Layout), new DataTableConverter());
            return  Factors;

        }


        /// <summary>
        /// The SDate and EDate arguments are replaced by computed month ranges, so the caller's
        /// dates never reach these queries.
        /// </summary>
        public string DealerGoodCartexToJson(string Kols, string Moeens, string Tafisls, string SDate, string EDate, int CheckYear)
        {
            Kols = SqlList(Kols);
            Moeens = SqlList(Moeens);
            Tafisls = SqlList(Tafisls);
            System.Globalization.PersianCalendar Cal = new System.Globalization.PersianCalendar();
            int CurrentYear = Cal.GetYear(System.DateTime.Now);
            int CurrentMonth = Cal.GetMonth(System.DateTime.Now);
            int CurrentDay = Cal.GetDayOfMonth(System.DateTime.Now);
            // Month 1 rolls back to month 12 of the previous year; any other month M gives M-1 of
            // the same year.
            int PrevYear = CurrentMonth == 1 ? CurrentYear - 1 : CurrentYear;
            int PrevMonth = CurrentMonth == 1 ? 12 : CurrentMonth - 1;

            Database db = new Database();
            DataTable dt = new DataTable();


            // Both ranges run from day 1 to day 31 whatever the month length, passed through
            // Globals.DateCorrect. These strings are built from integers, not from caller input.
            SDate = Globals.DateCorrect(PrevYear.ToString() + "/" + PrevMonth.ToString() + "/1");
            EDate = Globals.DateCorrect(PrevYear.ToString() + "/" + PrevMonth.ToString() + "/31");

            // Only rows with factorkind = 1 count. Rows are grouped per good and dealer, and DY
            // and DM tag each row with the month it covers.
            string Layout = "SELECT " + ClientChat.Models.MDalleVan.ValueSettings.Readint("AdminID") + " as CID,[Dealer_K] as K,[Dealer_M] as M,[Dealer_T] as T, [GoodsCode],sum([Tedad]) as Tedad,avg([Price]) as Price," + PrevYear.ToString() + " as DY," + PrevMonth.ToString() + " as  DM FROM [" + VIEW_Factor + "]  where [Dealer_K] in (" + Kols + ") and[Dealer_M] in (" + Moeens + ") and[Dealer_T] in (" + Tafisls + ") and factorkind = 1 and [Factor_Date] between '" + SDate + "' and '" + EDate + "' group by [GoodsCode],[Dealer_K],[Dealer_M],[Dealer_T]";

            dt = db.select(Layout);


            SDate = Globals.DateCorrect(CurrentYear.ToString() + "/" + CurrentMonth.ToString() + "/1");
            EDate = Globals.DateCorrect(CurrentYear.ToString() + "/" + CurrentMonth.ToString() + "/31");


            Layout = "SELECT " + ClientChat.Models.MDalleVan.ValueSettings.Readint("AdminID") + " as CID,[Dealer_K] as K,[Dealer_M] as M,[Dealer_T] as T, [GoodsCode],sum([Tedad]) as Tedad,avg([Price]) as Price," + CurrentYear.ToString() + " as DY," + CurrentMonth.ToString() + " as  DM FROM [" + VIEW_Factor + "]  where [Dealer_K] in (" + Kols + ") and[Dealer_M] in (" + Moeens + ") and[Dealer_T] in (" + Tafisls + ") and factorkind = 1 and [Factor_Date] between '" + SDate + "' and '" + EDate + "' group by [GoodsCode],[Dealer_K],[Dealer_M],[Dealer_T]";



            // Merge appends the current-month rows to the previous-month table; both queries
            // return the same columns, and DY and DM tell the two months apart.
            dt.Merge(db.select(Layout));


            string JsonContent = JsonConvert.SerializeObject(dt, new DataTableConverter());
            return JsonContent;
        }


        public string DelaerToJson(string Kols, string Moeens, string Tafisls, string SDate, string EDate, int CheckYear)
        {
            JObject obj = new JObject();
            // Each value is a JSON string stored as a string property, so the result nests escaped
            // JSON that consumers must parse twice. SDate and EDate affect only DFactors.
            obj.Add("DFactors", DealerFactorsJson(Kols, Moeens, Tafisls, SDate, EDate));
            obj.Add("DGoodKardex", DealerGoodCartexToJson(Kols, Moeens, Tafisls, SDate, EDate,CheckYear));
            return obj.ToString();


        }
    }
}
