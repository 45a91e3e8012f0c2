/*
 * Reads Sl_AccTaraf rows into WELVALIXSl_AccTaraf objects. with() creates an instance for
 * chaining. getAll loads rows with Id above zero and getOne loads the row whose numeric Code
 * matches; both pass the DataTable through ConvertDataTableObject, which copies each column into a
 * new object. getOne reports a missing row or any failure as null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using ClientChat.Models.WELVALIX.DAL;

namespace ClientChat.Models.WELVALIX
{
    class WELVALIXSl_AccTaraf: Sl_AccTaraf
    {

        /// <summary>
        /// Entry point for chained calls such as WELVALIXSl_AccTaraf.with().getAll().
        /// </summary>
        public static WELVALIXSl_AccTaraf with()
        {
            return new WELVALIXSl_AccTaraf();
        }


        public List<WELVALIXSl_AccTaraf> getAll()
        {
            Database dt = new Database();

            return ConvertDataTableObject(dt.select("SELECT * FROM Sl_AccTaraf where Id>0"));
        }

        /// <summary>
        /// Returns the first converted row for the code, so under a culture that writes 12,5 the
        /// query still reads Code=12.5; an empty result makes the [0] index throw
        /// ArgumentOutOfRangeException, which the catch turns into null just as it does for
        /// database or conversion errors, so callers must check for null.
        /// </summary>
        public WELVALIXSl_AccTaraf getOne(double code)
        {
            try
            {
                Database dt = new Database();

                // The code is written into the SQL with the invariant culture.
                return ConvertDataTableObject(dt.select("SELECT * FROM Sl_AccTaraf where Code=" + code.ToString(CultureInfo.InvariantCulture)))[0];
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// A DBNull in any int or double column throws InvalidCastException and stops the
        /// conversion, while DBNull in a text column becomes an empty string; Code is read as a
        /// double, the same type getOne takes.
        /// </summary>
        public List<WELVALIXSl_AccTaraf> ConvertDataTableObject(System.Data.DataTable dtInput)
        {
            List<WELVALIXSl_AccTaraf> clist = new List<WELVALIXSl_AccTaraf>();

            foreach (System.Data.DataRow drc in dtInput.Rows)
            {
                WELVALIXSl_AccTaraf cc = new WELVALIXSl_AccTaraf();
                cc.Id = Convert.ToInt32(drc["Id"]);
                cc.Note = Convert.ToString(drc["Note"]);
                cc.AccCode = Convert.ToInt32(drc["AccCode"]);
                cc.Adress = Convert.ToString(drc["Adress"]);
                cc.Tel = Convert.ToString(drc["Tel"]);
                cc.Fax = Convert.ToString(drc["Fax"]);
                cc.EconomyCode = Convert.ToString(drc["EconomyCode"]);
                cc.MaxAbility = Convert.ToDouble(drc["MaxAbility"]);
                cc.k_GeoLocationTaraf = Convert.ToInt32(drc["k_GeoLocationTaraf"]);
                cc.Code = Convert.ToDouble(drc["Code"]);
                cc.Adress2 = Convert.ToString(drc["Adress2"]);
                cc.Tel2 = Convert.ToString(drc["Tel2"]);
                cc.K_SlTarafLeader = Convert.ToInt32(drc["K_SlTarafLeader"]);
                cc.FullDesc = Convert.ToString(drc["FullDesc"]);
                cc.Email = Convert.ToString(drc["Email"]);
                cc.AccCode1 = Convert.ToInt32(drc["AccCode1"]);
                cc.AccCode2 = Convert.ToInt32(drc["AccCode2"]);
                cc.IDAccDRS = Convert.ToInt32(drc["IDAccDRS"]);
                cc.IDAccDRS1 = Convert.ToInt32(drc["IDAccDRS1"]);
                cc.IDAccDRS2 = Convert.ToInt32(drc["IDAccDRS2"]);
                cc.GeoLatitude = Convert.ToString(drc["GeoLatitude"]);
                cc.GeoLongitude = Convert.ToString(drc["GeoLongitude"]);
                cc.MobileNo = Convert.ToString(drc["MobileNo"]);
                cc.WebSite = Convert.ToString(drc["WebSite"]);
                cc.User_Name = Convert.ToString(drc["User_Name"]);
                cc.User_ID = Convert.ToInt32(drc["User_ID"]);
                cc.User_CreateDate = Convert.ToString(drc["User_CreateDate"]);
                cc.User_ModifyDate = Convert.ToString(drc["User_ModifyDate"]);
                cc.PostCode = Convert.ToString(drc["PostCode"]);
                cc.RegNo = Convert.ToString(drc["RegNo"]);
                cc.DpmsCode = Convert.ToString(drc["DpmsCode"]);
                cc.IDGlContact = Convert.ToInt32(drc["IDGlContact"]);
                cc.TELEGRAMID = Convert.ToString(drc["TELEGRAMID"]);
                clist.Add(cc);
            }
            return clist;
        }
    }
}
