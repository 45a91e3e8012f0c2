using ClientChat.Models.MDalleVan;
using System.Linq;

namespace ClientChat.Models.Prireren
{
    /// <summary>
    /// Prireren's accounts (Books) by their ID.
    /// </summary>
    class PrirerenBooks
    {
        public static PrirerenBooks With()
        {
            return new PrirerenBooks();
        }

        /// <summary>
        /// Returns the account whose BID equals bid, or a new Book named as unknown, so the result
        /// is never null.
        /// </summary>
        public Book GetBookByBid(long bid)
        {
            Book b = null;
            using (PrirerenContextDataContext context = new PrirerenContextDataContext(ValueSettings.ReadString("LocalConnectionString")))
            {
                b = context.Books.FirstOrDefault(x => x.BID == bid);
            }
            if (b == null)
            {
                b = new Book();
                b.BName = "نامشخص";
            }
            return b;
        }

        /// <summary>
        /// 1 when an account has this ID, else 0.
        /// </summary>
        public int IsRowBookNameByBID(long bid)
        {
            using (PrirerenContextDataContext context = new PrirerenContextDataContext(ValueSettings.ReadString("LocalConnectionString")))
            {
                return context.Books.Any(x => x.BID == bid) ? 1 : 0;
            }
        }

        /// <summary>
        /// True when the account has accounts under it: another's strCode path begins with its own.
        /// </summary>
        public bool CheckParentChield(long code)
        {
            using (PrirerenContextDataContext context = new PrirerenContextDataContext(ValueSettings.ReadString("LocalConnectionString")))
            {
                Book b = context.Books.FirstOrDefault(x => x.BID == code);
                if (b == null)
                    return false;
                string path = b.strCode + "\\";
                return context.Books.Any(x => x.strCode.StartsWith(path));
            }
        }
    }
}
