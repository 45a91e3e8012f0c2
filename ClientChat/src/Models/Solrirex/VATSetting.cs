using System;
using System.Data;



namespace ClientChat.Models.Solrirex
{
    /// <summary>
    /// تنظیمات مالیات بر ارزش افزوده و عوارض فروش (tbl_VATSetting)
    /// </summary>
    public class VATSetting
    {
        public int VATSale_K { get; set; }
        public int VATSale_M { get; set; }
        public int VATSale_T { get; set; }
        public double VATPercent { get; set; }
        public int AvarezSale_K { get; set; }
        public int AvarezSale_M { get; set; }
        public int AvarezSale_T { get; set; }
        public double AvarezPercent { get; set; }
        public bool CalcTax { get; set; }

        public static VATSetting With() { return new VATSetting(); }

        /// <summary>
        /// The settings row with this ID (callers pass 1). Always returns an object: when no row
        /// matches or the read fails, every code and percent is 0 and CalcTax is false, so no tax
        /// is calculated. A NULL column reads as 0 or false.
        /// </summary>
        public VATSetting getSettings(int id)
        {
            VATSetting vs = new VATSetting();
            Database db = new Database();
            DataTable dt = db.select("SELECT VATSale_K, VATSale_M, VATSale_T, VATPercent, AvarezSale_K, AvarezSale_M, AvarezSale_T, AvarezPercent, CalcTax FROM tbl_VATSetting WHERE ID = ?", id);
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                vs.VATSale_K = ToInt(dr["VATSale_K"]);
                vs.VATSale_M = ToInt(dr["VATSale_M"]);
                vs.VATSale_T = ToInt(dr["VATSale_T"]);
                vs.VATPercent = ToDouble(dr["VATPercent"]);
                vs.AvarezSale_K = ToInt(dr["AvarezSale_K"]);
                vs.AvarezSale_M = ToInt(dr["AvarezSale_M"]);
                vs.AvarezSale_T = ToInt(dr["AvarezSale_T"]);
                vs.AvarezPercent = ToDouble(dr["AvarezPercent"]);
                vs.CalcTax = dr["CalcTax"] != DBNull.Value && Convert.ToBoolean(dr["CalcTax"]);
            }
            return vs;
        }

        private static int ToInt(object value)
        {
            return value == DBNull.Value ? 0 : Convert.ToInt32(value);
        }

        private static double ToDouble(object value)
        {
            return value == DBNull.Value ? 0 : Convert.ToDouble(value);
        }
    }
}
