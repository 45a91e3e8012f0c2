using System.Data;

namespace ClientChat.Models.Solrirex
{
    /// <summary>
    /// حساب تفصیلی: a detail account under a kol and moeen (tbl_Tafsili).
    /// </summary>
    public class TafsiliCode
    {
        public int KolCode { get; set; }
        public int MoeenCode { get; set; }
        public int Code { get; set; }
        public string CName { get; set; } = "";
        public string AccNum { get; set; } = "";
        public double MaxCredit { get; set; }
        public double FirstRemain { get; set; }

        /// <summary>
        /// 1 when the account was added.
        /// </summary>
        public static int Insert(TafsiliCode tafsili)
        {
            return tafsili.Insert("");
        }

        /// <summary>
        /// Adds this account and runs sql after it in the same batch; 1 on success, else 0.
        /// </summary>
        public int Insert(string sql)
        {
            int result = new Database().ExecuteSQL("INSERT INTO tbl_Tafsili (KolCode, MoeenCode, Code, CName, AccNum, MaxCredit, FirstRemain) VALUES (?, ?, ?, ?, ?, ?, ?);" + sql,
                KolCode, MoeenCode, Code, CName, AccNum, MaxCredit, FirstRemain);
            return result > 0 ? 1 : 0;
        }

        /// <summary>
        /// The detail accounts under a kol and moeen.
        /// </summary>
        public DataTable getAllTafsili(int KolCode, int MoeenCode)
        {
            return new Database().select("SELECT KolCode, MoeenCode, Code AS TafsiliCode, CName, MaxCredit, AccNum, FirstRemain FROM tbl_Tafsili WHERE KolCode = ? AND MoeenCode = ?", KolCode, MoeenCode);
        }
    }
}
