using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using ClientChat.Models.MDalleVan;
using ClientChat.Models.Prireren;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace ClientChat.Model.Solrirex
{
    /// <summary>
    /// An account of the accounting package. Its code is written "T-M-K" (tafsili-moeen-kol).
    /// </summary>
    public class Hesab
    {
        public int KolCode { get; set; }
        public int MoeenCode { get; set; }
        public int TafsiliCode { get; set; }
        public string HesabName { get; set; }
        public string HCode { get; set; }
        public double Remain { get; set; }
        public double MaxCredit { get; set; }
        public int PK { get; set; }
        public int MCK { get; set; }
        public int ACK { get; set; }
        public string LastBed { get; set; }

        public static Hesab With()
        {
            return new Hesab();
        }

        // An account with its remain, credit limit, price kind, cheque limit, active cheques and
        // last debit date.
        private const string AccountSelect = "SELECT HCode, HesabName, KolCode, MoeenCode, TafsiliCode, Remain, MaxCredit, PK, MCK, ACK, LastBed FROM VW_HCode";

        private static readonly Dictionary<string, string> AccountTitles = new Dictionary<string, string>
        {
            { Sell, "فروش" }, { DisSell, "تخفیفات فروش" }, { BakSell, "برگشت از فروش" }, { Buy, "خرید" },
            { DisBuy, "تخفیفات خرید" }, { Dealer, "پورسانت بازاریاب" }, { RecDoc, "اسناد دریافتنی" },
            { DlDoc, "اسناد پرداختنی" }, { Cash, "صندوق" }, { Bank, "بانک" }, { Cost, "هزینه" },
            { Bed, "بدهکاران" }, { Bes, "بستانکاران" }, { Other, "مشتری متفرقه" }, { Prize, "اشانتیون" }
        };
        // The keys of the setting "Hesabs" (a JSON object of "T-M-K" codes): the accounts that
        // invoices, vouchers and uploads post to.
        public const string Sell = "Sell";
        public const string DisSell = "DisSell";
        public const string BakSell = "BakSell";
        public const string Buy = "Buy";
        public const string DisBuy = "DisBuy";
        public const string Dealer = "Dealer";
        public const string RecDoc = "RecDoc";
        public const string DlDoc = "DlDoc";
        public const string Cash = "Cash";
        public const string Bank = "Bank";
        public const string Cost = "Cost";
        public const string Bed = "Bed";
        public const string Bes = "Bes";
        public const string Other = "Other";
        public const string Prize = "Prize";


        /// <summary>
        /// "T-M-K" gives {K, M, T}. A code of one part (a Prireren book ID) lands in [2], two
        /// parts in [2] and [1]; missing parts are 0.
        /// </summary>
        public static int[] SplitHesab(string code)
        {
            string[] parts = code.Split('-');
            int[] result = new int[3];
            for (int i = 0; i < parts.Length && i < 3; i++)
            {
                result[2 - i] = Convert.ToInt32(parts[i]);
            }
            return result;
        }

        /// <summary>
        /// True when the setting "Hesabs" holds every account key with a code other than 0-0-0.
        /// </summary>
        public static bool CheckAccountCodes()
        {
            try
            {
                JObject codes = JObject.Parse(ValueSettings.ReadString("Hesabs"));
                foreach (string key in AccountTitles.Keys)
                {
                    if (codes[key] == null || Array.TrueForAll(SplitHesab(codes[key].ToString()), part => part == 0))
                        return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    
        /// <summary>
        /// Like SplitHesab, but a part that is empty or not a number counts as 0, so an account
        /// left blank gives {0, 0, 0}.
        /// </summary>
        public static int[] HesabSplitter(string code)
        {
            string[] parts = (code ?? "").Split('-');
            int[] result = new int[3];
            for (int i = 0; i < parts.Length && i < 3; i++)
            {
                int part;
                result[2 - i] = int.TryParse(parts[i], out part) ? part : 0;
            }
            return result;
        }

        /// <summary>
        /// The account stored under key in the setting "Hesabs": "T-M-K" for Solrirex; for
        /// Prireren its account (book) ID.
        /// </summary>
        public static string GetAccountCode(string key)
        {
            string code = JObject.Parse(ValueSettings.ReadString("Hesabs"))[key].ToString();
            if (Globals.GetSoftwareUSE() == "Prireren")
            {
                return SplitHesab(code)[2].ToString();
            }
            return code;
        }

        /// <summary>
        /// One row per account key (Title, Kol, Moeen, Tafsili, Name), with the codes stored in the
        /// setting "Hesabs"; a key not stored yet has 0s.
        /// </summary>
        public static DataTable GetAccountCodes()
        {
            JObject codes;
            try
            {
                codes = JObject.Parse(ValueSettings.ReadString("Hesabs"));
            }
            catch (Exception)
            {
                codes = new JObject();
            }
            DataTable dt = new DataTable();
            dt.Columns.Add("Title");
            dt.Columns.Add("Kol", typeof(int));
            dt.Columns.Add("Moeen", typeof(int));
            dt.Columns.Add("Tafsili", typeof(int));
            dt.Columns.Add("Name");
            foreach (KeyValuePair<string, string> account in AccountTitles)
            {
                int[] code = HesabSplitter(codes[account.Key]?.ToString());
                dt.Rows.Add(account.Value, code[0], code[1], code[2], account.Key);
            }
            return dt;
        }

        public static string GetHesabNameByHcode(string hcode)
        {
            try
            {
                if (Globals.GetSoftwareUSE() == "Prireren")
                {
                    return PrirerenBooks.With().GetBookByBid(SplitHesab(hcode)[2]).BName;
                }
                DataTable dt = new Database().select("SELECT HesabName FROM VW_HCode WHERE HCode = ?", hcode);
                return dt.Rows.Count > 0 ? dt.Rows[0]["HesabName"].ToString() : "نامشخص";
            }
            catch (Exception)
            {
                return "نامشخص";
            }
        }

        public static string GetHesabNameByHcode(int KolCode, int MoeenCode, int TafsiliCode)
        {
            return GetHesabNameByHcode(TafsiliCode + "-" + MoeenCode + "-" + KolCode);
        }

        public static double GetHesabRemainByHcode(int KolCode, int MoeenCode, int TafsiliCode)
        {
            return With().GetHesabByHcode(KolCode, MoeenCode, TafsiliCode).Remain;
        }

        /// <summary>
        /// The account with its remain and credit limit; an unknown code gives an account named as
        /// unknown with zeros.
        /// </summary>
        public Hesab GetHesabByHcode(int KolCode, int MoeenCode, int TafsiliCode)
        {
            List<Hesab> found = ToList(new Database().select(AccountSelect + " WHERE KolCode = ? AND MoeenCode = ? AND TafsiliCode = ?", KolCode, MoeenCode, TafsiliCode));
            if (found.Count > 0)
            {
                return found[0];
            }
            return new Hesab { KolCode = KolCode, MoeenCode = MoeenCode, TafsiliCode = TafsiliCode, HesabName = "نامشخص", HCode = TafsiliCode + "-" + MoeenCode + "-" + KolCode, LastBed = "" };
        }

        /// <summary>
        /// The accounts under a kol (the tablets' customer list).
        /// </summary>
        public List<Hesab> GetHesabByKolCode(int KolCode)
        {
            return ToList(new Database().select(AccountSelect + " WHERE KolCode = ?", KolCode));
        }

        private static List<Hesab> ToList(DataTable dt)
        {
            List<Hesab> list = new List<Hesab>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new Hesab
                {
                    HCode = dr["HCode"].ToString(),
                    HesabName = dr["HesabName"].ToString(),
                    KolCode = Convert.ToInt32(dr["KolCode"]),
                    MoeenCode = Convert.ToInt32(dr["MoeenCode"]),
                    TafsiliCode = Convert.ToInt32(dr["TafsiliCode"]),
                    Remain = Convert.ToDouble(dr["Remain"]),
                    MaxCredit = Convert.ToDouble(dr["MaxCredit"]),
                    PK = Convert.ToInt32(dr["PK"]),
                    MCK = Convert.ToInt32(dr["MCK"]),
                    ACK = Convert.ToInt32(dr["ACK"]),
                    LastBed = dr["LastBed"].ToString()
                });
            }
            return list;
        }

        /// <summary>
        /// True when the account "T-M-K" exists (for Prireren: its account ID).
        /// </summary>
        public static bool CheckHesab(string hcode)
        {
            try
            {
                if (Globals.GetSoftwareUSE() == "Prireren")
                {
                    return PrirerenBooks.With().IsRowBookNameByBID(SplitHesab(hcode)[2]) > 0;
                }
                return IsRowHesabNameByHcode(hcode) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// How many accounts have this "T-M-K" code.
        /// </summary>
        public static int IsRowHesabNameByHcode(string hcode)
        {
            return new Database().select("SELECT HCode FROM VW_HCode WHERE HCode = ?", hcode).Rows.Count;
        }

        /// <summary>
        /// The next free tafsili code under a kol and moeen.
        /// </summary>
        public static int GetNewTafsili(int KolCode, int MoeenCode)
        {
            DataTable dt = new Database().select("SELECT MAX(Code) AS Code FROM tbl_Tafsili WHERE KolCode = ? AND MoeenCode = ?", KolCode, MoeenCode);
            return dt.Rows.Count > 0 && dt.Rows[0]["Code"] != DBNull.Value ? Convert.ToInt32(dt.Rows[0]["Code"]) + 1 : 1;
        }

        /// <summary>
        /// Accounts whose name or code holds the pattern, as Code ("T-M-K") and Name.
        /// </summary>
        public async Task<DataTable> SearchHesab(string pattern)
        {
            string like = "%" + pattern + "%";
            return await Task.Run(() => new Database().select("SELECT HCode AS Code, HesabName AS Name FROM VW_HCode WHERE HesabName LIKE ? OR HCode LIKE ?", like, like));
        }

        /// <summary>
        /// Every detail account with its remain and credit limit: upload 252, and what Inserts
        /// takes back in a branch.
        /// </summary>
        public string HesabToJson()
        {
            DataTable dt = new Database().select("SELECT KolCode, MoeenCode, TafsiliCode, HesabName, Remain, MaxCredit FROM VW_HCode WHERE TafsiliCode > 0");
            return JsonConvert.SerializeObject(dt, new DataTableConverter());
        }

        /// <summary>
        /// Removes the detail accounts under the kol,moeen pairs of limits (a JSON array of
        /// "kol,moeen"), before a branch takes them again from the centre.
        /// </summary>
        public static bool Clear(string limits)
        {
            try
            {
                Database db = new Database();
                foreach (Models.Solrirex.MoeenCode moeen in Globals.GetLimitsMoeen(limits))
                {
                    if (db.ExecuteSQL("DELETE FROM tbl_Tafsili WHERE KolCode = ? AND MoeenCode = ?", moeen.KolCode, moeen.Code) < 0)
                        return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Adds the accounts of a HesabToJson list.
        /// </summary>
        public static int Inserts(string json)
        {
            int count = 0;
            Database db = new Database();
            foreach (JObject account in JArray.Parse(json))
            {
                if (db.ExecuteSQL("INSERT INTO tbl_Tafsili (KolCode, MoeenCode, Code, CName, MaxCredit) VALUES (?, ?, ?, ?, ?)",
                    (int)account["KolCode"], (int)account["MoeenCode"], (int)account["TafsiliCode"], (string)account["HesabName"],
                    (double)account["MaxCredit"]) > 0)
                    count++;
            }
            return count;
        }
    }
}
