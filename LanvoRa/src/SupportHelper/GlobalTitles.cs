/*
 * Turns short type codes into Persian display labels through plain switch statements, with no
 * state and no side effects. Each method is static and stands alone. A code that matches no case
 * returns that method's fallback label rather than throwing. Several codes repeat across methods
 * with different labels, so the method chosen decides the text shown.
 */
namespace LanvoRa.SupportHelper
{
    public class GlobalTitles
    {
        /// <summary>
        /// Matching is exact and case-sensitive, so 'a' falls to the default label; this method's
        /// fallback text differs from the fallback of the other methods.
        /// </summary>
        public static string getLoginedUserTitleType(char type)
        {
            switch (type)
            {
                case 'A':
                    return "ارشد";
                case 'U':
                    return "فرعی";
                case 'L':
                    return "محیطی";
                case 'S':  // Sarparast Foruosh
                    return "سرپرست فروش";
                default:
                    return "ناشناس";
            }
        }

        /// <summary>
        /// Shares 'U', 'L' and 'S' with getLoginedUserTitleType, but returns its own label for 'U'.
        /// </summary>
        public static string GetTitleType(char type)
        {
            switch (type)
            {
                case 'F':
                    return "نسخه رایگان";
                case 'M':
                    return "نسخه مدیر";
                case 'V':
                    return "پخش مویرگی";
                case 'G':
                    return "پخش گرم";
                case 'U':
                    return "نسخه فرعی";
                case 'O':
                    return "سامانه فروش شعب";
                case 'L':
                    return "محیطی";
                case 'D':
                    return "داشبورد";
                case 'R':
                    return "راننده";
                case 'C':
                    return "مشتری";
                case 'S':  // Sarparast Foruosh
                    return "سرپرست فروش";
                default:
                    return "نوع کاربری نامشخص";
            }
        }

        /// <summary>
        /// Recognises six codes; 'V' and 'G' map to labels other than the ones GetTitleType returns
        /// for the same letters.
        /// </summary>
        public static string GetAdminTitleType(char type)
        {
            switch (type)
            {
                case 'F':
                    return "نسخه رایگان";
                case 'M':
                    return "نسخه مدیر";
                case 'V':
                    return "نسخه ویزیتور";
                case 'G':
                    return "نسخه طلایی";
                case 'L':
                    return "نسخه محیطی";
                case 'D':
                    return " نسخه داشبورد رایگان";
                default:
                    return "نوع کاربری نامشخص";
            }
        }

        /// <summary>
        /// Switches on a string, so the whole value must equal one letter exactly; null, empty or
        /// longer input returns the fallback label.
        /// </summary>
        public static string getAgentTypeString(string type)
        {
            switch (type)
            {
                case "Z":
                    return "سیستم خودکار";
                case "A":
                    return "مدیر کل سیستم";
                case "N":
                    return "نماینده";
                default:
                    return "نوع کاربری نامشخص";
            }
        }
    }
}
