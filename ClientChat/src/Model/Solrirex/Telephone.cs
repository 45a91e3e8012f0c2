using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace ClientChat.Model.Solrirex
{
    /// <summary>
    /// An account's phone book record (tbl_Telephone): name, phones, address and map location
    /// (Fd5, JSON {Lat,Lang}).
    /// </summary>
    public class Telephone
    {
        public int ID { get; set; }
        public int KolCode { get; set; }
        public int MoeenCode { get; set; }
        public int TafsiliCode { get; set; }
        public string CName { get; set; } = "";
        public string Tel { get; set; } = "";
        public string Mobile { get; set; } = "";
        public string Address { get; set; } = "";
        public string Fd5 { get; set; } = "";

        public static Telephone with()
        {
            return new Telephone();
        }

        /// <summary>
        /// The account's address and phones in one line; "" when it has no record.
        /// </summary>
        public static string GetAddrssTel(int KolCode, int MoeenCode, int TafsiliCode)
        {
            Telephone t = with().getTelephone(KolCode, MoeenCode, TafsiliCode);
            return string.Join(" - ", new[] { t.Address, t.Tel, t.Mobile }.Where(part => !string.IsNullOrEmpty(part)));
        }

        public static string GetAddrssTel(string hcode)
        {
            int[] code = Hesab.HesabSplitter(hcode);
            return GetAddrssTel(code[0], code[1], code[2]);
        }

        /// <summary>
        /// The account's record, or an empty one when it has none.
        /// </summary>
        public Telephone getTelephone(int KolCode, int MoeenCode, int TafsiliCode)
        {
            DataTable dt = new Database().select("SELECT * FROM tbl_Telephone WHERE KolCode = ? AND MoeenCode = ? AND TafsiliCode = ?", KolCode, MoeenCode, TafsiliCode);
            if (dt.Rows.Count == 0)
            {
                return new Telephone { KolCode = KolCode, MoeenCode = MoeenCode, TafsiliCode = TafsiliCode };
            }
            DataRow dr = dt.Rows[0];
            return new Telephone
            {
                ID = Convert.ToInt32(dr["ID"]),
                KolCode = KolCode,
                MoeenCode = MoeenCode,
                TafsiliCode = TafsiliCode,
                CName = dr["CName"].ToString(),
                Tel = dr["Tel"].ToString(),
                Mobile = dr["Mobile"].ToString(),
                Address = dr["Address"].ToString(),
                Fd5 = dr["Fd5"].ToString()
            };
        }

        /// <summary>
        /// The accounts under a kol (and a moeen, unless it is -1) whose name holds search, with
        /// their record's ID and location: type 0 all, 1 those with a location, 2 those without one
        /// (as frm_hesablocation's "دارای" and "بدون موقعیت مکانی" ask).
        /// </summary>
        public DataTable GetTelephones(string search, int KolCode, int MoeenCode, byte type)
        {
            string sql = "SELECT t.ID, h.HCode, h.HesabName, t.Fd5 FROM VW_HCode h LEFT JOIN tbl_Telephone t " +
                "ON t.KolCode = h.KolCode AND t.MoeenCode = h.MoeenCode AND t.TafsiliCode = h.TafsiliCode " +
                "WHERE h.KolCode = ? AND (? = -1 OR h.MoeenCode = ?) AND h.HesabName LIKE ?";
            if (type == 2)
                sql += " AND (t.Fd5 IS NULL OR t.Fd5 = '')";
            else if (type == 1)
                sql += " AND t.Fd5 <> ''";
            return new Database().select(sql, KolCode, MoeenCode, MoeenCode, "%" + search + "%");
        }

        public static bool CheckTelephone(string hcode)
        {
            int[] code = Hesab.HesabSplitter(hcode);
            return with().getTelephone(code[0], code[1], code[2]).ID > 0;
        }

        public int UpdateLocation(string hcode, string location)
        {
            int[] code = Hesab.HesabSplitter(hcode);
            return new Database().ExecuteSQL("UPDATE tbl_Telephone SET Fd5 = ? WHERE KolCode = ? AND MoeenCode = ? AND TafsiliCode = ?", location, code[0], code[1], code[2]);
        }

        public int UpdateLocation(int ID, string location)
        {
            return new Database().ExecuteSQL("UPDATE tbl_Telephone SET Fd5 = ? WHERE ID = ?", location, ID);
        }

        /// <summary>
        /// 1 when the record was added.
        /// </summary>
        public static int InsertTelephone(Telephone t)
        {
            return new Database().ExecuteSQL("INSERT INTO tbl_Telephone (KolCode, MoeenCode, TafsiliCode, CName, Tel, Mobile, Address, Fd5) VALUES (?, ?, ?, ?, ?, ?, ?, ?)",
                t.KolCode, t.MoeenCode, t.TafsiliCode, t.CName, t.Tel, t.Mobile, t.Address, t.Fd5);
        }

        /// <summary>
        /// The new customer sent from a tablet (hub code 401): its detail account.
        /// </summary>
        public static Models.Solrirex.TafsiliCode LoadFromOnline(string data)
        {
            return JsonConvert.DeserializeObject<Models.Solrirex.TafsiliCode>(data);
        }

        /// <summary>
        /// The new customer's phone book record, under the account tafsili.
        /// </summary>
        public static Telephone LoadFromOnline(Models.Solrirex.TafsiliCode tafsili, string data)
        {
            Telephone t = JsonConvert.DeserializeObject<Telephone>(data);
            t.CName = tafsili.CName;
            t.KolCode = tafsili.KolCode;
            t.MoeenCode = tafsili.MoeenCode;
            t.TafsiliCode = tafsili.Code;
            return t;
        }

        /// <summary>
        /// The whole phone book: upload 254, and what Inserts takes back in a branch.
        /// </summary>
        public async Task<string> TelToJson()
        {
            DataTable dt = await Task.Run(() => new Database().select("SELECT KolCode, MoeenCode, TafsiliCode, CName, Tel, Mobile, Address, Fd5 FROM tbl_Telephone"));
            return JsonConvert.SerializeObject(dt, new DataTableConverter());
        }

        public static bool Clear()
        {
            return new Database().ExecuteSQL("DELETE FROM tbl_Telephone") >= 0;
        }

        public static int Inserts(string json)
        {
            int count = 0;
            foreach (JObject record in JArray.Parse(json))
            {
                if (InsertTelephone(record.ToObject<Telephone>()) > 0)
                    count++;
            }
            return count;
        }
    }
}
