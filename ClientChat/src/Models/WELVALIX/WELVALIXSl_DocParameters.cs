/*
 * Adds a With() factory returning a new WELVALIXSl_DocParameters for chained calls.
 */
using ClientChat.Models.WELVALIX.DAL;
using System.Data.SqlClient;

namespace ClientChat.Models.WELVALIX
{
    class WELVALIXSl_DocParameters : Sl_DocParameters
    {
        public static WELVALIXSl_DocParameters With()
        {
            return new WELVALIXSl_DocParameters();

        }

    }
}
