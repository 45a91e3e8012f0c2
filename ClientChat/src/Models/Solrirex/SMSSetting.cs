using ClientChat.Models.Solrirex.DAL;
using System;
using System.Collections.Generic;
using System.Data;



namespace ClientChat.Models.Solrirex
{
    /// <summary>
    /// تنظیمات پیامک حسابداری (tbl_SMSSetting)
    /// </summary>
    public class SMSSetting : tbl_SMSSetting
    {
        public static SMSSetting with() { return new SMSSetting(); }

        /// <summary>
        /// Every settings row, by ID; callers use the first. A failed read gives an empty list.
        /// A NULL text reads as empty and a NULL flag as false.
        /// </summary>
        public List<SMSSetting> GetSMSSetting()
        {
            Database db = new Database();
            DataTable dt = db.select("SELECT ID, bSendSMS_Fac, BeforMSG, AfterMSG, UserNameSMS, PasswordSMS FROM tbl_SMSSetting ORDER BY ID");
            List<SMSSetting> list = new List<SMSSetting>();
            foreach (DataRow dr in dt.Rows)
            {
                SMSSetting s = new SMSSetting();
                s.ID = Convert.ToInt32(dr["ID"]);
                s.bSendSMS_Fac = dr["bSendSMS_Fac"] != DBNull.Value && Convert.ToBoolean(dr["bSendSMS_Fac"]);
                s.BeforMSG = Convert.ToString(dr["BeforMSG"]);
                s.AfterMSG = Convert.ToString(dr["AfterMSG"]);
                s.UserNameSMS = Convert.ToString(dr["UserNameSMS"]);
                s.PasswordSMS = Convert.ToString(dr["PasswordSMS"]);
                list.Add(s);
            }
            return list;
        }
    }
}
