using System;
using ClientChat.Models.MDalleVan;

namespace ClientChat.Operations
{
    /// <summary>
    /// The edition and renewal gate of the panel's features (501 visitors, 502 settings, 503 map,
    /// 504 update, 505 requests, 507 attendance, 508 support, 510 order list, 516 online shop,
    /// 517 address requests). A code is permitted only when the logged-in account's access,
    /// stored by the login as the session setting "Access" (codes separated by commas), holds it.
    /// </summary>
    public class LimitsAccess
    {
        public enum SessionAccess
        {
            Denied = 0,
            Permitted = 1
        }

        /// <summary>
        /// With ShowMessage 1 a refusal shows Message to the user.
        /// </summary>
        public static int CheckAccess(int Code, int ShowMessage, string Message)
        {
            string[] codes = ValueSettings.ReadString("Access").Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (Array.IndexOf(codes, Code.ToString()) >= 0)
            {
                return (int)SessionAccess.Permitted;
            }
            if (ShowMessage == 1)
            {
                Globals.MyMessageBox("توجه", Message);
            }
            return (int)SessionAccess.Denied;
        }
    }
}
