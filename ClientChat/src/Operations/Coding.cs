/*
 * Maps access-type letters to display titles, keeps numeric access codes, and turns a JSON array
 * of objects into name and integer pairs. Every member is static, so callers use the class without
 * creating it. The two access-type arrays and GetTitleType hold the same letter-to-title mapping,
 * so a change to one has to be made in the others.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace ClientChat.Operations
{
    public class Coding
    {
        /// <summary>
        /// Entry i is the title for letter i of AccessTypesChar, so both arrays need the same
        /// length and order.
        /// </summary>
        public static string[] AccessTypesString = { "پخش گرم", "پخش مویرگی", "سفارشگیری محیطی", "فروش آنلاین", "مشتری", "مدیر", "راننده", "کاربر ویندوز" };
        public static string[] AccessTypesChar = {"G", "V", "L", "O", "C", "M", "D", "U"};

        public const int AccessUsers = 101;
        public const int AccessFactors = 102;
        public const int AccessUpdate = 103;
        public const int AccessGarm = 104;
        public const int AccessMap = 105;
        public const int AccessRequests = 106;
        public const int AccessPrizeGood = 107;
        public const int AccessCalender = 108;
        public const int AccessInbox = 109;
        public const int AccessAlbum = 110;
        public static int GetCheckLevel(int code)
        {
            return 1;
        }

        /// <summary>
        /// Every property of every object in the array becomes one pair, in order:
        /// [{"a":1},{"b":2,"c":3}] gives (a,1), (b,2), (c,3). Text that is not a JSON array makes
        /// JArray.Parse throw.
        /// </summary>
        public static List<KeyValuePair<string, int>> GetTitleSType(string Obj)
        {
            var list = new List<KeyValuePair<string, int>>();
            var _jarray = JArray.Parse(Obj);
            for (int i = 0; i < _jarray.Count; i++)
            {
                var _jobject = JObject.Parse(_jarray[i].ToString());
                foreach (var kvPair in _jobject)
                {
                    list.Add(new KeyValuePair<string, int>(kvPair.Key, Convert.ToInt32(kvPair.Value)));
                }
            }

            return list;
        }

        /// <summary>
        /// Gives the same title as the matching entry of AccessTypesString, or an empty string for
        /// any other letter.
        /// </summary>
        public static string GetTitleType(char ch) {
            if (ch == 'G')
                return "پخش گرم";
            if (ch == 'V')
                return "پخش مویرگی";
            if (ch == 'L')
                return "سفارشگیری محیطی";
            if (ch == 'O')
                return "فروش آنلاین";
            if (ch == 'C')
                return "مشتری";
            if (ch == 'M')
                return "مدیر";
            if (ch == 'D')
                return "راننده";
            if (ch == 'U')
                return "کاربر ویندوز";
            return "";
        }

        /// <summary>
        /// Holds only AccessUsers, which is 101.
        /// </summary>
        public static int[] ParentFormRolesCode = new[] { AccessUsers };
    }
}
