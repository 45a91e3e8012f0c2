/*
 * Computes next numbers for Sl_doc records by querying current maxima. GetNewNoDoc adds one to the
 * largest NoDoc for a document kind, and GetNewID adds one to the largest Id overall.
 * GetNewVirtuaNo adds one to the highest numeric VIRTUALNO, and each method returns 1 when the
 * query yields nothing usable or fails.
 */
using System;
using System.Linq;
using ClientChat.Models.WELVALIX.DAL;
using System.Data.SqlClient;

namespace ClientChat.Models.WELVALIX
{
    class WELVALIXSl_Doc : Sl_Doc
    {
        public static WELVALIXSl_Doc With()
        {
            return new WELVALIXSl_Doc();

        }

        /// <summary>
        /// MAX always returns one row, so for a kind with no documents NewNum is NULL,
        /// Convert.ToInt32 throws on the DBNull and the catch returns 1; with a largest NoDoc of 41
        /// it returns 42.
        /// </summary>
        public int GetNewNoDoc(int kdoc)
        {
            try
            {
                string SQLC = "select max(NoDoc)+1 as NewNum  from Sl_doc  where K_doc=" + kdoc.ToString();
                Database db=new Database ();

                System.Data.DataTable dt= db.select(SQLC);

                if (dt.Rows.Count > 0)
                {
                    return Convert.ToInt32(dt.Rows[0]["NewNum"]);

                }
                return 1;

            }
            catch (Exception)
            {
               return 1;
 
            }
            


        }

        /// <summary>
        /// Works like GetNewNoDoc over every row, so an empty table also ends in the catch and
        /// returns 1.
        /// </summary>
        public int GetNewID()
        {
            try
            {
                string SQLC = "select max(Id)+1 as NewNum from Sl_doc";
                Database db = new Database();

                System.Data.DataTable dt = db.select(SQLC);

                if (dt.Rows.Count > 0)
                {
                    return Convert.ToInt32(dt.Rows[0]["NewNum"]);

                }
                return 1;
              
            }
            catch (Exception)
            {
                return 1;
            }



        }

        public int GetNewVirtuaNo(int kdoc, int ID)
        {
            try
            {
                // ISNUMERIC also accepts forms such as 1E+5, hence the LIKE filter; the ORDER BY
                // pads each trimmed value with zeros to 15 characters so text order follows
                // numeric order, so 9 becomes 000000000000009 and sorts below 000000000000010, and
                // the row with the given ID is left out.
                string sqlc = "SELECT  TOP 1 VIRTUALNO FROM SL_DOC " +
                    " WHERE " +
               " ISNUMERIC(VIRTUALNO)<>0 " +
                    " AND K_DOC IN(" + kdoc.ToString() + ") AND NOT VIRTUALNO " +
                    " LIKE '%E+%'  AND K_SLGRPDOC=-1 AND ID<>" + ID.ToString() +
                    " ORDER BY RIGHT('000000000000000'+LTRIM(RTRIM(LTRIM(CAST( VIRTUALNO " +
               " AS NVARCHAR (4000) )))),15) DESC";


                Database db = new Database();

                System.Data.DataTable dt = db.select(sqlc);

                if (dt.Rows.Count > 0)
                {
                    // If the value cannot be converted to int, the catch returns 1.
                    return Convert.ToInt32(dt.Rows[0]["VIRTUALNO"]) + 1;

                }
                return 1;
            }
            catch (Exception)
            {
                return 1;

            }
        }

    }
}
