using System;
using ClientChat.Models.MDalleVan;
using Newtonsoft.Json.Linq;

namespace ClientChat.Model.Solrirex
{
    /// <summary>
    /// An account of the accounting package. Its code is written "T-M-K" (tafsili-moeen-kol).
    /// </summary>
    public class Hesab
    {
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

        private static readonly string[] AccountKeys =
            { Sell, DisSell, BakSell, Buy, DisBuy, Dealer, RecDoc, DlDoc, Cash, Bank, Cost, Bed, Bes, Other, Prize };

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
                foreach (string key in AccountKeys)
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
    }
}
