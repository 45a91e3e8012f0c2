/*
 * Supplies fixed code-and-title pairs for combo boxes, where each static method builds a
 * three-entry list numbered 1 to 3 and callers display Title while reading Code.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using UtilsLayer;

namespace UtilsLayer
{
    //********************** ComboBoxUtils ==========================

    public class ComboBoxUtils
    {
        public int Code { get; set; }
        public string Title { get; set; }

        public ComboBoxUtils(int code, string title)
        {
            this.Code = code;
            this.Title = title;
        }

        /// <summary>
        /// Each call builds a new list, so a caller changing its items does not affect other
        /// callers.
        /// </summary>
        public static List<ComboBoxUtils> GetSexList()
        {
            return new List<ComboBoxUtils>()
            {
                new ComboBoxUtils(1, "آقا"),
                new ComboBoxUtils(2, "خانم"),
                new ComboBoxUtils(3, "حقوقی")
            };
        }

        /// <summary>
        /// Codes follow list order 1, 2, 3, independent of the title text.
        /// </summary>
        public static List<ComboBoxUtils> GetProductMovjodiList()
        {
            return new List<ComboBoxUtils>()
            {
                new ComboBoxUtils(1, "همه"),
                new ComboBoxUtils(2, "دارای موجودی"),
                new ComboBoxUtils(3, "بدون موجودی")
            };
        }
    }
}
