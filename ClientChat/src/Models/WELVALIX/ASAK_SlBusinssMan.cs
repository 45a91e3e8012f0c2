/*
 * Loads rows from K_SlBusinssMan, either all rows with a positive id or one row by numeric code.
 * ConvertDataTableObject maps each row to id, Lname and Code.
 */
using ClientChat.Models.WELVALIX.DAL;
using System;
using System.Collections.Generic;
using System.Data;

namespace ClientChat.Models.WELVALIX
{
    class ASAK_SlBusinssMan   : ClientChat.Models.WELVALIX.DAL.K_SlBusinssMan
    {
        public static ASAK_SlBusinssMan with()
        {
            return new ASAK_SlBusinssMan();
        }

        public List<ASAK_SlBusinssMan> getAll()
        {
            Database dbf = new Database();
            // The filter Id>0 drops rows whose id is zero or negative.
            return ConvertDataTableObject(dbf.select("SELECT * FROM K_SlBusinssMan where Id>0"));
        }

        public List<ASAK_SlBusinssMan> ConvertDataTableObject(DataTable dtInput)
        {
            List<ASAK_SlBusinssMan> lret = new List<ASAK_SlBusinssMan>();

            foreach (DataRow dr in dtInput.Rows)
            {
                ASAK_SlBusinssMan row = new ASAK_SlBusinssMan();
                row.id = Convert.ToInt32(dr["id"]);
                row.Lname = Convert.ToString(dr["Lname"]);
                row.Code = Convert.ToString(dr["Code"]);
                
                lret.Add(row);
            }
            return lret;
        }

        /// <summary>
        /// Returns the first row whose Code equals the parsed number. It returns null when code is
        /// not a valid long, when the query fails, or when nothing matches, because [0] on the
        /// empty list throws and the catch turns that into null. Example: "00123" parses to 123, so
        /// the query uses Code=123.
        /// </summary>
        public ASAK_SlBusinssMan getOne(string code)
        {
            try
            {
                long numericCode;
                if (!long.TryParse(code, out numericCode))
                    return null;
                Database dbf = new Database();
                return ConvertDataTableObject(dbf.select("SELECT * FROM K_SlBusinssMan where Code=" + numericCode.ToString()))[0];
            }
            catch
            {
                return null;
            }
        }
    }
}
